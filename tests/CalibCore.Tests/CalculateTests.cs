/*
 * Drives the calibration calculation through the control's own button and checks the result matrix
 * against a known camera. SetPoint writes points straight into the coordinates table, with pixel
 * values that Project computes from a 3x4 matrix. Calculate refreshes the button's enabled state,
 * presses the button and reads back the result of the selected tab's calibration. The tests cover
 * points that fix nothing, an exact solution from points off one plane, points on one plane, and
 * when the button becomes enabled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CalibCore.Tests
{
	public class CalculateTests
	{

		// A camera whose images of the points below are exact in single precision.
		static readonly double[] Camera = { 2, 1, 1, 320, -1, -2, 1, 240, 0, 0, -1.0 / 512, 1 };

		/// <summary>
		/// Applies the 3x4 matrix p, row by row, to w in homogeneous coordinates and divides by the
		/// third row. With Camera, (50, -50, 256) gives d = 1 - 256/512 = 0.5 and pixel (626 / 0.5,
		/// 546 / 0.5) = (1252, 1092).
		/// </summary>
		static double[] Project(double[] p, double[] w)
		{
			var h = new[] { w[0], w[1], w[2], 1 };
			var d = Enumerable.Range(0, 4).Sum(k => p[8 + k] * h[k]);
			return new[] { Enumerable.Range(0, 4).Sum(k => p[k] * h[k]) / d, Enumerable.Range(0, 4).Sum(k => p[4 + k] * h[k]) / d };
		}

		static void SetPoint(Host host, int calibration, int number, bool use, double[] world, double[] image)
		{
			var row = host.Point(calibration, number);
			row["Captured"] = true;
			// Passing use as false leaves a captured point out of the calculation.
			row["Use"] = use;
			row["WorldX"] = (float)world[0];
			row["WorldY"] = (float)world[1];
			row["WorldZ"] = (float)world[2];
			row["PixelX"] = (float)image[0];
			row["PixelY"] = (float)image[1];
		}

		static double[] Calculate(Host host)
		{
			// The rows were written directly, so this call updates the button's enabled state
			// before the assert and the click.
			host.Call("UpdateCalculateEnable");
			Assert.True(host.Get<Button>("btnCalculate").Enabled);
			host.Get<Button>("btnCalculate").PerformClick();
			// Tab index i shows calibration i + 1, so the result is read from the calibration
			// whose tab is selected.
			return host.Matrix(host.Get<TabControl>("tabCalibrations").SelectedIndex + 1, "Result");
		}

		[Fact]
		public void CalculateFindsTheProjectionMatrixOfTheTabsUsedPoints()
		{
			var world = new[]
			{
				new double[] { 0, 0, 0 }, new double[] { 100, 0, 0 }, new double[] { 0, 100, 0 }, new double[] { 70, 80, 0 },
				new double[] { 50, -50, 256 }, new double[] { -100, 50, 256 }, new double[] { 20, 30, 384 }, new double[] { -40, -60, 384 },
			};
			using (var host = new Host())
			{
				// Tab 2 shows calibration 3.
				host.SelectTab(2);
				// Four captures at one place determine nothing: the result stays as it was.
				for (var i = 0; i < 4; i++)
				{
					SetPoint(host, 3, i + 1, true, world[4], Project(Camera, world[4]));
				}
				var told = false;
				using (Ui.Dialogs(dialog => { told = true; dialog.DialogResult = DialogResult.OK; }))
				{
					Assert.Equal(new double[12], Calculate(host));
				}
				Assert.True(told);
				Assert.False(host.Calibrator.IsModified(ModifyType.Parameter));

				for (var i = 0; i < world.Length; i++)
				{
					SetPoint(host, 3, i + 1, true, world[i], Project(Camera, world[i]));
				}
				// Neither an unused point with a wrong image nor a used point of calibration 2 may
				// change the result: only the used points of calibration 3 count.
				SetPoint(host, 3, 12, false, world[0], new double[] { 999, 999 });
				SetPoint(host, 2, 1, true, world[0], new double[] { 999, 999 });

				var result = Calculate(host);
				// Four points lie on z = 0 and four off it, so the matrix is fully determined. It
				// must match Camera, whose M34 is 1, within a relative 1e-6.
				for (var i = 0; i < 12; i++)
				{
					Assert.True(Math.Abs(result[i] - Camera[i]) <= 1e-6 * Math.Max(1, Math.Abs(Camera[i])), Host.Elements[i] + ": " + result[i]);
				}
				Assert.Equal(320, double.Parse(host.Get<TextBox>("tbResultM14").Text), 6);
				Assert.True(host.Calibrator.IsModified(ModifyType.Parameter));
			}
		}

		[Fact]
		public void CalculateMapsPointsOnOnePlaneOntoTheirImages()
		{
			// All points lie on z = 0, so the data leaves the third column open. The test
			// therefore compares where the result maps the points rather than its elements, and
			// still expects M34 = 1 although this camera's M34 is 500.
			var camera = new[] { 800, 10, -300, 1000, 5, -780, -200, 2000, 0.02, 0.01, -1, 500 };
			var world = new[] { new double[] { 0, 0, 0 }, new double[] { 100, 0, 0 }, new double[] { 0, 100, 0 }, new double[] { 100, 100, 0 }, new double[] { 40, 70, 0 } };
			using (var host = new Host())
			{
				// The second round reuses points 1 to 4 and adds point 5.
				foreach (var count in new[] { 4, 5 })
				{
					for (var i = 0; i < count; i++)
					{
						SetPoint(host, 1, i + 1, true, world[i], Project(camera, world[i]));
					}
					var result = Calculate(host);
					for (var i = 0; i < count; i++)
					{
						var image = Project(camera, world[i]);
						var mapped = Project(result, world[i]);
						Assert.True(Math.Abs(mapped[0] - image[0]) < 1e-3 && Math.Abs(mapped[1] - image[1]) < 1e-3, string.Join(",", mapped));
					}
					Assert.Equal(1, result[11], 9);
				}
			}
		}

		[Fact]
		public void CalculateIsEnabledFromFourUsedPoints()
		{
			using (var host = new Host())
			{
				var calculate = host.Get<Button>("btnCalculate");
				var points = host.Get<BindingSource>("bindingCoordinates");
				for (var i = 0; i < 4; i++)
				{
					Assert.False(calculate.Enabled);
					points.Position = i;
					// Each press captures the robot's current position into the selected point.
					// All four captures are at one place, and the button is still enabled once
					// four points are used.
					host.Get<ToolStripButton>("tsbRobotPosition2").PerformClick();
					Ui.Pump(() => (bool)host.Point(1, i + 1)["Use"]);
				}
				Assert.True(calculate.Enabled);

				// Resetting one point leaves three used points, which disables the button again.
				host.Get<ToolStripButton>("bindingNavigatorDeleteItem1").PerformClick();
				Assert.False(calculate.Enabled);
			}
		}
	}
}
