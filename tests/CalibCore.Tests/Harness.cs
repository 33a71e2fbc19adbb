using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AxMELFARXMLib;
using Xunit;

// The controls share one simulated controller and one display: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalibCore.Tests
{
	// A form holding one VSCalibrator, shown as a host program shows it.
	sealed class Host : IDisposable
	{
		public static readonly string[] Elements = { "M11", "M12", "M13", "M14", "M21", "M22", "M23", "M24", "M31", "M32", "M33", "M34" };

		public readonly Form Form = new Form { ClientSize = new Size(1000, 700) };
		public readonly VSCalibrator Calibrator = new VSCalibrator { Dock = DockStyle.Fill };
		public readonly List<MessageEventArgs> Messages = new List<MessageEventArgs>();

		// answers: the host's replies to RequireMessageBox, in order (No when they run out).
		public Host(bool activeX = false, params DialogResult[] answers)
		{
			var replies = new Queue<DialogResult>(answers);
			Calibrator.RequireMessageBox += (sender, e) =>
			{
				Messages.Add(e);
				e.Result = replies.Count > 0 ? replies.Dequeue() : DialogResult.No;
			};
			if (activeX)
			{
				Calibrator.Style = CalibratorStyle.ActiveXControl;
				Calibrator.RobotControllerID = 1;
				Calibrator.InitData(true);
			}
			Form.Controls.Add(Calibrator);
			Form.Show();
			// Form.Show only queues the create and layout messages, so they are pumped here before
			// a test reads any control.
			Ui.Pump(300);
		}

		public T Get<T>(string name)
		{
			// A misspelled field name makes GetField return null, so the test fails with a
			// NullReferenceException rather than an assertion.
			return (T)typeof(VSCalibrator).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Calibrator);
		}

		public object Call(string name, params object[] args)
		{
			return typeof(VSCalibrator).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Calibrator, args);
		}

		public DataRow Calibration(int number)
		{
			// Select returns every matching row and [0] throws when there is none. Calibrations
			// are numbered from 1.
			return Calibrator.dataSet1.Tables["CalibrationTable"].Select("Calibration=" + number)[0];
		}

		// The 12 values of the calibration's result ("Result") or current ("Current") matrix, row by row.
		public double[] Matrix(int calibration, string kind)
		{
			// Column names are kind plus element: "Result" + "M11" reads column ResultM11. The
			// cast only works for columns typed double.
			return Elements.Select(e => (double)Calibration(calibration)[kind + e]).ToArray();
		}

		public DataRow Point(int calibration, int number)
		{
			return Calibrator.dataSet1.Tables["CoordinatesTable"].Select(string.Format("Calibration={0} And Number={1}", calibration, number))[0];
		}

		public void SelectTab(int index)
		{
			// Tab indexes count from 0, so index 2 shows calibration 3.
			Get<TabControl>("tabCalibrations").SelectedIndex = index;
			Ui.Pump(50);
		}

		public void Dispose()
		{
			Form.Dispose();
			// Pending messages of the disposed form are pumped here so they cannot reach the next
			// test.
			Ui.Pump(50);
		}
	}

	// Runs the code inside its using block under a culture that writes decimal commas.
	sealed class CommaCulture : IDisposable
	{
		readonly CultureInfo before = Thread.CurrentThread.CurrentCulture;

		public CommaCulture()
		{
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
		}

		public void Dispose()
		{
			Thread.CurrentThread.CurrentCulture = before;
		}
	}

	static class Ui
	{
		public static void Pump(Func<bool> until, int timeout = 5000)
		{
			var end = DateTime.Now.AddMilliseconds(timeout);
			while (!until())
			{
				// A condition that never comes true fails with "timed out" once the timeout
				// passes, instead of hanging the run.
				Assert.True(DateTime.Now < end, "timed out");
				Application.DoEvents();
				Thread.Sleep(5);
			}
		}

		/// <summary>
		/// This runs through the 5000 ms default timeout, so milliseconds must stay below 5000 or
		/// the wait itself fails.
		/// </summary>
		public static void Pump(int milliseconds)
		{
			var end = DateTime.Now.AddMilliseconds(milliseconds);
			Pump(() => DateTime.Now >= end);
		}

		// Handles the modal dialogs that open from now on, one handler each, in order; disposing stops it.
		public static IDisposable Dialogs(params Action<Form>[] handlers)
		{
			var queue = new Queue<Action<Form>>(handlers);
			var handled = new HashSet<Form>();
			// A Windows Forms timer ticks on the UI thread, so it keeps firing inside a modal
			// dialog's own message loop.
			var timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += (sender, e) =>
			{
				// A dialog that has been handled but is still closing is skipped, so it is not
				// handed to the next handler.
				var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !handled.Contains(f));
				if (dialog == null)
				{
					return;
				}
				handled.Add(dialog);
				queue.Dequeue()(dialog);
				if (queue.Count == 0)
				{
					timer.Stop();
				}
			};
			timer.Start();
			return timer;
		}

		// Fills the file name of a file dialog in and accepts it.
		public static Action<Form> File(string path)
		{
			return dialog =>
			{
				// The file name box is the editable combo box of exactly type ComboBox. First
				// throws if the dialog has none.
				var name = All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
				name.Text = path;
				((Button)dialog.AcceptButton).PerformClick();
			};
		}

		static IEnumerable<Control> All(Control control)
		{
			return new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(All));
		}

		public static Action<Form> Reply(DialogResult result)
		{
			// Setting DialogResult on a modal form closes it with that result.
			return dialog => dialog.DialogResult = result;
		}
	}

	// Requests of the tests' own to the simulated controller, through the stand-in's API.
	static class Controller
	{
		public static string Request(int messageId, string data)
		{
			using (var rx = new AxMelfaRxM())
			{
				string answer = null;
				rx.MsgRecvEvent += (sender, e) =>
				{
					int id = 0, status = 0, error = 0;
					string received = "";
					rx.GetRecvData(ref id, ref received, ref status, ref error);
					answer = received;
				};
				rx.ServerStart();
				// A nonzero return fails the test here, before any wait for a reply.
				Assert.Equal(0, rx.RequestService(messageId, data.Length, data, 0, 0));
				Ui.Pump(() => answer != null);
				return answer;
			}
		}

		public static double[] Parameter(int number)
		{
			var lines = Request(0x12d, "1\n1\nVSCALB" + number).Split('\n');
			return lines[5].Split(',').Select(double.Parse).ToArray();
		}

		public static void SetParameter(int number, params double[] values)
		{
			// string.Join formats the doubles with the current culture too.
			Request(0x12e, string.Format("1\n1\nVSCALB{0}\n{1}", number, string.Join(",", values)));
		}

		// X, Y, Z, A, B, C, L1, L2, FL1, FL2 of the robot
		public static double[] Position()
		{
			var lines = Request(0xd2, "-1\n1").Split('\n');
			return new[] { 15, 16, 17, 18, 19, 20, 21, 22, 10, 11 }.Select(i => double.Parse(lines[i])).ToArray();
		}

		public static void Move(string position)
		{
			Request(111, "1\nMOV " + position);
		}

		public static bool Live
		{
			get { return new AxMelfaRxM().ServerLive(); }
			set
			{
				var rx = new AxMelfaRxM();
				if (value)
				{
					rx.ServerStart();
				}
				else
				{
					rx.ServerKill();
				}
			}
		}
	}
}
