/*
 * Tests the control's exchanges with the simulated controller that every AxMelfaRxM in the process
 * shares. Controller sets up or reads that controller's parameters and robot position around each
 * test, while Host shows the control and answers its message boxes. Answers arrive later on the UI
 * thread, so the tests pump messages until the expected change appears. They cover reading
 * parameters on opening, capturing the robot position, writing results with and without
 * confirmation, moves from MovingForm, the server's lifetime, and requests that are refused or
 * never asked for.
 */
using System.Linq;
using System.Windows.Forms;
using AxMELFARXMLib;
using Xunit;

namespace CalibCore.Tests
{
	public class ControllerTests
	{
		/// <summary>
		/// The values run 1.25, 2.25 up to 12.25: each is distinct and has a fractional part, so a
		/// lost decimal separator or a swapped element shows.
		/// </summary>
		static readonly double[] Values = Enumerable.Range(1, 12).Select(i => i + 0.25).ToArray();

		static void SetResult(Host host, int calibration, double[] values)
		{
			for (var i = 0; i < 12; i++)
			{
				host.Calibration(calibration)["Result" + Host.Elements[i]] = values[i];
			}
			// Refreshes the controls bound to bindingCalibration so they show the values just
			// written to the row.
			host.Get<BindingSource>("bindingCalibration").ResetBindings(false);
		}

		[Fact]
		public void OpeningReadsTheParametersIntoTheCurrentMatrices()
		{
			// These are set before Host is created because the parameters are read when the
			// control opens. Calibration 8 gets the values reversed, so a mix-up between
			// calibrations would show.
			Controller.SetParameter(2, Values);
			Controller.SetParameter(8, Values.Reverse().ToArray());
			using (var host = new Host())
			{
				// Calibration 8's M34 holds the last element of the reversed list, Values[0], so
				// this waits until that read has arrived.
				Ui.Pump(() => (double)host.Calibration(8)["CurrentM34"] == Values[0]);
				Assert.Equal(Values, host.Matrix(2, "Current"));
				Assert.Equal(Values.Reverse(), host.Matrix(8, "Current"));
			}
		}

		[Fact]
		public void RTCapturesTheRobotPositionIntoTheSelectedPoint()
		{
			Controller.Move("(310.5,-20.25,400,170,5,160,1,2)(5,1)");
			using (var host = new Host())
			{
				// Tab 1 together with position 2 selects point 3 of calibration 2.
				host.SelectTab(1);
				host.Get<BindingSource>("bindingCoordinates").Position = 2;
				host.Get<ToolStripButton>("tsbRobotPosition2").PerformClick();

				var point = host.Point(2, 3);
				Ui.Pump(() => (bool)point["Captured"]);
				Assert.True((bool)point["Use"]);
				// World values come back as floats and flags as integers, equal to the position
				// that Controller.Move set above.
				Assert.Equal(new object[] { 310.5f, -20.25f, 400f, 170f, 5f, 160f, 1f, 2f, 5, 1 },
					new[] { "WorldX", "WorldY", "WorldZ", "WorldA", "WorldB", "WorldC", "WorldL1", "WorldL2", "WorldFL1", "WorldFL2" }.Select(c => point[c]));
				// After capture the row is no longer read-only, and the point can be moved to.
				Assert.False(host.Get<DataGridView>("dgvCoordinates").Rows[2].ReadOnly);
				Assert.True(host.Get<Button>("btnMoveRobot").Enabled);
				Assert.True(host.Calibrator.IsModified(ModifyType.Coordinates));
			}
		}

		[Fact]
		public void WriteAsksThenWritesTheResultAndReadsItBack()
		{
			Controller.SetParameter(4, new double[12]);
			using (var host = new Host())
			{
				host.SelectTab(3);
				// The first dialog confirms the write with Yes and the second is acknowledged with
				// OK. The timer stops by itself once both handlers have run.
				Ui.Dialogs(Ui.Reply(DialogResult.Yes), Ui.Reply(DialogResult.OK));
				// Under decimal commas the values must still reach the controller as 1.25 and so
				// on, because the controller splits its value list at commas.
				using (new CommaCulture())
				{
					SetResult(host, 4, Values);
					host.Get<Button>("btnWriteResult").PerformClick();
				}
				// The write is followed by a read-back, so this waits for 12.25 to arrive as the
				// current M34.
				Ui.Pump(() => (double)host.Calibration(4)["CurrentM34"] == Values[11]);
				Assert.Equal(Values, host.Matrix(4, "Current"));
				Assert.Equal(Values, Controller.Parameter(4));
			}
		}

		[Fact]
		public void WriteInActiveXStyleAsksTheHostAndANoWritesNothing()
		{
			Controller.SetParameter(5, new double[12]);
			// In ActiveX style the questions go to the host through RequireMessageBox. The first
			// press gets No; the second gets Yes and then OK.
			using (var host = new Host(true, DialogResult.No, DialogResult.Yes, DialogResult.OK))
			{
				host.SelectTab(4);
				SetResult(host, 5, Values);
				host.Get<Button>("btnWriteResult").PerformClick();
				Ui.Pump(200);
				// After the No, the parameter is still all zeros.
				Assert.Equal(new double[12], Controller.Parameter(5));

				host.Get<Button>("btnWriteResult").PerformClick();
				Ui.Pump(() => (double)host.Calibration(5)["CurrentM34"] == Values[11]);
				Assert.Equal(Values, Controller.Parameter(5));
				// The same question is asked on each press, followed by one message from the write
				// that went through.
				Assert.Equal(new[] { 5681, 5681, 4100 }, host.Messages.Select(m => m.TextID));
			}
		}

		[Fact]
		public void DoWriteParametersWritesTheModifiedCalibrationsOnly()
		{
			Controller.SetParameter(6, new double[12]);
			Controller.SetParameter(7, new double[12]);
			using (var host = new Host())
			{
				host.SelectTab(5);
				// Only the M11 text box is marked modified. Calibration 7's value goes into the
				// table directly and must not be written.
				var box = host.Get<TextBox>("tbResultM11");
				host.Calibration(7)["ResultM11"] = 9.0;
				using (new CommaCulture())
				{
					// Under decimal commas, the text "2,5" has to be read as 2.5.
					box.Text = "2,5";
					box.Modified = true;
					Assert.True(host.Calibrator.DoWriteParameters());
				}
				Ui.Pump(200);
				Assert.Equal(2.5, Controller.Parameter(6)[0]);
				// Calibration 7 is left out, so VSCALB7 keeps its zero.
				Assert.Equal(0, Controller.Parameter(7)[0]);
				Assert.False(host.Calibrator.IsModified(ModifyType.Parameter));
			}
		}

		// Opens MovingForm on point 1 of calibration 1 at (100.5, 50, 300) with offset Z 20, presses one
		// of its buttons and closes it; returns whether the buttons were disabled right after.
		static bool Move(Host host, string button)
		{
			var point = host.Point(1, 1);
			point["Captured"] = true;
			point["WorldX"] = 100.5f;
			point["WorldY"] = 50f;
			point["WorldZ"] = 300f;
			host.Calibration(1)["OffsetZ"] = 20f;
			var disabled = false;
			// This handler runs on the modal MovingForm. It presses the named button, records
			// whether both buttons went disabled at once, waits until they are enabled again and
			// closes the form.
			Ui.Dialogs(form =>
			{
				var buttons = new[] { "btnMoveByJoint", "btnMoveByLinear" }.Select(n => (Button)form.Controls.Find(n, true)[0]).ToArray();
				buttons.Single(b => b.Name == button).PerformClick();
				// Both buttons going disabled shows that a move was sent; when a confirmation is
				// refused they stay enabled.
				disabled = buttons.All(b => !b.Enabled);
				Ui.Pump(() => buttons.All(b => b.Enabled));
				form.Close();
			});
			host.Get<Button>("btnMoveRobot").PerformClick();
			return disabled;
		}

		[Fact]
		public void MovingFormMovesTheRobotToThePointPlusOffset()
		{
			// The robot starts at (0, 0, 500) with A, B, C of 180, 0, 180 and flags 7, 0.
			Controller.Move("(0,0,500,180,0,180,0,0)(7,0)");
			using (var host = new Host())
			{
				var slots = 0;
				// Counts the debug-mode requests and answers with slot 2.
				host.Calibrator.RquireDebugModeDialog += (sender, e) =>
				{
					slots++;
					e.EditSlotNumber = 2;
					e.Result = DialogResult.OK;
				};
				// The command is built under decimal commas, yet 100.5 must still arrive as 100.5.
				using (new CommaCulture())
				{
					Assert.True(Move(host, "btnMoveByLinear"));
				}
				// X and Y come from the point, Z is 300 + 20, and orientation and flags stay as
				// the robot had them. One move makes exactly one debug-mode request.
				Assert.Equal(new double[] { 100.5, 50, 320, 180, 0, 180, 0, 0, 7, 0 }, Controller.Position());
				Assert.Equal(1, slots);
			}

			// ActiveX style: the form starts the server for its moves and stops it when it is closed.
			using (var host = new Host(true))
			{
				host.Calibrator.RquireDebugModeDialog += (sender, e) => e.Result = DialogResult.OK;
				// The server is set down after the host has opened, so it is down when the form
				// opens.
				Controller.Live = false;
				Move(host, "btnMoveByJoint");
				Assert.False(Controller.Live);
			}
		}

		[Fact]
		public void MovingFormSendsNothingWhenCautionOrDebugModeIsRefused()
		{
			Controller.Move("(0,0,500,180,0,180,0,0)(7,0)");
			using (var host = new Host())
			{
				var caution = DialogResult.Cancel;
				var debug = DialogResult.OK;
				// The workspace is reported as a real machine. The first press refuses the caution
				// and the second refuses debug mode; each refusal alone has to stop the move.
				host.Calibrator.RequireWorkSpaceInfo += (sender, e) => e.Mode = OpenMode.RealMachine;
				host.Calibrator.RquireCautionDialog += (sender, e) => e.Result = caution;
				host.Calibrator.RquireDebugModeDialog += (sender, e) => e.Result = debug;
				Assert.False(Move(host, "btnMoveByJoint"));

				caution = DialogResult.OK;
				debug = DialogResult.Cancel;
				Assert.False(Move(host, "btnMoveByJoint"));
				// Z is still 500, so neither press moved the robot.
				Assert.Equal(500, Controller.Position()[2]);
			}
		}

		[Fact]
		public void DisposingKillsTheServerItStartedOnly()
		{
			Controller.Live = false;
			new Host().Dispose();
			// A host that found the server down leaves it down after it is disposed.
			Assert.False(Controller.Live);

			// requests made meanwhile find the server running and leave it to the control
			using (var host = new Host())
			{
				host.Get<ToolStripButton>("tsbRobotPosition2").PerformClick();
				Ui.Pump(() => (bool)host.Point(1, 1)["Captured"]);
			}
			Assert.False(Controller.Live);

			// A server that is already running when the host opens is still running after the host
			// is disposed.
			Controller.Live = true;
			new Host().Dispose();
			Assert.True(Controller.Live);
		}

		[Fact]
		public void RequestsRefusedWhileTheServerIsDownChangeNothing()
		{
			using (var host = new Host(true, DialogResult.Yes))
			{
				// The server is killed after opening, so the capture request finds no server and
				// is refused with -1.
				Controller.Live = false;
				host.Get<ToolStripButton>("tsbRobotPosition2").PerformClick();
				Ui.Pump(200);
				Assert.False((bool)host.Point(1, 1)["Captured"]);
				// The refusal is reported to the host exactly once, and the point stays
				// uncaptured.
				Assert.Equal(356, host.Messages.Single().TextID);
			}
		}

		[Fact]
		public void AnswersToOtherMessagesAreIgnored()
		{
			Controller.SetParameter(1, Values);
			using (var host = new Host())
			{
				// The parameter is zeroed after opening: if the control read parameters again on
				// the unrelated answer, Current would turn to zeros.
				Controller.SetParameter(1, new double[12]);
				var command = "1\nMOV (1,2,3,180,0,180,0,0)(7,0)";
				// The request is sent through the host's own control, so the answer to this direct
				// execution reaches that control's MsgRecvEvent handler.
				host.Get<AxMelfaRxM>("MelfaRxM").RequestService(111, command.Length, command, 0, 0);
				Ui.Pump(200);
				Assert.Equal(Values, host.Matrix(1, "Current"));
				Assert.False(host.Calibrator.IsModified(ModifyType.Both));
			}
		}
	}
}
