/*
 * These tests check the calibrator form as it first opens: eight calibrations, each with twenty
 * default points that are unused, uncaptured and locked, and nothing marked modified. They then
 * check that selecting a tab rebinds the grid and the result fields to that calibration. Tab
 * headers are compared by rendering them through the form's draw handler before and after a
 * change.
 */
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CalibCore.Tests
{
	public class StartTests
	{
		[Fact]
		public void OpeningSetsUpEightCalibrationsOfTwentyDefaultPoints()
		{
			using (var host = new Host())
			{
				// These are the point rows of all calibrations; eight calibrations of twenty
				// points each gives the expected 160.
				var points = host.Calibrator.dataSet1.Tables["CoordinatesTable"].Rows.Cast<DataRow>().ToList();
				Assert.Equal(8, host.Calibrator.dataSet1.Tables["CalibrationTable"].Rows.Count);
				Assert.Equal(160, points.Count);
				Assert.All(points, p =>
				{
					Assert.False((bool)p["Use"]);
					Assert.False((bool)p["Captured"]);
					Assert.Equal(180f, p["WorldA"]);
					Assert.Equal(7, p["WorldFL1"]);
				});
				var grid = host.Get<DataGridView>("dgvCoordinates");
				// The grid shows only the twenty rows of the current calibration, and each row is
				// locked because no point is captured yet.
				Assert.Equal(20, grid.Rows.Count);
				Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.True(r.ReadOnly));
				Assert.False(host.Get<Button>("btnCalculate").Enabled);
				Assert.False(host.Calibrator.IsModified(ModifyType.Both));
			}
		}

		[Fact]
		public void SwitchingTabsShowsThatCalibration()
		{
			using (var host = new Host())
			{
				// Tab indexes start at zero and calibration numbers at one, so SelectTab(2) shows
				// calibration 3, and its point 2 appears at grid row index 1.
				host.Calibration(3)["ResultM11"] = 3.5;
				host.Point(3, 2)["WorldX"] = 12.5f;
				host.SelectTab(2);

				var grid = host.Get<DataGridView>("dgvCoordinates");
				Assert.Equal(20, grid.Rows.Count);
				Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(3, ((DataRowView)r.DataBoundItem)["Calibration"]));
				Assert.Equal(12.5f, grid.Rows[1].Cells["colWorldX"].Value);
				Assert.Equal("Parameter VSCALB3", host.Get<Label>("lbParameterName").Text);
				Assert.Equal(3.5, double.Parse(host.Get<TextBox>("tbResultM11").Text));
			}
		}

		[Fact]
		public void ModifiedTabsAreDrawnMarked()
		{
			using (var host = new Host())
			{
				host.SelectTab(1);
				// Tab 1 holds calibration 2, so resetting its point should change only that tab's
				// header.
				var before = new[] { DrawTab(host, 0), DrawTab(host, 1) };
				host.Get<ToolStripButton>("bindingNavigatorDeleteItem1").PerformClick();

				Assert.True(host.Calibrator.IsModified(ModifyType.Coordinates));
				Assert.Equal(before[0], DrawTab(host, 0));
				Assert.NotEqual(before[1], DrawTab(host, 1));
			}
		}

		// The pixels of tab index as the control draws it.
		static string DrawTab(Host host, int index)
		{
			var tabs = host.Get<TabControl>("tabCalibrations");
			using (var bitmap = new Bitmap(120, 24))
			using (var g = Graphics.FromImage(bitmap))
			{
				// The selected tab is drawn in the selected state so the result matches what the
				// control draws.
				var state = index == tabs.SelectedIndex ? DrawItemState.Selected : DrawItemState.None;
				host.Call("tabCalibrations_DrawItem", tabs, new DrawItemEventArgs(g, tabs.Font, new Rectangle(0, 0, 120, 24), index, state));
				// The 120 × 24 = 2880 ARGB values are joined into one string so two renders
				// compare by value.
				return string.Join(",", Enumerable.Range(0, 120 * 24).Select(i => bitmap.GetPixel(i % 120, i / 120).ToArgb()));
			}
		}
	}
}
