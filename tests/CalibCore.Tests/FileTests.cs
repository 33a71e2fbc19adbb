/*
 * Tests saving, loading and clearing calibration data through VSCalibrator's file commands. Each
 * test gets its own temporary folder, which is deleted afterwards. Fill writes a known set of
 * values into calibration 2, AssertFilled checks them, and Ui.File answers the file dialogs. The
 * tests cover a round trip through an XML file under decimal commas, when saving asks for a name,
 * the prompts DoNewData shows for unsaved points and parameters, and files that are of another
 * kind or broken.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace CalibCore.Tests
{
	public class FileTests : IDisposable
	{
		/// <summary>
		/// A GUID in the name keeps each test's folder apart; xUnit creates a new instance, and
		/// calls Dispose, for each test.
		/// </summary>
		readonly string folder = Path.Combine(Path.GetTempPath(), "calibcore-" + Guid.NewGuid().ToString("N"));

		public void Dispose()
		{
			if (Directory.Exists(folder))
			{
				Directory.Delete(folder, true);
			}
		}

		// Calibration 2 with point 3 captured, offsets and a result matrix.
		static void Fill(Host host)
		{
			var point = host.Point(2, 3);
			point["Use"] = true;
			point["Captured"] = true;
			point["WorldX"] = 12.5f;
			point["PixelY"] = -7.25f;
			point["WorldFL1"] = 5;
			var calibration = host.Calibration(2);
			calibration["OffsetX"] = 1.5f;
			calibration["OffsetZ"] = -2f;
			// Result elements run 0.125, 1.125 up to 11.125, so ResultM24 (index 7) is 7.125.
			for (var i = 0; i < 12; i++)
			{
				calibration["Result" + Host.Elements[i]] = i + 0.125;
			}
		}

		static void AssertFilled(Host host)
		{
			var point = host.Point(2, 3);
			Assert.Equal(new object[] { true, true, 12.5f, -7.25f, 5 }, new[] { "Use", "Captured", "WorldX", "PixelY", "WorldFL1" }.Select(c => point[c]));
			var calibration = host.Calibration(2);
			// OffsetY is never set by Fill and must come back as 0.
			Assert.Equal(new object[] { 1.5f, 0f, -2f }, new[] { "OffsetX", "OffsetY", "OffsetZ" }.Select(c => calibration[c]));
			Assert.Equal(Enumerable.Range(0, 12).Select(i => i + 0.125), host.Matrix(2, "Result"));
		}

		// Marks the teaching points of calibration 1 modified, as resetting one does.
		static void ModifyPoints(Host host)
		{
			host.Get<ToolStripButton>("bindingNavigatorDeleteItem1").PerformClick();
			Assert.True(host.Calibrator.IsModified(ModifyType.Coordinates));
		}

		[Fact]
		public void SavedCalibrationsComeBackWholeAfterNew()
		{
			// Neither folder nor its sub folder exists before the save.
			var path = Path.Combine(folder, "sub", "a.ccc");
			using (var host = new Host())
			{
				host.Calibrator.SetInitialDirectory(Path.Combine(folder, "sub"));
				Fill(host);
				// Capturing point 1 of calibration 1 is what lets the X label and the move button
				// show a value after loading.
				host.Point(1, 1)["Captured"] = true;
				host.Point(1, 1)["WorldX"] = 5f;
				using (Ui.Dialogs(Ui.File(path)))
				using (new CommaCulture())
				{
					// The file is saved under decimal commas and must still load back the same
					// values.
					Assert.True(host.Calibrator.DoSaveData(false));
				}
				var root = new XmlDocument();
				root.Load(path);
				Assert.Equal("Calibrations", root.DocumentElement.Name);
				Assert.Equal("1.0", root.DocumentElement.GetAttribute("Version"));

				// New clears the points, the results and the saved file name.
				host.Calibrator.DoNewData();
				Assert.False((bool)host.Point(2, 3)["Captured"]);
				Assert.Equal(0.0, host.Calibration(2)["ResultM24"]);
				Assert.Equal("", host.Get<SaveFileDialog>("saveCalibratorDialog").FileName);

				using (Ui.Dialogs(Ui.File(path)))
				using (new CommaCulture())
				{
					host.Calibrator.DoLoadData();
				}
				AssertFilled(host);
				// A freshly loaded file counts as unmodified.
				Assert.False(host.Calibrator.IsModified(ModifyType.Both));
				Assert.Equal(5, double.Parse(host.Get<Label>("lbValueX").Text));
				Assert.True(host.Get<Button>("btnMoveRobot").Enabled);
				host.SelectTab(1);
				Assert.False(host.Get<DataGridView>("dgvCoordinates").Rows[2].ReadOnly);
			}
		}

		[Fact]
		public void SaveAsksOnlyWithoutAFileNameAndSaveAsAlways()
		{
			var path = Path.Combine(folder, "b.ccc");
			using (var host = new Host())
			{
				host.Calibrator.SetInitialDirectory(folder);
				using (Ui.Dialogs(Ui.File(path)))
				{
					// The first save has no file name, so it asks for one; the dialog is given
					// b.ccc.
					Assert.True(host.Calibrator.DoSaveData(true));
				}
				Fill(host);
				var asked = false;
				// From here on, any dialog is cancelled and recorded.
				using (Ui.Dialogs(dialog => { asked = true; dialog.DialogResult = DialogResult.Cancel; }))
				{
					Assert.True(host.Calibrator.DoSaveData(true));
					Assert.False(asked);
					// The value is written in invariant form, so ResultM24 appears as 7.125.
					Assert.Contains("<ResultM24>7.125</ResultM24>", File.ReadAllText(path));

					// Save As asks even when a name is known, and cancelling makes it return
					// false.
					Assert.False(host.Calibrator.DoSaveData(false));
					Assert.True(asked);
				}
			}
		}

		[Fact]
		public void UnsavedPointsAreSavedOnYesKeptOnCancelAndDroppedOnNo()
		{
			var path = Path.Combine(folder, "c.ccc");
			using (var host = new Host(false, DialogResult.Cancel, DialogResult.Yes, DialogResult.No))
			{
				host.Calibrator.SetInitialDirectory(folder);
				using (Ui.Dialogs(Ui.File(path)))
				{
					// Saves the still empty data only to set the file name.
					host.Calibrator.DoSaveData(false);
				}
				Fill(host);
				// Marks calibration 1's points modified, so DoNewData prompts.
				ModifyPoints(host);

				// The Cancel answer clears nothing, and the points stay modified.
				host.Calibrator.DoNewData();
				AssertFilled(host);
				Assert.True(host.Calibrator.IsModified(ModifyType.Coordinates));

				// The Yes answer saves the filled data to c.ccc and then clears it.
				host.Calibrator.DoNewData();
				Assert.Contains("<WorldX>12.5</WorldX>", File.ReadAllText(path));
				Assert.False((bool)host.Point(2, 3)["Captured"]);

				host.Point(2, 3)["Captured"] = true;
				host.Point(2, 3)["WorldX"] = 99f;
				ModifyPoints(host);
				// The No answer clears the data without saving, so the file keeps the values
				// written on Yes.
				host.Calibrator.DoNewData();
				Assert.DoesNotContain("<WorldX>99</WorldX>", File.ReadAllText(path));
				Assert.False((bool)host.Point(2, 3)["Captured"]);
				// DoNewData showed the same prompt on each of its three calls.
				Assert.Equal(new[] { 18088, 18088, 18088 }, host.Messages.Select(m => m.TextID));
			}
		}

		[Fact]
		public void UnsavedParametersAreWrittenToTheControllerOnYes()
		{
			Controller.SetParameter(1, new double[12]);
			using (var host = new Host(false, DialogResult.No, DialogResult.Yes))
			{
				var box = host.Get<TextBox>("tbResultM11");
				box.Text = "4.5";
				// Marking the box modified is what records a parameter change here.
				box.Modified = true;

				// The first prompt gets No and the second Yes; the second joins two texts with a
				// blank line.
				host.Calibrator.DoNewData();
				Ui.Pump(200);
				// The Yes writes 4.5 to VSCALB1, and the result is then cleared to 0.
				Assert.Equal(4.5, Controller.Parameter(1)[0]);
				var prompt = host.Messages[1];
				Assert.Equal("%s\n\n%s", prompt.FormatText);
				Assert.Equal(new[] { 4113, 5681 }, prompt.TextIDList);
				Assert.Equal(0.0, host.Calibration(1)["ResultM11"]);
			}
		}

		[Fact]
		public void AFileOfAnotherKindOrBrokenChangesNothing()
		{
			var path = Path.Combine(folder, "d.ccc");
			var broken = Path.Combine(folder, "e.ccc");
			Directory.CreateDirectory(folder);
			// The XML is well-formed but has the root Settings, so it is a file of another kind.
			File.WriteAllText(path, "<Settings Version=\"1.0\"><Calibration Number=\"2\"><OffsetX>9</OffsetX></Calibration></Settings>");
			// The file is cut off inside an end tag, so it is not well-formed XML.
			File.WriteAllText(broken, "<Calibrations Version=\"1.0\"><Calibration Number=\"2\"><OffsetX>9</Off");
			using (var host = new Host())
			{
				host.Calibrator.SetInitialDirectory(folder);
				Fill(host);
				using (Ui.Dialogs(Ui.File(path)))
				{
					host.Calibrator.DoLoadData();
				}
				var told = false;
				// The broken file opens one dialog, answered with OK.
				using (Ui.Dialogs(Ui.File(broken), dialog => { told = true; dialog.DialogResult = DialogResult.OK; }))
				{
					host.Calibrator.DoLoadData();
				}
				Assert.True(told);
				// Neither load takes over the file name. The data, point 3's X label and the move
				// button still match what Fill wrote.
				Assert.Equal("", host.Get<SaveFileDialog>("saveCalibratorDialog").FileName);
				AssertFilled(host);
				host.SelectTab(1);
				host.Get<BindingSource>("bindingCoordinates").Position = 2;
				Assert.Equal(12.5, double.Parse(host.Get<Label>("lbValueX").Text));
				Assert.True(host.Get<Button>("btnMoveRobot").Enabled);
			}
		}
	}
}
