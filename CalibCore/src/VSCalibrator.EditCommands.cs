/*
 * VSCalibrator's Calculate button handler and the edit commands (delete, select all, copy, cut,
 * paste), each paired with a Can* query. Every command branches on ActiveControl. A TextBox is
 * edited in place and reported through ModifyParameter. In the coordinates grid, the command
 * either works on whole selected rows, as tab-separated lines on the clipboard, or on the numeric
 * editing control's text, and grid changes are reported through ModifyCalibration. The Calculate
 * handler passes the current tab's used points to Calb_AddPoints, runs Calb_Calibrate and writes
 * the 12 matrix values into that calibration's row. The event-args classes carry request data plus
 * a settable Result that starts at None.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

using DataGridViewNumericUpDownElements;

namespace CalibCore
{
	public partial class VSCalibrator : UserControl
	{
		/// <summary>
		/// Handler signatures, each pairing a request with its event-args class below.
		/// </summary>
		public delegate void RequireWorkSpaceInfoHandler(object sender, WorkSpaceEventArgs e);
		public delegate void RequireMessageBoxHandler(object sender, MessageEventArgs e);
		public delegate void RquireCautionDialogHandler(object sender, CautionEventArgs e);
		public delegate void RequireDebugModeDialogHandler(object sender, DebugModeEventArgs e);

		#region "Settings"
		/// <summary>
		/// Takes the used points of the selected calibration tab, runs the solver and stores the
		/// resulting matrix in CalibrationTable.
		/// </summary>
		private void btnCalculate_Click(object sender, EventArgs e)
		{
			// Validates child controls first, so values still being edited are pushed into the
			// bound data before the tables are read.
			ValidateChildren();

			try
			{
				// Tabs are zero-based but the Calibration column is one-based, so tab 0 selects
				// Calibration=1; rows with Use=False are not passed to the solver.
				DataRow[] points = dataSet1.Tables["CoordinatesTable"].Select(string.Format("Calibration={0} And Use=True", (this.tabCalibrations.SelectedIndex + 1)));

				foreach (DataRow point in points)
				{
					Calb_AddPoints(Convert.ToDouble(point["WorldX"]), Convert.ToDouble(point["WorldY"]), Convert.ToDouble(point["WorldZ"]), Convert.ToDouble(point["PixelX"]), Convert.ToDouble(point["PixelY"]));
				}
				// A nonzero result counts as failure; the return skips the SetModification call at
				// the end, so a failed calculation marks nothing as modified.
				if (Calb_Calibrate() != 0)
				{
					MessageBox.Show(Properties.Resources.CannotCalculate, Properties.Resources.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// The 12 values are copied row by row: m[4*(r-1)+(c-1)] goes to ResultM(r)(c),
				// e.g. m[6] → ResultM23. If no CalibrationTable row matches, the [0] index throws
				// and the catch below reports it.
				double[] m = new double[12];
				Calb_GetPMatrix(m);
				DataRow calibration = dataSet1.Tables["CalibrationTable"].Select(string.Format("Calibration={0}", (this.tabCalibrations.SelectedIndex + 1)))[0];
				calibration["ResultM11"] = m[0];
				calibration["ResultM12"] = m[1];
				calibration["ResultM13"] = m[2];
				calibration["ResultM14"] = m[3];
				calibration["ResultM21"] = m[4];
				calibration["ResultM22"] = m[5];
				calibration["ResultM23"] = m[6];
				calibration["ResultM24"] = m[7];
				calibration["ResultM31"] = m[8];
				calibration["ResultM32"] = m[9];
				calibration["ResultM33"] = m[10];
				calibration["ResultM34"] = m[11];


				// Mono: ResetCurrentItem does not refresh the bound controls; ResetBindings does.
				bindingCalibration.ResetBindings(false);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Properties.Resources.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			// Reached after a successful calculation and after a caught exception, but not after a
			// Calb_Calibrate failure.
			SetModification(bindingCalibration.Position, true, ModifyType.Both);
		}
		#endregion

		#region "Tool Strip"
		private void tsbSensoredPosition_Click(object sender, EventArgs e)
		{
		}
		#endregion

		#region "IUIPartPlacement"
		/// <summary>
		/// Deletes the TextBox selection, the selected grid rows through DoResetCoordinateData, or
		/// the selection inside the grid's numeric editing control, depending on which control is
		/// active.
		/// </summary>
		public void DoDeleteCommand()
		{
			if (ActiveControl is TextBox)
			{
				TextBox ctl = (TextBox)ActiveControl;

				if (!ctl.ReadOnly)
				{
					// With an empty selection this leaves the text unchanged, but ModifyParameter
					// is still called.
					ctl.SelectedText = "";

					ModifyParameter(ctl, EventArgs.Empty);
				}
				return;
			}
			// Matches the grid itself or the numeric editing control hosted in a grid cell; the
			// editing control is recognised by its type name string. The same test recurs in every
			// command below.
			if ((ActiveControl is DataGridView) || ActiveControl.GetType().Name == "DataGridViewNumericUpDownEditingControl")
			{
				if (dgvCoordinates.SelectedRows.Count >= 1)
				{
					DoResetCoordinateData();

					ModifyCalibration(dgvCoordinates, EventArgs.Empty);
					return;
				}
				else
				{
					DataGridViewNumericUpDownElements.DataGridViewNumericUpDownEditingControl cell = dgvCoordinates.EditingControl as DataGridViewNumericUpDownElements.DataGridViewNumericUpDownEditingControl;
					if (cell != null) cell.SelectedText = "";
				}
			}
		}

		/// <summary>
		/// Mirrors DoDeleteCommand's branches. A read-only TextBox, or one with nothing selected,
		/// gives false. In the grid, any selected row gives true; otherwise the result depends on
		/// the editing control's selection. Any other active control gives false.
		/// </summary>
		public bool CanDeleteCommand()
		{
			bool can = false;

			if (ActiveControl is TextBox)
			{
				TextBox ctl = (TextBox)ActiveControl;

				if (!ctl.ReadOnly)
				{
					can = (ctl.SelectionLength > 0);
				}
				return can;
			}
			if ((ActiveControl is DataGridView) || ActiveControl.GetType().Name == "DataGridViewNumericUpDownEditingControl")
			{
				if (dgvCoordinates.SelectedRows.Count >= 1)
				{
					can = true;
				}
				else
				{
					DataGridViewNumericUpDownElements.DataGridViewNumericUpDownEditingControl cell = dgvCoordinates.EditingControl as DataGridViewNumericUpDownElements.DataGridViewNumericUpDownEditingControl;
					can = (cell != null) && (cell.SelectionLength > 0);
				}
			}

			return can;
		}


		/// <summary>
		/// Selects all text in the active TextBox, even a read-only one, or every row in the
		/// coordinates grid.
		/// </summary>
		public void DoSelectAllCommand()
		{
			if (ActiveControl is TextBox)
			{
				TextBox ctl = (TextBox)ActiveControl;

				ctl.SelectAll();

				return;
			}
			if ((ActiveControl is DataGridView) || ActiveControl.GetType().Name == "DataGridViewNumericUpDownEditingControl")
			{
				// Moves the current cell to the first column of the current row before selecting.
				dgvCoordinates.CurrentCell = dgvCoordinates[0, dgvCoordinates.CurrentRow.Index];
				dgvCoordinates.SelectAll();
				// Mono: in RowHeaderSelect mode SelectAll selects the cells but not the rows.
				foreach (DataGridViewRow row in dgvCoordinates.Rows)
				{
					// Marking each row selected lets the row-based copy, cut and delete branches
					// see the rows through SelectedRows.
					row.Selected = true;
				}
			}
		}

		/// <summary>
		/// True for any TextBox, read-only or not, and for the grid or its editing control,
		/// matching DoSelectAllCommand.
		/// </summary>
		public bool CanSelectAllCommand()
		{
			bool can = false;

			if (ActiveControl is TextBox)
			{
				can = true;
			}
			else if ((ActiveControl is DataGridView) || ActiveControl.GetType().Name == "DataGridViewNumericUpDownEditingControl")
			{
				can = true;
			}

			return can;
		}

		/// <summary>
		/// In the grid, copies the selected rows as lines of 15 tab-separated fields; otherwise
		/// copies the TextBox or editing-control selection.
		/// </summary>
		public void DoCopyCommand()
		{
			if (ActiveControl is TextBox)
			{
				TextBox ctl = (TextBox)ActiveControl;

				if (ctl.SelectionLength > 0)
				{
					ctl.Copy();
				}
				return;
			}
			if ((ActiveControl is DataGridView) || ActiveControl.GetType().Name == "DataGridViewNumericUpDownEditingControl")
			{
				if (dgvCoordinates.SelectedRows.Count >= 1)
				{
					// Finds the span of selected rows. The extreme start values mean the first
					// selected row sets both bounds, and SelectedRows.Count >= 1 guarantees top <=
					// bottom.
					int top = Int32.MaxValue;
					int bottom = Int32.MinValue;

					foreach (DataGridViewRow row in dgvCoordinates.Rows)
					{
						if (row.Selected)
						{
							if (top > row.Index) top = row.Index;
							if (bottom < row.Index) bottom = row.Index;
						}
					}

					// Writes one line per row from top to bottom, with an empty line for each
					// unselected row in between, so offsets survive a paste. For example,
					// selecting rows 2 and 4 gives "row2⏎⏎row4⏎".
					StringBuilder text = new StringBuilder();
					for (int index = top; index <= bottom; index++)
					{
						if (dgvCoordinates.Rows[index].Selected)
						{
							// Uses the grid row index as the bindingCoordinates index, which
							// relies on both lists being in the same order.
							DataRowView row = (DataRowView)this.bindingCoordinates[index];

							// Field order and count must match what DoPasteCommand parses: exactly
							// 15 items, with Number at index 1 not read back.
							text.AppendFormat("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}\t{9}\t{10}\t{11}\t{12}\t{13}\t{14}{15}", new object[]
							{
								row.Row["Use"],
								row.Row["Number"],
								row.Row["WorldX"],
								row.Row["WorldY"],
								row.Row["WorldZ"],
								row.Row["PixelX"],
								row.Row["PixelY"],
								row.Row["WorldA"],
								row.Row["WorldB"],
								row.Row["WorldC"],
								row.Row["WorldL1"],
								row.Row["WorldL2"],
								row.Row["WorldFL1"],
								row.Row["WorldFL2"],
								row.Row["Captured"],
								System.Environment.NewLine
							});
						}
						else
						{
							text.AppendLine();
						}
					}

					System.Windows.Forms.Clipboard.SetText(text.ToString());
				}
				else
				{
					DataGridViewNumericUpDownElements.DataGridViewNumericUpDownEditingControl cell = dgvCoordinates.EditingControl as DataGridViewNumericUpDownElements.DataGridViewNumericUpDownEditingControl;
					if ((cell != null) && (cell.SelectionLength > 0))
					{
						cell.Copy();
					}
				}
			}
		}

		/// <summary>
		/// Copying changes nothing, so a read-only TextBox qualifies as long as something is
		/// selected.
		/// </summary>
		public bool CanCopyCommand()
		{
			bool can = false;

			if (ActiveControl is TextBox)
			{
				TextBox ctl = (TextBox)ActiveControl;

				if (ctl.SelectionLength > 0)
				{
					can = true;
				}
				return can;
			}
			if ((ActiveControl is DataGridView) || ActiveControl.GetType().Name == "DataGridViewNumericUpDownEditingControl")
			{
				if (dgvCoordinates.SelectedRows.Count >= 1)
				{
					can = true;
				}
				else
				{
					DataGridViewNumericUpDownElements.DataGridViewNumericUpDownEditingControl cell = dgvCoordinates.EditingControl as DataGridViewNumericUpDownElements.DataGridViewNumericUpDownEditingControl;
					can = (cell != null) && (cell.SelectionLength > 0);
				}
			}

			return can;
		}

		/// <summary>
		/// Same row serialization as DoCopyCommand, followed by DoResetCoordinateData; the
		/// editing-control branch cuts only the selected text.
		/// </summary>
		public void DoCutCommand()
		{
			if (ActiveControl is TextBox)
			{
				TextBox ctl = (TextBox)ActiveControl;

				if (!ctl.ReadOnly && (ctl.SelectionLength > 0))
				{
					ctl.Cut();

					ModifyParameter(ctl, EventArgs.Empty);
				}
				return;
			}
			if ((ActiveControl is DataGridView) || ActiveControl.GetType().Name == "DataGridViewNumericUpDownEditingControl")
			{
				if (dgvCoordinates.SelectedRows.Count >= 1)
				{
					int top = Int32.MaxValue;
					int bottom = Int32.MinValue;

					foreach (DataGridViewRow row in dgvCoordinates.Rows)
					{
						if (row.Selected)
						{
							if (top > row.Index) top = row.Index;
							if (bottom < row.Index) bottom = row.Index;
						}
					}

					StringBuilder text = new StringBuilder();
					for (int index = top; index <= bottom; index++)
					{
						if (dgvCoordinates.Rows[index].Selected)
						{
							DataRowView row = (DataRowView)this.bindingCoordinates[index];

							text.AppendFormat("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}\t{9}\t{10}\t{11}\t{12}\t{13}\t{14}{15}", new object[]
							{
								row.Row["Use"],
								row.Row["Number"],
								row.Row["WorldX"],
								row.Row["WorldY"],
								row.Row["WorldZ"],
								row.Row["PixelX"],
								row.Row["PixelY"],
								row.Row["WorldA"],
								row.Row["WorldB"],
								row.Row["WorldC"],
								row.Row["WorldL1"],
								row.Row["WorldL2"],
								row.Row["WorldFL1"],
								row.Row["WorldFL2"],
								row.Row["Captured"],
								System.Environment.NewLine
							});
						}
						else
						{
							text.AppendLine();
						}
					}

					// The clipboard is written before DoResetCoordinateData, so it holds the row
					// values as they were before the reset.
					System.Windows.Forms.Clipboard.SetText(text.ToString());

					DoResetCoordinateData();

					ModifyCalibration(dgvCoordinates, EventArgs.Empty);
				}
				else
				{
					DataGridViewNumericUpDownElements.DataGridViewNumericUpDownEditingControl cell = dgvCoordinates.EditingControl as DataGridViewNumericUpDownElements.DataGridViewNumericUpDownEditingControl;
					if ((cell != null) && (cell.SelectionLength > 0))
					{
						cell.Cut();

						ModifyCalibration(dgvCoordinates, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Like CanCopyCommand, except that the TextBox must also be writable.
		/// </summary>
		public bool CanCutCommand()
		{
			bool can = false;

			if (ActiveControl is TextBox)
			{
				TextBox ctl = (TextBox)ActiveControl;

				if (!ctl.ReadOnly && (ctl.SelectionLength > 0))
				{
					can = true;
				}
				return can;
			}
			if ((ActiveControl is DataGridView) || ActiveControl.GetType().Name == "DataGridViewNumericUpDownEditingControl")
			{
				if (dgvCoordinates.SelectedRows.Count >= 1)
				{
					can = true;
				}
				else
				{
					DataGridViewNumericUpDownElements.DataGridViewNumericUpDownEditingControl cell = dgvCoordinates.EditingControl as DataGridViewNumericUpDownElements.DataGridViewNumericUpDownEditingControl;
					can = (cell != null) && (cell.SelectionLength > 0);
				}
			}

			return can;
		}

		/// <summary>
		/// Pastes into a writable TextBox or the active editing control. Otherwise it writes
		/// clipboard lines into the grid rows starting at the binding's current position. Any
		/// exception is swallowed, and rows already written stay written.
		/// </summary>
		public void DoPasteCommand()
		{
			try
			{
				if (ActiveControl is TextBox)
				{
					if (Clipboard.ContainsText())
					{
						TextBox ctl = (TextBox)ActiveControl;

						if (!ctl.ReadOnly)
						{
							ctl.Paste(Clipboard.GetText());

							ModifyParameter(ctl, EventArgs.Empty);
						}
					}
					return;
				}
				if ((ActiveControl is DataGridView) || ActiveControl.GetType().Name == "DataGridViewNumericUpDownEditingControl")
				{
					if (Clipboard.ContainsText())
					{
						DataGridViewNumericUpDownElements.DataGridViewNumericUpDownEditingControl cell = dgvCoordinates.EditingControl as DataGridViewNumericUpDownElements.DataGridViewNumericUpDownEditingControl;
						if ((cell != null) && !cell.ReadOnly)
						{
							cell.Paste(Clipboard.GetText());

							ModifyCalibration(dgvCoordinates, EventArgs.Empty);
						}
						else
						{
							// Clears the existing row selection so that only the rows touched by
							// this paste end up selected.
							if (dgvCoordinates.SelectedRows.Count > 0)
							{
								foreach (DataGridViewRow selected in dgvCoordinates.Rows)
								{
									selected.Selected = false;
								}
							}

							// With StringSplitOptions.None, the trailing newline of copied text
							// gives an empty last part, and each gap line gives an empty part that
							// is skipped while still using up a row.
							string[] delimiter = { System.Environment.NewLine };
							string[] parts = Clipboard.GetText().Split(delimiter, StringSplitOptions.None);

							int line = 0, count = 0;
							foreach (string part in parts)
							{
								string[] items = part.Split('\t');

								// Only lines with exactly 15 tab-separated items are written;
								// shorter lines leave their target row untouched.
								if (items.Length == 15)
								{
									DataRowView row = (DataRowView)this.bindingCoordinates[bindingCoordinates.Position + line];

									bool blnUse = false;
									// Each field is parsed on its own, so an unparseable field
									// leaves that column unchanged. Use and Captured are bools,
									// WorldFL1 and WorldFL2 are ints, the rest are floats, and
									// Number (items[1]) is ignored.
									if (bool.TryParse(items[0], out blnUse))
									{
										row.Row["Use"] = blnUse;
									}
									float sngWX = 0;
									if (float.TryParse(items[2], out sngWX))
									{
										row.Row["WorldX"] = sngWX;
									}
									float sngWY = 0;
									if (float.TryParse(items[3], out sngWY))
									{
										row.Row["WorldY"] = sngWY;
									}
									float sngWZ = 0;
									if (float.TryParse(items[4], out sngWZ))
									{
										row.Row["WorldZ"] = sngWZ;
									}
									float sngPX = 0;
									if (float.TryParse(items[5], out sngPX))
									{
										row.Row["PixelX"] = sngPX;
									}
									float sngPY = 0;
									if (float.TryParse(items[6], out sngPY))
									{
										row.Row["PixelY"] = sngPY;
									}
									float sngWA = 0;
									if (float.TryParse(items[7], out sngWA))
									{
										row.Row["WorldA"] = sngWA;
									}
									float sngWB = 0;
									if (float.TryParse(items[8], out sngWB))
									{
										row.Row["WorldB"] = sngWB;
									}
									float sngWC = 0;
									if (float.TryParse(items[9], out sngWC))
									{
										row.Row["WorldC"] = sngWC;
									}
									float sngL1 = 0;
									if (float.TryParse(items[10], out sngL1))
									{
										row.Row["WorldL1"] = sngL1;
									}
									float sngL2 = 0;
									if (float.TryParse(items[11], out sngL2))
									{
										row.Row["WorldL2"] = sngL2;
									}
									int intFL1 = 0;
									if (int.TryParse(items[12], out intFL1))
									{
										row.Row["WorldFL1"] = intFL1;
									}
									int intFL2 = 0;
									if (int.TryParse(items[13], out intFL2))
									{
										row.Row["WorldFL2"] = intFL2;
									}
									bool blnCaptured = false;
									if (bool.TryParse(items[14], out blnCaptured))
									{
										row.Row["Captured"] = blnCaptured;
									}
									// Called once for each written row, with its list index.
									UpdateLock(bindingCoordinates.Position + line);

									count++;
								}

								// Selects the target row whether or not its line was written.
								// Example: position 3 and clipboard "A⏎⏎B⏎" give parts
								// [A,"",B,""]: A goes to row 3, row 4 is skipped but selected, B
								// goes to row 5, then the empty last part stops the loop with
								// count=2.
								dgvCoordinates.Rows[bindingCoordinates.Position + line].Selected = true;

								line++;
								// Also stops when the next target row would be past the end of the
								// list, dropping extra clipboard lines.
								if (line == parts.Length) break;
								// the copied text ends with a newline, and no row follows the last one
								if ((line == parts.Length - 1 && parts[line].Length == 0) || bindingCoordinates.Position + line >= bindingCoordinates.Count) break;
							}

							// ModifyCalibration is raised only if at least one row was written;
							// UpdateCalculateEnable runs either way.
							if (count > 0)
							{
								ModifyCalibration(dgvCoordinates, EventArgs.Empty);
							}

							UpdateCalculateEnable();
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// For the grid this only checks that the clipboard holds text, not that it has the
		/// 15-field format; any exception leaves the result false.
		/// </summary>
		public bool CanPasteCommand()
		{
			bool can = false;

			try
			{
				if (ActiveControl is TextBox)
				{
					if (Clipboard.ContainsText())
					{
						TextBox ctl = (TextBox)ActiveControl;

						if (!ctl.ReadOnly)
						{
							can = true;
						}
					}
				}
				else if ((ActiveControl is DataGridView) || ActiveControl.GetType().Name == "DataGridViewNumericUpDownEditingControl")
				{
					if (Clipboard.ContainsText()) can = true;
				}
			}
			catch (Exception)
			{
			}

			return can;
		}
		#endregion
		/// <summary>
		/// Calls TerminateCommunicationServer only when _Style is DotNetControl.
		/// </summary>
		private void TerminateServerHandler(object sender, EventArgs e)
		{
			if (_Style == CalibratorStyle.DotNetControl)
			{
				TerminateCommunicationServer();
			}
		}
	}

	/// <summary>
	/// Carries an OpenMode, which a receiver can replace through the setter.
	/// </summary>
	public class WorkSpaceEventArgs : EventArgs
	{
		private OpenMode _Mode = OpenMode.Unknown;

		public WorkSpaceEventArgs(OpenMode mode)
			: base()
		{
			_Mode = mode;
		}

		public OpenMode Mode
		{
			get { return _Mode; }
			set { _Mode = value; }
		}
	}

	/// <summary>
	/// Describes a message box request, given either by a text ID or by a literal format text; the
	/// second constructor also sets Formated to true. Result starts at None, Parameterized false,
	/// Parameter1 empty and TextIDList empty; the list has no setter but its contents can be
	/// changed.
	/// </summary>
	public class MessageEventArgs : EventArgs
	{
		private int _TextID = 0;
		private MessageBoxButtons _Buttons = MessageBoxButtons.OK;
		private MessageBoxIcon _Icon = MessageBoxIcon.None;
		private MessageBoxDefaultButton _DefaultButton = MessageBoxDefaultButton.Button1;
		private DialogResult _Result = DialogResult.None;
		private bool _Parameterized = false;
		private string _Parameter1 = "";
		private bool _Formatted = false;
		private string _FormatText = "";
		private List<int> _TextIDList = new List<int>();

		public MessageEventArgs(int TextId, MessageBoxButtons Buttons, MessageBoxIcon Icon, MessageBoxDefaultButton DefaultButton)
			: base()
		{
			_TextID = TextId;
			_Buttons = Buttons;
			_Icon = Icon;
			_DefaultButton = DefaultButton;
		}

		public MessageEventArgs(string FormatText, MessageBoxButtons Buttons, MessageBoxIcon Icon, MessageBoxDefaultButton DefaultButton)
		{
			_FormatText = FormatText;
			_Buttons = Buttons;
			_Icon = Icon;
			_DefaultButton = DefaultButton;

			_Formatted = true;
		}

		public int TextID
		{
			get { return _TextID; }
		}

		public MessageBoxButtons Buttons
		{
			get { return _Buttons; }
		}

		public MessageBoxIcon Icon
		{
			get { return _Icon; }
		}

		public MessageBoxDefaultButton DefaultButton
		{
			get { return _DefaultButton; }
		}

		public DialogResult Result
		{
			get { return _Result; }
			set { _Result = value; }
		}

		public bool Parameterized
		{
			get { return _Parameterized; }
			set { _Parameterized = value; }
		}

		public string Parameter1
		{
			get { return _Parameter1; }
			set { _Parameter1 = value; }
		}

		public bool Formated
		{
			get { return _Formatted; }
		}

		public string FormatText
		{
			get { return _FormatText; }
		}

		public List<int> TextIDList
		{
			get { return _TextIDList; }
		}
	}

	/// <summary>
	/// Request data for a caution dialog; Command starts as null and Result as None until a
	/// receiver sets them.
	/// </summary>
	public class CautionEventArgs : EventArgs
	{
		private int _RobotControllerID;
		private int _MechanicID;
		private string _Command;
		private DialogResult _Result;

		public CautionEventArgs()
			: base()
		{
			this.Result = DialogResult.None;
		}

		public int RobotControllerID
		{
			get { return _RobotControllerID; }
			set { _RobotControllerID = value; }
		}

		public int MechanicID
		{
			get { return _MechanicID; }
			set { _MechanicID = value; }
		}

		public string Command
		{
			get { return _Command; }
			set { _Command = value; }
		}

		public DialogResult Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
	}

	/// <summary>
	/// Request data for a debug-mode dialog; Result starts at None for a receiver to set.
	/// </summary>
	public class DebugModeEventArgs : EventArgs
	{
		private int _RobotControllerID;
		private int _EditSlotNumber;
		private DialogResult _Result;

		public DebugModeEventArgs()
			: base()
		{
			this.Result = DialogResult.None;
		}

		public int RobotControllerID
		{
			get { return _RobotControllerID; }
			set { _RobotControllerID = value; }
		}

		public int EditSlotNumber
		{
			get { return _EditSlotNumber; }
			set { _EditSlotNumber = value; }
		}

		public DialogResult Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
	}
}
