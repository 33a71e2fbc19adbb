/*
 * Saves the calibration and coordinate tables to an XML file and starts a new data set after
 * optional save prompts. It also exchanges calibration matrices and robot positions with a
 * controller through MelfaRxM. Requests go out through RequestService or RequestServiceM, chosen
 * by _Style. Replies arrive later in MelfaRxM_MsgRecvEvent, which fills either the coordinate row
 * remembered before the request or the Current cells of a calibration row. Modification flags, set
 * through SetModification and read through IsModified and _ModiVSCALB, decide which prompts appear
 * and which calibrations DoWriteParameters sends. Grid edits feed UpdateCalculateEnable, which
 * enables calculation only when enough points are in use.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Data;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace CalibCore
{
    public partial class VSCalibrator : UserControl
    {
        #region Menu Handlers
        /// <summary>
        /// Writes each CalibrationTable row, with its offsets, twelve result cells and matching
        /// CoordinatesTable rows, to the file named by saveCalibratorDialog. Returns false when
        /// validation fails or the dialog is cancelled, and true after writing and clearing the
        /// modification flags.
        /// </summary>
        public bool DoSaveData(bool OverWrite)
        {
            // Validation commits pending edits in child controls first; if it fails, nothing is
            // written and no dialog is shown.
            if (!this.ValidateChildren())
                return false;

            // Creating the initial directory lets the dialog open in it; any failure to create it
            // is swallowed so the save can still go ahead through the dialog.
            if (this.saveCalibratorDialog.InitialDirectory.Length > 0)
            {
                if (!Directory.Exists(this.saveCalibratorDialog.InitialDirectory))
                    try
                    {
                        Directory.CreateDirectory(this.saveCalibratorDialog.InitialDirectory);
                    }
                    catch (System.Exception)
                    {
                    }
            }

            DialogResult res = DialogResult.OK;
            // With OverWrite true and the current file present, res stays OK and the file is
            // rewritten without a dialog; DoNewData relies on this when the user answers Yes. With
            // OverWrite false, or with no such file, the user picks the file.
            if (!OverWrite || !File.Exists(this.saveCalibratorDialog.FileName))
                res = this.saveCalibratorDialog.ShowDialog();

            if (res == DialogResult.OK)
            {
                XmlWriterSettings setting = new XmlWriterSettings();
                setting.Indent = true;
                XmlWriter xw = XmlWriter.Create(this.saveCalibratorDialog.FileName, setting);
                // Passing true makes the XML declaration standalone="yes"; the root element
                // Calibrations then carries a Version attribute of 1.0.
                xw.WriteStartDocument(true);
                xw.WriteStartElement("Calibrations");
                xw.WriteAttributeString("Version", "1.0");
                // numbers are written culture-independently, as the load reads them back through dataSet1
                foreach (DataRow dr in dataSet1.Tables["CalibrationTable"].Rows)
                {
                    xw.WriteStartElement("Calibration");
                    // The Number attribute holds the calibration key, which is also the filter
                    // used below to pick this calibration's coordinate rows.
                    xw.WriteAttributeString("Number", dr["Calibration"].ToString());

                    xw.WriteStartElement("OffsetX");
                    xw.WriteString(Convert.ToString(dr["OffsetX"], CultureInfo.InvariantCulture));
                    xw.WriteEndElement();

                    xw.WriteStartElement("OffsetY");
                    xw.WriteString(Convert.ToString(dr["OffsetY"], CultureInfo.InvariantCulture));
                    xw.WriteEndElement();

                    xw.WriteStartElement("OffsetZ");
                    xw.WriteString(Convert.ToString(dr["OffsetZ"], CultureInfo.InvariantCulture));
                    xw.WriteEndElement();

                    // The twelve ResultM elements follow the order of the index digits, 11 to 34,
                    // which is the same order DoWriteParameters and btnWriteResult_Click send
                    // them.
                    xw.WriteStartElement("ResultM11");
                    xw.WriteString(Convert.ToString(dr["ResultM11"], CultureInfo.InvariantCulture));
                    xw.WriteEndElement();

                    xw.WriteStartElement("ResultM12");
                    xw.WriteString(Convert.ToString(dr["ResultM12"], CultureInfo.InvariantCulture));
                    xw.WriteEndElement();

                    xw.WriteStartElement("ResultM13");
                    xw.WriteString(Convert.ToString(dr["ResultM13"], CultureInfo.InvariantCulture));
                    xw.WriteEndElement();

                    xw.WriteStartElement("ResultM14");
                    xw.WriteString(Convert.ToString(dr["ResultM14"], CultureInfo.InvariantCulture));
                    xw.WriteEndElement();

                    xw.WriteStartElement("ResultM21");
                    xw.WriteString(Convert.ToString(dr["ResultM21"], CultureInfo.InvariantCulture));
                    xw.WriteEndElement();

                    xw.WriteStartElement("ResultM22");
                    xw.WriteString(Convert.ToString(dr["ResultM22"], CultureInfo.InvariantCulture));
                    xw.WriteEndElement();

                    xw.WriteStartElement("ResultM23");
                    xw.WriteString(Convert.ToString(dr["ResultM23"], CultureInfo.InvariantCulture));
                    xw.WriteEndElement();

                    xw.WriteStartElement("ResultM24");
                    xw.WriteString(Convert.ToString(dr["ResultM24"], CultureInfo.InvariantCulture));
                    xw.WriteEndElement();

                    xw.WriteStartElement("ResultM31");
                    xw.WriteString(Convert.ToString(dr["ResultM31"], CultureInfo.InvariantCulture));
                    xw.WriteEndElement();

                    xw.WriteStartElement("ResultM32");
                    xw.WriteString(Convert.ToString(dr["ResultM32"], CultureInfo.InvariantCulture));
                    xw.WriteEndElement();

                    xw.WriteStartElement("ResultM33");
                    xw.WriteString(Convert.ToString(dr["ResultM33"], CultureInfo.InvariantCulture));
                    xw.WriteEndElement();

                    xw.WriteStartElement("ResultM34");
                    xw.WriteString(Convert.ToString(dr["ResultM34"], CultureInfo.InvariantCulture));
                    xw.WriteEndElement();

                    xw.WriteStartElement("Coordinates");
                    // Matches coordinate rows on the Calibration column; when none match, an empty
                    // Coordinates element is still written.
                    DataRow[] drs = dataSet1.Tables["CoordinatesTable"].Select(string.Format("Calibration={0}", dr["Calibration"]));
                    for (int i = 0; i < drs.Length; i++)
                    {
                        DataRow drCoord = drs[i];

                        xw.WriteStartElement("Coordinate");
                        xw.WriteAttributeString("Number", drCoord["Number"].ToString());

                        xw.WriteStartElement("Use");
                        // Use and Captured are booleans, so plain ToString writes True or False.
                        xw.WriteString(drCoord["Use"].ToString());
                        xw.WriteEndElement();

                        xw.WriteStartElement("WorldX");
                        xw.WriteString(Convert.ToString(drCoord["WorldX"], CultureInfo.InvariantCulture));
                        xw.WriteEndElement();

                        xw.WriteStartElement("WorldY");
                        xw.WriteString(Convert.ToString(drCoord["WorldY"], CultureInfo.InvariantCulture));
                        xw.WriteEndElement();

                        xw.WriteStartElement("WorldZ");
                        xw.WriteString(Convert.ToString(drCoord["WorldZ"], CultureInfo.InvariantCulture));
                        xw.WriteEndElement();

                        xw.WriteStartElement("PixelX");
                        xw.WriteString(Convert.ToString(drCoord["PixelX"], CultureInfo.InvariantCulture));
                        xw.WriteEndElement();

                        xw.WriteStartElement("PixelY");
                        xw.WriteString(Convert.ToString(drCoord["PixelY"], CultureInfo.InvariantCulture));
                        xw.WriteEndElement();

                        xw.WriteStartElement("WorldA");
                        xw.WriteString(Convert.ToString(drCoord["WorldA"], CultureInfo.InvariantCulture));
                        xw.WriteEndElement();

                        xw.WriteStartElement("WorldB");
                        xw.WriteString(Convert.ToString(drCoord["WorldB"], CultureInfo.InvariantCulture));
                        xw.WriteEndElement();

                        xw.WriteStartElement("WorldC");
                        xw.WriteString(Convert.ToString(drCoord["WorldC"], CultureInfo.InvariantCulture));
                        xw.WriteEndElement();

                        xw.WriteStartElement("WorldL1");
                        xw.WriteString(Convert.ToString(drCoord["WorldL1"], CultureInfo.InvariantCulture));
                        xw.WriteEndElement();

                        xw.WriteStartElement("WorldL2");
                        xw.WriteString(Convert.ToString(drCoord["WorldL2"], CultureInfo.InvariantCulture));
                        xw.WriteEndElement();

                        xw.WriteStartElement("WorldFL1");
                        xw.WriteString(drCoord["WorldFL1"].ToString());
                        xw.WriteEndElement();

                        xw.WriteStartElement("WorldFL2");
                        xw.WriteString(drCoord["WorldFL2"].ToString());
                        xw.WriteEndElement();

                        xw.WriteStartElement("Captured");
                        xw.WriteString(drCoord["Captured"].ToString());
                        xw.WriteEndElement();

                        // Closes Coordinate; the two closes after the loop end Coordinates and
                        // then Calibration, so any element added here must keep the nesting
                        // balanced.
                        xw.WriteEndElement();
                    }
                    xw.WriteEndElement();

                    xw.WriteEndElement();
                }
                xw.WriteEndElement();
                // Close ends the root element's document and flushes the file; the modification
                // flags are cleared only after this point.
                xw.Close();

                // Both coordinate and parameter flags are cleared for every tab, because the file
                // now holds every calibration. Refresh then repaints the tab control with the
                // cleared state.
                for (int i = 0; i < this.tabCalibrations.TabPages.Count; i++)
                {
                    SetModification(i, false, ModifyType.Both);
                }
                this.tabCalibrations.Refresh();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Resets the control to an empty data set after offering to keep unsaved work. Unsaved
        /// coordinates prompt first: Yes saves through DoSaveData(true) and aborts if that save
        /// returns false, Cancel aborts, and No discards. Unsaved parameters prompt next: Yes sends
        /// them with DoWriteParameters, Cancel aborts, and No discards. Only after both prompts are
        /// passed are the file names cleared and InitData(false) called.
        /// </summary>
        public void DoNewData()
        {
            if (IsModified(ModifyType.Coordinates))
            {
                MessageEventArgs mea = new MessageEventArgs(
                    IDS_MNT_2DV_SAVE_CHOORDINATES,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                // The host shows the message; the answer is read from mea.Result once this
                // returns.
                OnRequireMessageBox(mea);
                if (mea.Result == DialogResult.Yes)
                {
                    if (!DoSaveData(true))
                        return;
                }
                else if (mea.Result == DialogResult.Cancel)
                {
                    return;
                }
            }

            if (IsModified(ModifyType.Parameter))
            {
                // The template holds two %s slots separated by a blank line, filled in order by
                // the two text IDs added next.
                MessageEventArgs mea = new MessageEventArgs(
                    "%s\n\n%s",
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                mea.TextIDList.Add(IDS_PRM_MS_CHANGED);
                mea.TextIDList.Add(IDS_MNT_CLB_FILE_NOT_SAVED);
                OnRequireMessageBox(mea);
                if (mea.Result == DialogResult.Yes)
                    DoWriteParameters();
                else if (mea.Result == DialogResult.Cancel)
                {
                    return;
                }
            }
            // Emptying both names means a later DoSaveData(true) finds no existing file, because
            // File.Exists of an empty path is false, so the save dialog is shown.
            this.saveCalibratorDialog.FileName = "";
            this.openCalibratorDialog.FileName = "";
            this.InitData(false);
        }

        /// <summary>
        /// Sends the result matrix of each calibration 1 to 8 whose flag in _ModiVSCALB is set,
        /// then clears that calibration's parameter flag. The request body is built the same way as
        /// in btnWriteResult_Click. Returns false only when validation fails.
        /// </summary>
        public bool DoWriteParameters()
        {
            if (!this.ValidateChildren())
                return false;

            for (int i = 1; i <= 8; i++)
            {
                // _ModiVSCALB and SetModification are zero-based, so calibration i uses slot i -
                // 1.
                if (_ModiVSCALB[i - 1])
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("1\n1\n");
                    // Expects a CalibrationTable row for each number 1 to 8; [0] takes the first
                    // match.
                    DataRow dr = CalibrationTable.Select(string.Format("Calibration = {0}", i))[0];
                    object[] vals = new object[]{i,
                        dr["ResultM11"],
                        dr["ResultM12"],
                        dr["ResultM13"],
                        dr["ResultM14"],
                        dr["ResultM21"],
                        dr["ResultM22"],
                        dr["ResultM23"],
                        dr["ResultM24"],
                        dr["ResultM31"],
                        dr["ResultM32"],
                        dr["ResultM33"],
                        dr["ResultM34"]};
                    // Invariant culture keeps a period as the decimal mark. For calibration 3 with
                    // values 1,0,0,10,0,1,0,20,0,0,1,0, the body is
                    // "1\n1\nVSCALB3\n1,0,0,10,0,1,0,20,0,0,1,0".
                    sb.AppendFormat(CultureInfo.InvariantCulture, "VSCALB{0}\n{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12}", vals);
                    string WriteData = sb.ToString();
                    // ActiveX style addresses the controller given by _RobotControllerID through
                    // RequestServiceM; the other style uses RequestService. Both get the body's
                    // character count as the length.
                    if (_Style == CalibratorStyle.ActiveXControl)
                        MelfaRxM.RequestServiceM(_RobotControllerID, MID_WriteParameters, WriteData.Length, WriteData, 0, 0, 0);
                    else
                        MelfaRxM.RequestService(MID_WriteParameters, WriteData.Length, WriteData, 0, 0);
                    SetModification(i - 1, false, ModifyType.Parameter);
                }
            }

            return true;
        }
        #endregion

        #region Event handlers
        /// <summary>
        /// The delete button does not remove rows: it resets the selected coordinates to defaults
        /// and then marks the calibration modified.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            DoResetCoordinateData();
            ModifyCalibration(sender, e);
        }

        //delete coordinates
        void DoResetCoordinateData()
        {
            // ActiveX style asks for confirmation first, naming 1-based rows. Selecting grid rows
            // 2 and 5 shows "3 - 6", a min-to-max span even though only rows 3 and 6 are reset.
            // With one row or none selected, the binding position plus one is shown.
            if (_Style == CalibratorStyle.ActiveXControl)
            {
                MessageEventArgs mea = new MessageEventArgs(
                    IDS_MNT_2DV_RESET_POSITION,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button2);
                mea.Parameterized = true;
                if (this.dgvCoordinates.SelectedRows.Count > 1)
                {
                    // The seeds are replaced by the first selected row, since at least two rows
                    // are selected in this branch.
                    int min = int.MaxValue;
                    int max = int.MinValue;
                    foreach (DataGridViewRow dr in dgvCoordinates.SelectedRows)
                    {
                        min = Math.Min(min, dr.Index);
                        max = Math.Max(max, dr.Index);
                    }
                    mea.Parameter1 = string.Format("{0} - {1}", min + 1, max + 1);
                }
                else
                {
                    mea.Parameter1 = (this.bindingCoordinates.Position + 1).ToString();
                }
                OnRequireMessageBox(mea);
                if (mea.Result == DialogResult.No)
                    return;
            }

            // Grid row indexes are passed directly as positions in bindingCoordinates. With no
            // selection, only the current binding position is reset.
            if (this.dgvCoordinates.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dr in dgvCoordinates.SelectedRows)
                {
                    ResetCoordinatesData(dr.Index);
                }
            }
            else
            {
                ResetCoordinatesData(this.bindingCoordinates.Position);
            }

            // Reset rows have Use cleared, so the Calculate button may need to be disabled.
            UpdateCalculateEnable();
        }

        /// <summary>
        /// Returns one coordinate row to defaults: unused and not captured, all values zero except
        /// WorldA and WorldC at 180 and WorldFL1 at 7. UpdateLock runs last, after Captured is
        /// cleared, so it sees the reset row.
        /// </summary>
        protected void ResetCoordinatesData(int index)
        {
            DataRowView drv = (DataRowView)bindingCoordinates[index];
            drv.Row["Use"] = false;
            drv.Row["WorldX"] = 0f;
            drv.Row["WorldY"] = 0f;
            drv.Row["WorldZ"] = 0f;
            drv.Row["PixelX"] = 0f;
            drv.Row["PixelY"] = 0f;
            drv.Row["WorldA"] = 180f;
            drv.Row["WorldB"] = 0f;
            drv.Row["WorldC"] = 180f;
            drv.Row["WorldL1"] = 0f;
            drv.Row["WorldL2"] = 0f;
            drv.Row["WorldFL1"] = 7;
            drv.Row["WorldFL2"] = 0f;
            drv.Row["Captured"] = false;
            UpdateLock(index);
        }
        #endregion

        #region Control handlers
        /// <summary>
        /// Recomputes the Calculate state once a row's edits are validated, which also covers rows
        /// edited without the checkbox.
        /// </summary>
        private void dgvCoordinates_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            UpdateCalculateEnable();
        }

        /// <summary>
        /// Reacts only to the Use checkbox column on data rows that are not read-only. EndEdit
        /// pushes the check into the DataRow so the table query in UpdateCalculateEnable counts it.
        /// Any exception from EndEdit is swallowed so it does not escape the grid event.
        /// </summary>
        private void dgvCoordinates_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == colUsing.Index && !dgvCoordinates.Rows[e.RowIndex].ReadOnly)
                {
                    try
                    {
                        this.bindingCoordinates.EndEdit();
                    }
                    catch
                    { }
                    UpdateCalculateEnable();
                }
            }
        }

        /// <summary>
        /// Any dirty cell marks the calibration modified. A checkbox edit would otherwise stay
        /// pending until the cell loses focus; committing it at once raises CellValueChanged, which
        /// updates the Calculate button immediately.
        /// </summary>
        private void dgvCoordinates_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvCoordinates.CurrentCell.RowIndex > -1)
            {
                if (dgvCoordinates.IsCurrentCellDirty)
                    ModifyCalibration(sender, e);

                if (dgvCoordinates.IsCurrentCellDirty && dgvCoordinates.CurrentCell.ColumnIndex == colUsing.Index && !dgvCoordinates.Rows[dgvCoordinates.CurrentCell.RowIndex].ReadOnly)
                {
                    dgvCoordinates.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
        }

        /// <summary>
        /// Counts the used points of the calibration shown on the selected tab, where tab index
        /// plus one is the Calibration number. It queries the whole table, not the filtered view.
        /// Four or more enable btnCalculate, so three checked rows leave it disabled. If the bound
        /// list is not a DataView, the button keeps its state.
        /// </summary>
        private void UpdateCalculateEnable()
        {
            DataView dv = bindingCoordinates.List as DataView;
            if (dv != null)
            {
                DataRow[] drs = dv.Table.Select(string.Format("Calibration={0} And Use = true", tabCalibrations.SelectedIndex + 1));
                this.btnCalculate.Enabled = (drs.Length >= 4);
            }
        }

        /// <summary>
        /// Returns true when the server is already live or was started here. ServerLaunched is set
        /// only in the second case, so TerminateCommunicationServer stops only a server this
        /// control started. In design mode it returns false without touching the server.
        /// </summary>
        private bool LaunchCommunicationServer()
        {
            if (IsDesignMode())
                return false;

            if (!MelfaRxM.ServerLive())
            {
                if (!MelfaRxM.ServerStart())
                {
                    MessageBox.Show(
                        CalibCore.Properties.Resources.CannotStartCommunicationServer,
                        CalibCore.Properties.Resources.ApplicationTitle,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return false;
                }
                ServerLaunched = true;
            }
            return true;
        }

        // arxgen does not initialize LicenseManager in .net 2.0
        public static bool IsDesignMode()
        {
            // Three cases count as design time: LicenseManager reports Designtime, the upper-cased
            // process name is DEVENV or VCSEXPRESS, or the app domain is named DefaultDomain.
            bool rc = false;
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                rc = true;
            }
            else if (Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV") ||
                     Process.GetCurrentProcess().ProcessName.ToUpper().Equals("VCSEXPRESS"))
            {
                rc = true;
            }
            else if (AppDomain.CurrentDomain.FriendlyName == "DefaultDomain")
            {
                rc = true;
            }
            return rc;
        }

        /// <summary>
        /// ServerLaunched is cleared in every case, so a second call does nothing.
        /// </summary>
        private void TerminateCommunicationServer()
        {
            if (ServerLaunched)
                MelfaRxM.ServerKill();
            ServerLaunched = false;
        }

        /// <summary>
        /// Asks the controller for the current position; the reply is handled later in
        /// MelfaRxM_MsgRecvEvent. ActiveX style first asks for confirmation naming the controller
        /// ID, and No cancels. The other style starts the server if needed and gives up if it
        /// cannot.
        /// </summary>
        private void tsbRobotPosition_Click(object sender, EventArgs e)
        {
            if (_Style == CalibratorStyle.ActiveXControl)
            {
                MessageEventArgs mea = new MessageEventArgs(
                    IDS_MS_GET_CURR_POS,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                mea.Parameterized = true;
                mea.Parameter1 = _RobotControllerID.ToString();
                OnRequireMessageBox(mea);
                if (mea.Result == DialogResult.No)
                    return;
            }
            else
            {
                if (!LaunchCommunicationServer())
                    return;
            }
            // The target tab and row are stored before sending, because the reply handler uses
            // these two indexes to pick the row that receives the position.
            SelectedCalibrationIndex = tabCalibrations.SelectedIndex;
            SelectedCoordinateIndex = bindingCoordinates.Position;
            string Data = "-1\n1";

            if (_Style == CalibratorStyle.DotNetControl)
                MelfaRxM.RequestService(MID_GetPositions, Data.Length, Data, 0, 0);
            else
                MelfaRxM.RequestServiceM(_RobotControllerID, MID_GetPositions, Data.Length, Data, 0, 0, 0);
        }

        /// <summary>
        /// Writes the current calibration's result matrix to the controller after confirmation and
        /// shows a completion message. It then requests the same parameter back, so the Current
        /// cells reflect what the controller holds, and clears that calibration's parameter flag.
        /// The calibration number comes from the selected tab, but the values come from
        /// bindingCalibration.Current, so both must point at the same calibration.
        /// </summary>
        private void btnWriteResult_Click(object sender, EventArgs e)
        {
            if (!this.ValidateChildren())
                return;

            if (_Style == CalibratorStyle.ActiveXControl)
            {
                MessageEventArgs mea = new MessageEventArgs(
                    IDS_MNT_CLB_FILE_NOT_SAVED,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                OnRequireMessageBox(mea);
                if (mea.Result == DialogResult.No)
                    return;
            }
            else
            {
                if (MessageBox.Show(
                    CalibCore.Properties.Resources.ConfirmToWriteParameters,
                    CalibCore.Properties.Resources.ApplicationTitle,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) == DialogResult.No)
                    return;

                if (!LaunchCommunicationServer())
                    return;
            }

            StringBuilder sb = new StringBuilder();
            sb.Append("1\n1\n");
            int calibration = tabCalibrations.SelectedIndex + 1;

            DataRowView drv = (DataRowView)bindingCalibration.Current;
            object[] vals = new object[]{calibration,
                    drv.Row["ResultM11"],
                    drv.Row["ResultM12"],
                    drv.Row["ResultM13"],
                    drv.Row["ResultM14"],
                    drv.Row["ResultM21"],
                    drv.Row["ResultM22"],
                    drv.Row["ResultM23"],
                    drv.Row["ResultM24"],
                    drv.Row["ResultM31"],
                    drv.Row["ResultM32"],
                    drv.Row["ResultM33"],
                    drv.Row["ResultM34"]};
            sb.AppendFormat(CultureInfo.InvariantCulture, "VSCALB{0}\n{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12}", vals);
            string WriteData = sb.ToString();
            if (_Style == CalibratorStyle.ActiveXControl)
            {
                MelfaRxM.RequestServiceM(_RobotControllerID, MID_WriteParameters, WriteData.Length, WriteData, 0, 0, 0);
                MessageEventArgs mea = new MessageEventArgs(
                    IDS_PRM_MS_WRITE_COMPLETE,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1);
                OnRequireMessageBox(mea);
                if (mea.Result == DialogResult.No)
                    return;
            }
            else
            {
                MelfaRxM.RequestService(MID_WriteParameters, WriteData.Length, WriteData, 0, 0);
                System.Windows.Forms.MessageBox.Show(
                    CalibCore.Properties.Resources.FinishToWriteParameters,
                    CalibCore.Properties.Resources.ApplicationTitle,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
            }

            // The readback reply arrives in MelfaRxM_MsgRecvEvent and fills CurrentM11 to
            // CurrentM34 of this calibration.
            ReadParameter(calibration);
            SetModification(calibration - 1, false, ModifyType.Parameter);
        }

        /// <summary>
        /// Issues eight separate read requests, calibrations 1 to 8; each reply is handled on its
        /// own when it arrives.
        /// </summary>
        void ReadParameters()
        {
            for (int i = 1; i <= 8; i++)
            {
                ReadParameter(i);
            }
        }

        /// <summary>
        /// For index 2 the body is "1\n1\nVSCALB2": the write request's header and name without the
        /// values.
        /// </summary>
        void ReadParameter(int index)
        {
            string ReadData = string.Format("1\n1\nVSCALB{0}", index);
            if (_Style == CalibratorStyle.DotNetControl)
                MelfaRxM.RequestService(MID_ReadParameters, ReadData.Length, ReadData, 0, 0);
            else
                MelfaRxM.RequestServiceM(_RobotControllerID, MID_ReadParameters, ReadData.Length, ReadData, 0, 0, 0);
        }

        /// <summary>
        /// Fetches one received reply and acts on its service ID; the reply is ignored unless
        /// GetRecvData reports Succeed. Position replies fill the row remembered by
        /// tsbRobotPosition_Click. Parameter replies fill the Current cells of the calibration
        /// named inside the reply.
        /// </summary>
        private void MelfaRxM_MsgRecvEvent(object sender, EventArgs e)
        {
            int serviceID = 0;
            string recvData = "";
            int status = 0;
            int error = 0;
            if (MelfaRxM.GetRecvData(ref serviceID, ref recvData, ref status, ref error) == (int)ResultCode.Succeed)
            {
                if (serviceID == MID_GetPositions)
                {
                    string[] lines = recvData.Split('\n');

                    // The stored zero-based indexes become the 1-based Calibration and Number
                    // keys; if no row matches, the reply changes nothing.
                    DataRow[] rows = dataSet1.Tables["CoordinatesTable"].Select(string.Format("Calibration={0} And Number={1}",
                        SelectedCalibrationIndex + 1,
                        SelectedCoordinateIndex + 1));
                    if (rows.Length > 0)
                    {
                        DataRow dr = rows[0];
                        dr["Use"] = true;
                        dr["WorldX"] = lines[15];
                        dr["WorldY"] = lines[16];
                        dr["WorldZ"] = lines[17];
                        dr["WorldA"] = lines[18];
                        dr["WorldB"] = lines[19];
                        dr["WorldC"] = lines[20];
                        dr["WorldL1"] = lines[21];
                        dr["WorldL2"] = lines[22];
                        dr["WorldFL1"] = lines[10];
                        dr["WorldFL2"] = lines[11];
                        dr["Captured"] = true;
                        UpdateLock(SelectedCoordinateIndex);

                        // The modified flag goes to the calibration at
                        // bindingCalibration.Position; UpdateCalculateEnable then counts the newly
                        // used point.
                        SetModification(bindingCalibration.Position, true, ModifyType.Coordinates);
                        UpdateCalculateEnable();
                    }
                }
                else if (serviceID == MID_ReadParameters)
                {
                    string[] lines = recvData.Split('\n');
                    for (int j = 2; j < lines.Length; j += 4)
                    {
                        RegexOptions options = RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant;
                        // The captured name keeps the reply's casing, so despite IgnoreCase, the
                        // exact comparison below accepts only uppercase VSCALB. A line without a
                        // match yields an empty name and is skipped.
                        Regex regex = new Regex(@"(?<name>(VSCALB))(?<index>\d+)", options);
                        Match match = regex.Match(lines[j]);
                        string ParamName = match.Groups["name"].Value;
                        if (ParamName == "VSCALB")
                        {
                            DataTable dataTable = dataSet1.Tables["CalibrationTable"];
                            DataRow dr = dataTable.Select(string.Format("Calibration={0}", match.Groups["index"].Value))[0];
                            // Each match is an optional leading comma followed by either a
                            // double-quoted field, where doubled quotes stand for a quote, or a
                            // run of non-comma characters.
                            Regex CSVRegex = new Regex("(?:^|,)(\\\"(?:[^\\\"]+|\\\"\\\")*\\\"|[^,]*)", options);
                            MatchCollection matches = CSVRegex.Matches(lines[j + 3]);
                            // The leading comma is part of each match, hence the trim chain. For
                            // 1.0,"2.5",3 the matches are 1.0, ,"2.5" and ,3, which trim to 1.0,
                            // 2.5 and 3. At least twelve matches are needed.
                            dr["CurrentM11"] = matches[0].Groups[0].Value.Trim('"').Trim(',').Trim('"').Trim();
                            dr["CurrentM12"] = matches[1].Groups[0].Value.Trim('"').Trim(',').Trim('"').Trim();
                            dr["CurrentM13"] = matches[2].Groups[0].Value.Trim('"').Trim(',').Trim('"').Trim();
                            dr["CurrentM14"] = matches[3].Groups[0].Value.Trim('"').Trim(',').Trim('"').Trim();
                            dr["CurrentM21"] = matches[4].Groups[0].Value.Trim('"').Trim(',').Trim('"').Trim();
                            dr["CurrentM22"] = matches[5].Groups[0].Value.Trim('"').Trim(',').Trim('"').Trim();
                            dr["CurrentM23"] = matches[6].Groups[0].Value.Trim('"').Trim(',').Trim('"').Trim();
                            dr["CurrentM24"] = matches[7].Groups[0].Value.Trim('"').Trim(',').Trim('"').Trim();
                            dr["CurrentM31"] = matches[8].Groups[0].Value.Trim('"').Trim(',').Trim('"').Trim();
                            dr["CurrentM32"] = matches[9].Groups[0].Value.Trim('"').Trim(',').Trim('"').Trim();
                            dr["CurrentM33"] = matches[10].Groups[0].Value.Trim('"').Trim(',').Trim('"').Trim();
                            dr["CurrentM34"] = matches[11].Groups[0].Value.Trim('"').Trim(',').Trim('"').Trim();
                            // Mono: ResetCurrentItem does not refresh the bound controls; ResetBindings does.
                            bindingCalibration.ResetBindings(false);
                        }
                    }
                }
            }
        }

        private void btnMoveRobot_Click(object sender, EventArgs e)
        {
            if (!this.ValidateChildren())
                return;
            // Opens the moving dialog modally, sharing both binding sources and this control, and
            // places it from lbSelection's location. The calibration is marked modified
            // afterwards, however the dialog was closed.
            MovingForm form = new MovingForm(this.bindingCalibration, this.bindingCoordinates, this);
            form.Location = lbSelection.PointToScreen(lbSelection.Location);
            form.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            form.Dispose();
            // require form (calculated m table), force refresh, show result in form
            bindingCalibration.ResetBindings(false);

            ModifyCalibration(sender, e);
        }

        #endregion
    }
}
