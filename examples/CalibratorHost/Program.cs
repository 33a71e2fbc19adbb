/*
 * Hosts one VSCalibrator in a form and answers its requests for messages, work-space mode, caution
 * and debug-mode dialogs. The constructor reads the arguments once, wires the control's events,
 * and builds File and Edit menus that only forward to the control's Do* commands. ShowMessage
 * turns the text IDs sent with RequireMessageBox into English text from Texts and returns the
 * button pressed through the event arguments.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CalibCore;

namespace CalibratorHost
{
	// An example host: a form with one VSCalibrator, its File and Edit menus, and the host's answers
	// to the control's requests. Arguments: "ActiveX" hosts it as an ActiveX host does, "RealMachine"
	// answers that the work space is connected to a real robot.
	class HostForm : Form
	{
		// The host's texts for the text IDs that VSCalibrator sends with RequireMessageBox.
		static readonly Dictionary<int, string> Texts = new Dictionary<int, string>
		{
			{ 18088, "The teaching points have been changed. Save them to a file?" },
			{ 4100, "The parameters have been written to the robot controller." },
			{ 356, "Read the current position of robot %s?" },
			{ 18089, "Reset teaching point %s?" },
			{ 4113, "The result parameters have been changed." },
			{ 5681, "Write the parameters to the robot controller?" },
		};

		readonly VSCalibrator calibrator = new VSCalibrator();
		readonly OpenMode mode;

		public HostForm(string[] args)
		{
			// The mode is fixed here for the form's lifetime, and the RequireWorkSpaceInfo handler
			// reports it each time the control asks.
			mode = args.Contains("RealMachine") ? OpenMode.RealMachine : OpenMode.Offline;
			Text = "Vision Sensor Calibrator";
			ClientSize = new System.Drawing.Size(1000, 724);

			calibrator.Dock = DockStyle.Fill;
			calibrator.RequireMessageBox += ShowMessage;
			calibrator.RequireWorkSpaceInfo += (sender, e) => e.Mode = mode;
			calibrator.RquireCautionDialog += (sender, e) => e.Result = MessageBox.Show(
				string.Format("The robot will move ({0}). Is the area around it clear?", e.Command), Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
			// The debug-mode dialog is answered without showing anything: slot 1 is chosen and OK
			// returned.
			calibrator.RquireDebugModeDialog += (sender, e) =>
			{
				e.EditSlotNumber = 1;
				e.Result = DialogResult.OK;
			};
			calibrator.btnClose.Click += (sender, e) => Close();
			calibrator.SetInitialDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Calibrations"));
			// The style and controller ID are set before InitData(true) runs.
			if (args.Contains("ActiveX"))
			{
				calibrator.Style = CalibratorStyle.ActiveXControl;
				calibrator.RobotControllerID = 1;
				calibrator.InitData(true);
			}

			var file = new ToolStripMenuItem("&File");
			file.DropDownItems.Add("&New", null, (sender, e) => calibrator.DoNewData());
			file.DropDownItems.Add("&Open...", null, (sender, e) => calibrator.DoLoadData());
			file.DropDownItems.Add("&Save", null, (sender, e) => calibrator.DoSaveData(true));
			file.DropDownItems.Add("Save &As...", null, (sender, e) => calibrator.DoSaveData(false));
			file.DropDownItems.Add("&Write parameters", null, (sender, e) => calibrator.DoWriteParameters());
			var edit = new ToolStripMenuItem("&Edit");
			var cut = edit.DropDownItems.Add("Cu&t", null, (sender, e) => calibrator.DoCutCommand());
			var copy = edit.DropDownItems.Add("&Copy", null, (sender, e) => calibrator.DoCopyCommand());
			var paste = edit.DropDownItems.Add("&Paste", null, (sender, e) => calibrator.DoPasteCommand());
			var delete = edit.DropDownItems.Add("&Delete", null, (sender, e) => calibrator.DoDeleteCommand());
			var selectAll = edit.DropDownItems.Add("Select &All", null, (sender, e) => calibrator.DoSelectAllCommand());
			// Enabled states are refreshed from the control's Can* queries each time the menu
			// opens, so they reflect the current selection.
			edit.DropDownOpening += (sender, e) =>
			{
				cut.Enabled = calibrator.CanCutCommand();
				copy.Enabled = calibrator.CanCopyCommand();
				paste.Enabled = calibrator.CanPasteCommand();
				delete.Enabled = calibrator.CanDeleteCommand();
				selectAll.Enabled = calibrator.CanSelectAllCommand();
			};
			var menu = new MenuStrip();
			menu.Items.Add(file);
			menu.Items.Add(edit);

			// The filled control is added before the menu because Windows Forms docks the
			// last-added control first, so the top-docked menu claims its strip before the rest is
			// filled.
			Controls.Add(calibrator);
			Controls.Add(menu);
			MainMenuStrip = menu;
		}

		void ShowMessage(object sender, MessageEventArgs e)
		{
			string text;
			if (e.Formated)
			{
				// Each %s in FormatText takes the next ID's text in order, and extra %s become
				// empty; for example "%s %s" with IDs 4113, 5681 yields both sentences.
				var texts = new Queue<string>(e.TextIDList.Select(id => Texts[id]));
				text = Regex.Replace(e.FormatText, "%s", m => texts.Count > 0 ? texts.Dequeue() : "");
			}
			else
			{
				text = Texts[e.TextID];
			}
			// Any %s still present is replaced by Parameter1, so ID 356 with "1" reads "Read the
			// current position of robot 1?".
			if (e.Parameterized)
			{
				text = text.Replace("%s", e.Parameter1);
			}
			e.Result = MessageBox.Show(text, Text, e.Buttons, e.Icon, e.DefaultButton);
		}

		/// <summary>
		/// Windows Forms requires a single-threaded apartment on the UI thread.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.Run(new HostForm(args));
		}
	}
}
