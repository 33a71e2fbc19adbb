/*
 * Edits vision-sensor calibration data held in a DataSet: eight calibration rows, each owning
 * twenty coordinate rows, shown one calibration per tab through binding sources filtered on the
 * calibration number. Dialogs, message boxes and the workspace mode come from the host through
 * events, and the raise methods report whether any handler was attached. Edits are tracked per tab
 * in two flag arrays, one for coordinates and one for parameters; these flags add " *" to tab
 * captions and trigger the save prompts before a load. The constructor sets the culture from the
 * registry, rebinds data members and combo sources, and calls InitData to build default rows and
 * read parameters. Load then starts a worker that waits for the window handle and selects the
 * current page on the UI thread, and DoLoadData resets the tables and copies matching XML element
 * text into them column by column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace CalibCore
{
    /// <summary>
    /// 視覚センサ キャリブレータ
    /// </summary>
    public partial class VSCalibrator : UserControl
    {
        public event RequireWorkSpaceInfoHandler RequireWorkSpaceInfo;
        /// <summary>
        /// Raises RequireWorkSpaceInfo; with no handler the args keep the mode the caller put in
        /// them, which is how GetWorkSpaceMode falls back to Offline.
        /// </summary>
        protected virtual void OnRequireWorkSpaceMode(WorkSpaceEventArgs e)
        {
            if (RequireWorkSpaceInfo != null)
            {
                RequireWorkSpaceInfo(this, e);
            }
        }

        /// <summary>
        /// メッセージボックスを表示するイベント
        /// </summary>
        public event RequireMessageBoxHandler RequireMessageBox;
        /// <summary>
        /// Returns true only when a handler was attached, so a caller can tell whether anything had
        /// a chance to set e.Result; a false return means e was not passed to any handler.
        /// </summary>
        public virtual bool OnRequireMessageBox(MessageEventArgs e)
        {
            if (RequireMessageBox != null)
            {
                RequireMessageBox(this, e);
                return true;
            }
            return false;
        }

        public event RquireCautionDialogHandler RquireCautionDialog;
        /// <summary>
        /// 警告ダイアログを表示するイベント
        /// </summary>
        /// <remarks>イベント代理メソッド</remarks>
        internal bool OnRequireCautionDialogShowing(CautionEventArgs e)
        {
            if (RquireCautionDialog != null)
            {
                // The control's current controller and mechanic IDs overwrite whatever the caller
                // put in the args, just before the handler sees them.
                e.RobotControllerID = _RobotControllerID;
                e.MechanicID = _MechanicID;
                RquireCautionDialog(this, e);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// デバッグモードダイアログを表示するイベント
        /// </summary>
        public event RequireDebugModeDialogHandler RquireDebugModeDialog;
        /// <summary>
        /// デバッグモードダイアログを表示するイベント
        /// </summary>
        /// <remarks>イベント代理メソッド</remarks>
        internal bool OnRequireDebugModeDialogShowing(DebugModeEventArgs e)
        {
            if (RquireDebugModeDialog != null)
            {
                // Only the controller ID is stamped here; unlike the caution dialog, no mechanic
                // ID is copied.
                e.RobotControllerID = _RobotControllerID;
                RquireDebugModeDialog(this, e);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// InitLanguage runs before InitializeComponent, so the thread culture chosen from the
        /// registry is already in place while the components are built.
        /// </summary>
        public VSCalibrator()
        {
            InitLanguage();
            InitializeComponent();
            // Mono の BindingSource は DataSet の初期化中に設定された DataMember を捨てるので、もう一度設定する.
            bindingCoordinates.DataMember = "CoordinatesTable";
            bindingCalibration.DataMember = "CalibrationTable";
            bindingModels.DataMember = "ModelTable";
            calibrationRelationBindingSource.DataMember = "CalibrationRelation";
            // Mono の ComboBox は DataSet の "テーブル.列" を解決できず、校正の切り替えで例外になるので、テーブルを直接渡す.
            foreach (var combo in new[] { cbMakers, cbLocation, cbTerminationCharacter, cbMode })
            {
                // Each designer member has the form "Table.Column"; the part before the dot picks
                // the table and the part after it becomes the member, so a member without a dot
                // has no index 1 to read.
                var display = combo.DisplayMember.Split('.');
                var value = combo.ValueMember.Split('.');
                // The table is assigned as DataSource first, and the display and value members are
                // then reassigned as plain column names of that table.
                combo.DataSource = dataSet1.Tables[display[0]];
                combo.DisplayMember = display[1];
                combo.ValueMember = value[1];
            }
            // 選択中の座標が変わったら読み直す (ReadCurrentCoordinate).
            bindingCoordinates.ListChanged += (sender, e) =>
            {
                // Only an in-place change to the row at the current position triggers a reread;
                // added, deleted or moved rows and edits to other rows are ignored.
                if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex == bindingCoordinates.Position)
                {
                    ReadCurrentCoordinate();
                }
            };
            // Mono の DataGridView は CurrentCellDirtyStateChanged を起こさないので、座標の値が変わったら修正ありとする.
            CoordinatesTable.ColumnChanging += (sender, e) =>
            {
                // Equals compares the boxed values, so writing back an equal value (for example
                // 0.0f over 0.0f) does not mark the tab as modified.
                if (!Equals(e.ProposedValue, e.Row[e.Column]))
                {
                    // This marks the tab at bindingCalibration.Position, not the tab of the
                    // changed row, so assignments made while a file is loading also set flags,
                    // which DoLoadData clears afterwards.
                    ModifyCalibration(sender, e);
                }
            };

            // InitData is skipped when IsDesignMode reports true, so no tables are filled and no
            // parameters are read in that case.
            if (!IsDesignMode())
            {
                InitData(true);
            }

            // Hooked last, after InitData has had the chance to launch the communication server.
            Disposed += TerminateServerHandler;
        }

        // Mono の CurrencyManager は編集中でない行の変更も ResumeBinding もコントロールに反映しないので、選択中の座標を読み直す.
        private void ReadCurrentCoordinate()
        {
            // Each binding on the coordinate currency manager pulls the value of the current row
            // into its bound control property.
            foreach (Binding binding in bindingCoordinates.CurrencyManager.Bindings)
            {
                binding.ReadValue();
            }
        }

        /// <summary>
        /// Maps the registry language name to a culture and applies it to the thread and to the
        /// resource class; an unknown name falls back to en-US, and a missing key leaves the thread
        /// culture untouched.
        /// </summary>
        private void InitLanguage()
        {
            var lang = "";
            RegistryKey subKey =
                Registry.LocalMachine.OpenSubKey(
                    @"SOFTWARE\MELVIRIX\RT ToolBox2\App");
            if (subKey != null)
            {
                // A missing Language value is null, which Convert.ToString turns into an empty
                // string, so it ends in the en-US branch.
                lang = Convert.ToString(subKey.GetValue("Language"));
                subKey.Close();

                var component = "en-US";
                if (lang == "Japanese")
                {
                    component = "ja-JP";
                }
                else if (lang == "Chinese simplified")
                {
                    component = "zh-CN";
                }
                else if (lang == "Chinese traditional")
                {
                    component = "zh-TW";
                }
                else if (lang == "Korean")
                {
                    component = "ko-KR";
                }


                var culture = new CultureInfo(component);
                Thread.CurrentThread.CurrentUICulture = culture;
                // CurrentCulture also governs number formatting and parsing on this thread,
                // including the float parsing in DoLoadData.
                Thread.CurrentThread.CurrentCulture = culture;
                Properties.Resources.Culture = culture;
            }
        }

        /// <summary>
        /// The first page switch is not done here; it happens on the UI thread once the worker has
        /// seen the handle created.
        /// </summary>
        private void VSCalibrator_Load(object sender, EventArgs e)
        {
            backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Invoke needs a created handle, so the worker polls every 100 ms; if the handle is
            // never created this loop does not end.
            while (!IsHandleCreated)
            {
                Thread.Sleep(100);
            }

            // Invoke runs the page switch on the UI thread and blocks the worker until it returns.
            Invoke((MethodInvoker)(() =>
                        {
                            SwitchCalibrationPage(tabCalibrations.SelectedIndex);
                        }));
        }

        /// <summary>
        /// データを初期化する
        /// </summary>
        public void InitData(bool full)
        {
            // Keeps the resource culture in line with CurrentUICulture, which InitLanguage may
            // have changed in the constructor.
            Properties.Resources.Culture = CultureInfo.CurrentUICulture;

            // Coordinate rows are removed before the calibration rows are cleared, so no
            // coordinate row is left referring to a removed calibration.
            dataSet1.Tables["CoordinatesTable"].Clear();

            var table = dataSet1.Tables["CalibrationTable"];
            table.Rows.Clear();
            // The loop runs while calibration < 9, creating calibrations 1 through 8, each with
            // two empty strings in its remaining columns.
            var calibration = 1;
            while (calibration < 9)
            {
                table.Rows.Add(new object[] { calibration, "", "" });
                calibration += 1;
            }

            table = dataSet1.Tables["CoordinatesTable"];
            table.Rows.Clear();
            // For each of the 8 calibrations, numbers 1 through 20 are added, giving 160
            // coordinate rows in all.
            calibration = 1;
            while (calibration < 9)
            {
                var number = 1;
                while (number < 21)
                {
                    // Item order must match the column order of CoordinatesTable, and the float
                    // literals must suit the column types they land in.
                    table.Rows.Add(new object[] 
                    { 
                        calibration, false, number, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 180.0f, 0.0f, 180.0f, 0.0f, 0.0f, 7, 0, false 
                    });
                    number += 1;
                }
                calibration += 1;
            }

            // In ActiveXControl style parameters are read at once; otherwise they are read only
            // when LaunchCommunicationServer returns true, and a failed launch leaves the default
            // rows just added.
            if (_Style == CalibratorStyle.ActiveXControl)
            {
                ReadParameters();
            }
            else
            {
                if (LaunchCommunicationServer())
                {
                    ReadParameters();
                }
            }

            // Calculate stays disabled here; after a file load UpdateCalculateEnable sets it
            // again.
            btnCalculate.Enabled = false;

            if (_Style == CalibratorStyle.ActiveXControl)
            {
                dgvCoordinates.Focus();
            }
            else
            {
                cbMakers.Focus();
            }

            // Both flag arrays are cleared in step with the same index, so they must hold at least
            // as many entries as _Modifications.
            var index = 0;
            while (index < _Modifications.Length)
            {
                _Modifications[index] = false;
                _ModiVSCALB[index] = false;
                index += 1;
            }

            ResetParametersModify();

            // The page is switched explicitly because setting SelectedIndex to a value it already
            // holds raises no SelectedIndexChanged; Refresh then redraws captions without stale "
            // *" marks.
            SwitchCalibrationPage(0);
            tabCalibrations.SelectedIndex = 0;
            tabCalibrations.Refresh();
        }

        /// <summary>
        /// 動作スタイルを取得または設定する
        /// </summary>
        public CalibratorStyle Style
        {
            // The header panel is visible only in ActiveXControl style; the style also decides, in
            // InitData, whether a server is launched and which control gets focus.
            set
            {
                _Style = value;

                var visible = false;

                if (_Style == CalibratorStyle.ActiveXControl)
                {
                    visible = true;
                }

                pnlHeader.Visible = visible;
            }
            get
            {
                return _Style;
            }
        }

        /// <summary>
        /// ロボットコントローラIDを取得または設定する
        /// </summary>
        public int RobotControllerID
        {
            get
            {
                return _RobotControllerID;
            }
            set
            {
                _RobotControllerID = value;
            }
        }

        /// <summary>
        /// ドライバ番号を取得または設定する
        /// </summary>
        /// <remarks>現行バージョンではこのメソッドは未実装、使用することはできません</remarks>
        public int MechanicID
        {
            get
            {
                return _MechanicID;
            }
            set
            {
                // Whatever value is assigned, the stored mechanic ID becomes 1, and that is what
                // OnRequireCautionDialogShowing passes on.
                _MechanicID = 1;
            }
        }

        /// <summary>
        /// 読み込み/保存ファイル選択ダイアログでの初期表示フォルダを設定する
        /// </summary>
        public void SetInitialDirectory(string InitPath)
        {
            // Open and save dialogs share the folder; DoLoadData creates it if missing before
            // showing the open dialog.
            openCalibratorDialog.InitialDirectory = InitPath;
            saveCalibratorDialog.InitialDirectory = InitPath;
        }

        private void ModifyCalibration(object sender, EventArgs e)
        {
            // Sets only the coordinate flag of the tab currently selected through
            // bindingCalibration.
            SetModification(bindingCalibration.Position, true, ModifyType.Coordinates);
        }

        private void ModifyParameter(object sender, EventArgs e)
        {
            // Only a TextBox whose Modified flag is set counts; setting Text in code clears that
            // flag, and ResetParametersModify clears it on each page switch, so mainly user typing
            // marks both flags.
            var textBox = sender as TextBox;

            if (textBox != null && textBox.Modified)
            {
                SetModification(bindingCalibration.Position, true, ModifyType.Both);
            }
        }

        /// <summary>
        /// Changes one tab's flags and repaints the tabs only when a flag actually changes, so the
        /// " *" marks stay current without needless redraws.
        /// </summary>
        private void SetModification(int index, bool value, ModifyType type)
        {
            if (type == ModifyType.Coordinates)
            {
                if (_Modifications[index] != value)
                {
                    _Modifications[index] = value;
                    tabCalibrations.Refresh();
                }
                return;
            }
            else if (type == ModifyType.Parameter)
            {
                if (_ModiVSCALB[index] != value)
                {
                    _ModiVSCALB[index] = value;
                    tabCalibrations.Refresh();
                }
                return;
            }
            else if (_Modifications[index] != value || _ModiVSCALB[index] != value)
            {
                _Modifications[index] = value;
                _ModiVSCALB[index] = value;
                tabCalibrations.Refresh();
            }
        }

        /// <summary>
        /// データが変更された状態かどうか
        /// </summary>
        /// <param name="type">確認する修正タイプ。</param>
        /// <returns>変更された状態なら真</returns>
        public bool IsModified(ModifyType type)
        {
            // Returns true if any tab has a flag of the requested kind; Both checks both arrays,
            // and each break only ends the scan of its own array.
            var result = false;

            if (type == ModifyType.Coordinates || type == ModifyType.Both)
            {
                foreach (var modified in _Modifications)
                {
                    if (modified)
                    {
                        result = true;
                        break;
                    }
                }
            }

            if (type == ModifyType.Parameter || type == ModifyType.Both)
            {
                foreach (var modified in _ModiVSCALB)
                {
                    if (modified)
                    {
                        result = true;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Fills the panel with the window colour and draws its left, bottom and right edges,
        /// leaving the top open.
        /// </summary>
        private void pnlContent_Paint(object sender, PaintEventArgs e)
        {
            using (var brush = new SolidBrush(SystemColors.Window))
            using (var pen = new Pen(SystemColors.ControlDark))
            using (var path = new GraphicsPath())
            {
                e.Graphics.FillRectangle(brush, pnlContent.ClientRectangle);
                // One is subtracted so the edges fall on the last visible pixel; the right edge
                // runs up to -1 so it also covers the top row.
                var w = pnlContent.ClientSize.Width - 1;
                var h = pnlContent.ClientSize.Height - 1;

                path.AddLine(0, 0, 0, h);
                path.AddLine(0, h, w, h);
                path.AddLine(w, h, w, -1);

                e.Graphics.DrawPath(pen, path);
            }
        }

        /// <summary>
        /// Repaints the whole control so the hand-drawn borders follow the new size.
        /// </summary>
        private void pnlContent_Resize(object sender, EventArgs e)
        {
            Refresh();
        }

        private void pnlVisionSensor_Paint(object sender, PaintEventArgs e)
        {
            DrawBorder(e.Graphics, lbVisionSensor, pnlVisionSensor);
        }

        private void pnlResult_Paint(object sender, PaintEventArgs e)
        {
            DrawBorder(e.Graphics, lbResultMatrix, pnlResult);
        }

        private void pnlCurrent_Paint(object sender, PaintEventArgs e)
        {
            DrawBorder(e.Graphics, lbCurrentMatrix, pnlCurrent);
        }

        /// <summary>
        /// Draws a horizontal rule at the label's vertical centre, from 4 px right of the label to
        /// 8 px short of the container's right edge; e.g. label Left 10, Width 60, Top 0, Height 12
        /// gives y = 6 and x from 74 to Width - 8.
        /// </summary>
        private void DrawBorder(Graphics g, Control label, Control container)
        {
            using (var pen = new Pen(SystemColors.ControlDark))
            {
                var y = label.Top + label.Height / 2;
                g.DrawLine(pen, label.Left + label.Width + 4, y, container.Width - 8, y);
            }
        }

        /// <summary>
        /// Owner-draws each tab: state None gets a plain background and regular text, any other
        /// state a tinted background and bold text, and both add " *" when either flag of that tab
        /// index is set.
        /// </summary>
        private void tabCalibrations_DrawItem(object sender, DrawItemEventArgs e)
        {
            var g = e.Graphics;

            if (e.State == DrawItemState.None)
            {
                using (var backBrush = new SolidBrush(SystemColors.Control))
                {
                    g.FillRectangle(backBrush, e.Bounds);
                }

                using (var captionBrush = new SolidBrush(SystemColors.WindowText))
                using (var font = new Font(e.Font.FontFamily, 9f))
                {
                    // The layout height is the whole control height, not e.Bounds.Height, so the
                    // caption is centred over that height starting at the tab's top.
                    var captionLayout = new RectangleF(
                        e.Bounds.Left,
                        e.Bounds.Top,
                        e.Bounds.Width,
                        tabCalibrations.Height);
                    var format = new StringFormat(StringFormatFlags.NoWrap);
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;

                    var caption = tabCalibrations.TabPages[e.Index].Text;
                    // e.Index indexes both flag arrays, so each array needs an entry for every tab
                    // page.
                    if (_Modifications[e.Index] || _ModiVSCALB[e.Index])
                    {
                        caption += " *";
                    }
                    g.DrawString(caption, font, captionBrush, captionLayout, format);
                }
                return;
            }

            using (var backBrush = new LinearGradientBrush(
                new Point(0, 0),
                new Point(0, tabCalibrations.Height),
                Color.FromArgb(239, 189, 65),
                SystemColors.Window))
            {
                // Factors of 0.8 at both positions give the same mix everywhere, 80% window colour
                // and 20% of the orange, so the tab gets a flat pale fill rather than a gradient.
                var blend = new Blend();
                // Mono の Blend は 0.0 から 1.0 までの位置を要求するので、同じ係数を両端に置く.
                blend.Factors = new[] { 0.8f, 0.8f };
                blend.Positions = new[] { 0.0f, 1.0f };
                backBrush.Blend = blend;

                g.FillRectangle(backBrush, e.Bounds);
            }

            using (var captionBrush = new SolidBrush(SystemColors.WindowText))
            using (var font = new Font(e.Font.FontFamily, 9f, FontStyle.Bold))
            {
                var captionLayout = new RectangleF(
                    e.Bounds.Left,
                    e.Bounds.Top,
                    e.Bounds.Width,
                    tabCalibrations.Height);
                var format = new StringFormat(StringFormatFlags.NoWrap);
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;

                var caption = tabCalibrations.TabPages[e.Index].Text;
                if (_Modifications[e.Index] || _ModiVSCALB[e.Index])
                {
                    caption += " *";
                }
                g.DrawString(caption, font, captionBrush, captionLayout, format);
            }
        }

        /// <summary>
        /// GDI+ measures angles clockwise from the positive x axis, so starting at 90° (bottom) and
        /// sweeping 180° through 180° (left) draws the left half of the ellipse as an opening
        /// bracket.
        /// </summary>
        private void LeftParenthesis_Paint(object sender, PaintEventArgs e)
        {
            using (var pen = new Pen(Color.Black, 1.0f))
            {
                var g = e.Graphics;

                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.DrawArc(pen, ((Control)sender).ClientRectangle, 90F, 180F);
            }
        }

        private void RightParenthesis_Paint(object sender, PaintEventArgs e)
        {
            using (var pen = new Pen(Color.Black, 1.0f))
            {
                var g = e.Graphics;

                g.SmoothingMode = SmoothingMode.AntiAlias;
                // Starting at 270° (top) and sweeping 180° through 0° (right) draws the right
                // half, the closing bracket.
                g.DrawArc(pen, ((Control)sender).ClientRectangle, 270F, 180F);
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            DoLoadData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DoSaveData(true);
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            DoSaveData(false);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            DoNewData();
        }


        /// <summary>
        /// 業務の動作モードを取得する
        /// </summary>
        /// <returns>二つの可能性が存在する： ワークスペースとオフラインの動作モード</returns>
        internal OpenMode GetWorkSpaceMode()
        {
            // Offline is the default, and it is returned when no handler changes the mode.
            var e = new WorkSpaceEventArgs(OpenMode.Offline);
            OnRequireWorkSpaceMode(e);
            return e.Mode;
        }

        private void tabCalibrations_SelectedIndexChanged(object sender, EventArgs e)
        {
            SwitchCalibrationPage(tabCalibrations.SelectedIndex);
        }

        /// <summary>
        /// Tab indexes start at 0 while the Calibration column starts at 1, so tab 2 filters on
        /// "Calibration=3" and its title gets the number 3.
        /// </summary>
        private void SwitchCalibrationPage(int index)
        {
            bindingCalibration.Position = index;
            lbParameterName.Text = string.Format(Properties.Resources.ResultMatrixTitle, index + 1);

            bindingCoordinates.Filter = string.Format("Calibration={0}", index + 1);
            bindingCoordinates.Position = 0;
            // After filtering, the grid shows only this calibration's rows, and each one has its
            // lock state recomputed.
            for (var i = 0; i < dgvCoordinates.Rows.Count; i++)
            {
                UpdateLock(i);
            }

            // Clears the Modified flags so values shown for the new page are not later taken as
            // user edits.
            ResetParametersModify();
        }

        private void UpdateLock(int RowIndex)
        {
            // A row is editable only while its colCaptured cell holds true; other rows become
            // read-only and are drawn in the grey text colour.
            var row = dgvCoordinates.Rows[RowIndex];
            // Mono は編集中のセルの古い値を変更がなくても書き戻すので、書き換えた行の編集は取り消す.
            if (dgvCoordinates.CurrentCellAddress.Y == RowIndex)
            {
                dgvCoordinates.CancelEdit();
            }
            row.ReadOnly = !(bool)row.Cells["colCaptured"].Value;
            if (row.ReadOnly)
            {
                row.DefaultCellStyle.ForeColor = SystemColors.GrayText;
            }
            else
            {
                row.DefaultCellStyle.ForeColor = SystemColors.WindowText;
            }
        }

        /// <summary>
        /// Clears Modified on the nine result matrix boxes, so ModifyParameter only reacts to edits
        /// made after this point.
        /// </summary>
        private void ResetParametersModify()
        {
            tbResultM11.Modified = false;
            tbResultM12.Modified = false;
            tbResultM13.Modified = false;
            tbResultM21.Modified = false;
            tbResultM22.Modified = false;
            tbResultM23.Modified = false;
            tbResultM31.Modified = false;
            tbResultM32.Modified = false;
            tbResultM33.Modified = false;
        }

        private void tsbShowZ_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void bindingCalibration_PositionChanged(object sender, EventArgs e)
        {
        }

        private void cbMakers_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void OnSelectedVisionSensor(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Before loading, it asks about unsaved coordinates (Yes saves and stops if saving fails,
        /// No discards, Cancel stops) and then about unsaved parameters (Yes writes them, Cancel
        /// stops); only then is the open dialog shown.
        /// </summary>
        public void DoLoadData()
        {
            if (IsModified(ModifyType.Coordinates))
            {
                var e = new MessageEventArgs(
                    IDS_MNT_2DV_SAVE_CHOORDINATES,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                OnRequireMessageBox(e);
                if (e.Result == DialogResult.Yes)
                {
                    if (!DoSaveData(true))
                    {
                        return;
                    }
                }
                else if (e.Result == DialogResult.Cancel)
                {
                    return;
                }
            }

            if (IsModified(ModifyType.Parameter))
            {
                // The format has two %s placeholders, matching the two text IDs added to
                // TextIDList below.
                var e = new MessageEventArgs(
                    "%s\n\n%s",
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                e.TextIDList.Add(IDS_PRM_MS_CHANGED);
                e.TextIDList.Add(IDS_MNT_CLB_FILE_NOT_SAVED);
                OnRequireMessageBox(e);
                if (e.Result == DialogResult.Yes)
                {
                    // After DoWriteParameters the load goes on; in this prompt only Cancel stops
                    // it.
                    DoWriteParameters();
                }
                else if (e.Result == DialogResult.Cancel)
                {
                    return;
                }
            }

            // An empty InitialDirectory is left alone; if creating a missing folder fails, the
            // error is dropped and the dialog still opens.
            if (openCalibratorDialog.InitialDirectory.Length > 0)
            {
                if (System.IO.Directory.Exists(openCalibratorDialog.InitialDirectory) == false)
                {
                    try
                    {
                        System.IO.Directory.CreateDirectory(openCalibratorDialog.InitialDirectory);
                    }
                    catch (Exception exp)
                    {
                    }
                }
            }

            if (openCalibratorDialog.ShowDialog() == DialogResult.OK)
            {
                // Pending edits in both binding sources are dropped before the tables are reset.
                bindingCoordinates.CancelEdit();
                bindingCalibration.CancelEdit();

                var document = new System.Xml.XmlDocument();
                // With no resolver, the document loads without fetching external resources such as
                // DTDs.
                document.XmlResolver = null;
                try
                {
                    document.Load(openCalibratorDialog.FileName);
                }
                catch (Exception exp)
                {
                    // A load error is shown with MessageBox directly rather than through
                    // RequireMessageBox, and the current data stays as it was.
                    MessageBox.Show(exp.Message, Properties.Resources.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Selecting from the document returns the root only if it is named Calibrations;
                // any other root ends the load before any data is reset.
                var root = document.SelectSingleNode("Calibrations") as System.Xml.XmlElement;
                if (root == null)
                {
                    return;
                }

                float ControllerVer = 50.0f;
                float.TryParse(root.GetAttribute("Version"), out ControllerVer);

                if (root.Name != "Calibrations")
                {
                    return;
                }

                // The save dialog is pointed at the file just opened.
                saveCalibratorDialog.FileName = openCalibratorDialog.FileName;
                // Binding stays suspended while every row is rewritten, and is resumed only after
                // the page is switched; InitData(false) first restores the defaults so values
                // missing from the file keep them.
                bindingCoordinates.SuspendBinding();
                InitData(false);

                foreach (System.Xml.XmlNode calibrationNode in root.SelectNodes("Calibration"))
                {
                    try
                    {
                        // A Calibration element whose Number matches no row, or has no Number
                        // attribute, throws here, and the outer catch skips that whole element.
                        var row = dataSet1
                            .Tables["CalibrationTable"]
                            .Select(string.Format("Calibration={0}", calibrationNode.Attributes["Number"].Value))[0];
                        foreach (System.Xml.XmlNode childNode in calibrationNode.ChildNodes)
                        {
                            try
                            {
                                if (childNode.Name != "Coordinates")
                                {
                                    // Every child element other than Coordinates is treated as a
                                    // column name; its text is converted to the column type, empty
                                    // text stores DBNull, and an unknown name or bad value only
                                    // skips that child.
                                    if (childNode.InnerText.Length > 0)
                                    {
                                        row[childNode.Name] = childNode.InnerText;
                                    }
                                    else
                                    {
                                        row[childNode.Name] = DBNull.Value;
                                    }
                                }
                                else
                                {
                                    // This runs for each Coordinates child, and each run walks
                                    // every Coordinates/Coordinate element under the calibration.
                                    foreach (System.Xml.XmlNode coordinateNode in
                                        calibrationNode.SelectNodes("Coordinates/Coordinate"))
                                    {
                                        // The filter is built from the attribute text; e.g.
                                        // calibration 3 and coordinate 5 give "Calibration=3 And
                                        // Number=5", and a coordinate with no matching row is
                                        // skipped.
                                        var rows = dataSet1.Tables["CoordinatesTable"].Select(
                                            string.Format(
                                                "Calibration={0} And Number={1}",
                                                calibrationNode.Attributes["Number"].Value,
                                                coordinateNode.Attributes["Number"].Value));
                                        if (rows.Length > 0)
                                        {
                                            var coordinateRow = rows[0];
                                            foreach (System.Xml.XmlNode propertyNode in coordinateNode.ChildNodes)
                                            {
                                                try
                                                {
                                                    if (propertyNode.InnerText.Length > 0)
                                                    {
                                                        // Each property element names a column; a failed
                                                        // conversion skips only that property, and the rest
                                                        // of the coordinate still loads.
                                                        coordinateRow[propertyNode.Name] = propertyNode.InnerText;
                                                    }
                                                    else
                                                    {
                                                        coordinateRow[propertyNode.Name] = DBNull.Value;
                                                    }
                                                }
                                                catch (Exception exp)
                                                {
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception exp)
                            {
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                    }
                }

                // Changing SelectedIndex raises SelectedIndexChanged, which switches the page;
                // when tab 0 is already selected, the page is switched directly.
                if (tabCalibrations.SelectedIndex != 0)
                {
                    tabCalibrations.SelectedIndex = 0;
                }
                else
                {
                    SwitchCalibrationPage(0);
                }

                if (_Style == CalibratorStyle.ActiveXControl)
                {
                    dgvCoordinates.Focus();
                }
                else
                {
                    cbMakers.Focus();
                }

                // Recomputes the Calculate button state that InitData turned off.
                UpdateCalculateEnable();
                bindingCoordinates.ResumeBinding();
                ReadCurrentCoordinate();

                // Clears the flags set while file values were written through the ColumnChanging
                // handler, so freshly loaded data does not show as modified.
                for (var i = 0; i < tabCalibrations.TabPages.Count; i++)
                {
                    SetModification(i, false, ModifyType.Both);
                }
                tabCalibrations.Refresh();
            }
        }
    }
}
