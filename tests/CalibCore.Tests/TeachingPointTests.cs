/*
 * These tests check teaching-point editing in the coordinates grid. Only captured rows can be
 * edited, and typed values are clamped and rounded by the numeric cells. The tests also cover
 * resetting selected points from the navigator button, with a confirmation in ActiveX style, and
 * the copy, cut, paste, delete and select-all commands on grid rows and on text boxes. The helpers
 * mark points captured and refresh their lock, select rows, and make the grid the active control
 * so that the form's edit commands act on it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DataGridViewNumericUpDownElements;
using Xunit;

namespace CalibCore.Tests
{
	public class TeachingPointTests
	{
		static void Capture(Host host, int calibration, int number, float x)
		{
			var point = host.Point(calibration, number);
			point["Captured"] = true;
			point["Use"] = true;
			point["WorldX"] = x;
			point["WorldA"] = 90f;
			// Point numbers start at one and grid rows at zero, so the lock is refreshed on row
			// number - 1.
			host.Call("UpdateLock", number - 1);
		}

		static DataGridView Grid(Host host)
		{
			return host.Get<DataGridView>("dgvCoordinates");
		}

		static void SelectRows(Host host, params int[] rows)
		{
			var grid = Grid(host);
			// Setting the current cell first fixes the row, and ClearSelection then drops what
			// came with it, so only the listed rows end up selected.
			grid.CurrentCell = grid[0, rows[0]];
			grid.ClearSelection();
			foreach (var row in rows)
			{
				grid.Rows[row].Selected = true;
			}
			// The edit commands act on the active control, so the grid has to be active.
			host.Calibrator.ActiveControl = grid;
		}

		static void AssertReset(Host host, int calibration, int number)
		{
			var point = host.Point(calibration, number);
			// The expected values are listed in the same order as the column names below.
			Assert.Equal(new object[] { false, false, 0f, 0f, 180f, 0f, 180f, 7, 0 },
				new[] { "Use", "Captured", "WorldX", "PixelY", "WorldA", "WorldB", "WorldC", "WorldFL1", "WorldFL2" }.Select(c => point[c]));
			Assert.True(Grid(host).Rows[number - 1].ReadOnly);
		}

		// Types text into the numeric up-down cell of the column on the current row, then leaves it.
		static void Type(Host host, string column, string text)
		{
			var grid = Grid(host);
			grid.CurrentCell = grid[column, grid.CurrentCell.RowIndex];
			// The editor exists as soon as the cell becomes current, which shows the cell enters
			// edit mode without any keystroke.
			var editor = Assert.IsType<DataGridViewNumericUpDownEditingControl>(grid.EditingControl);
			editor.Text = text;
			Assert.True(grid.EndEdit());
		}

		[Fact]
		public void CapturedPointsAreEditedWithinTheirColumnsAndOthersStayLocked()
		{
			using (var host = new Host())
			{
				var grid = Grid(host);
				host.Point(1, 2)["Captured"] = true;
				host.Call("UpdateLock", 1);
				// Calibration index 0's flags are cleared so the later check can show that typing,
				// and not capturing, marks it modified.
				host.Call("SetModification", 0, false, ModifyType.Both);
				grid.CurrentCell = grid[0, 1];
				grid.CurrentCell = grid["colWorldZ", 1];
				Assert.False(host.Calibrator.IsModified(ModifyType.Coordinates));

				Type(host, "colWorldX", "99999");
				Type(host, "colWorldY", "-12.34567");
				Type(host, "colPixelX", "-4000");
				Type(host, "colPixelY", "1,024.5");
				var point = host.Point(1, 2);
				// 99999 is clamped to 80000 and -4000 to -3000, -12.34567 rounds to three decimals
				// as -12.346, and "1,024.5" is read with its group separator as 1024.5.
				Assert.Equal(new object[] { 80000f, -12.346f, -3000f, 1024.5f }, new[] { "WorldX", "WorldY", "PixelX", "PixelY" }.Select(c => point[c]));
				Assert.True(host.Calibrator.IsModified(ModifyType.Coordinates));

				grid.CurrentCell = grid[0, 1];
				var use = (IDataGridViewEditingCell)grid.CurrentCell;
				// The Use check box is toggled and marked dirty, and leaving the cell writes the
				// value into the row.
				use.EditingCellFormattedValue = true;
				grid.NotifyCurrentCellDirty(true);
				grid.CurrentCell = grid["colWorldX", 1];
				Assert.True((bool)point["Use"]);

				// Row 2 is point 3, which was never captured, so no editor opens and the row is
				// grayed.
				grid.CurrentCell = grid["colWorldX", 2];
				Assert.Null(grid.EditingControl);
				Assert.True(grid.Rows[2].ReadOnly);
				Assert.Equal(SystemColors.GrayText, grid.Rows[2].DefaultCellStyle.ForeColor);
				Assert.Equal(SystemColors.WindowText, grid.Rows[1].DefaultCellStyle.ForeColor);
			}
		}

		[Fact]
		public void ResetReturnsTheSelectedPointsToTheirDefaults()
		{
			using (var host = new Host())
			{
				foreach (var number in new[] { 2, 3, 4 })
				{
					Capture(host, 1, number, 10f * number);
				}
				// Rows 1 and 3 are points 2 and 4, and point 3, which was not selected, keeps its
				// value of 30.
				SelectRows(host, 1, 3);
				host.Get<ToolStripButton>("bindingNavigatorDeleteItem1").PerformClick();

				AssertReset(host, 1, 2);
				AssertReset(host, 1, 4);
				Assert.Equal(30f, host.Point(1, 3)["WorldX"]);
				Assert.True(host.Calibrator.IsModified(ModifyType.Coordinates));
			}
		}

		[Fact]
		public void ResetInActiveXStyleAsksFirstAndNoKeepsThePoints()
		{
			// The dialog answers are given in order: No for the first confirmation and Yes for the
			// second.
			using (var host = new Host(true, DialogResult.No, DialogResult.Yes))
			{
				Capture(host, 1, 2, 20f);
				Capture(host, 1, 3, 30f);
				SelectRows(host, 1, 2);
				var reset = host.Get<ToolStripButton>("bindingNavigatorDeleteItem1");

				reset.PerformClick();
				Assert.Equal(20f, host.Point(1, 2)["WorldX"]);
				reset.PerformClick();
				AssertReset(host, 1, 2);
				AssertReset(host, 1, 3);
				// Each confirmation uses text 18089 with the selected point numbers given as the
				// range "2 - 3".
				Assert.All(host.Messages, m => Assert.Equal(new object[] { 18089, true, "2 - 3" }, new object[] { m.TextID, m.Parameterized, m.Parameter1 }));
			}
		}

		[Fact]
		public void CopiedRowsPasteIntoAnotherTab()
		{
			using (var host = new Host())
			{
				Capture(host, 1, 1, 11f);
				Capture(host, 1, 3, 33f);
				SelectRows(host, 0, 1, 2);
				Assert.True(host.Calibrator.CanCopyCommand());
				host.Calibrator.DoCopyCommand();
				// Each copied row is one tab-separated line of 15 fields, and the third field is
				// WorldX.
				var lines = Clipboard.GetText().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
				Assert.Equal(15, lines[0].Split('\t').Length);
				Assert.Equal("11", lines[0].Split('\t')[2]);

				host.SelectTab(2);
				Capture(host, 3, 5, 55f);
				// Pasting at row 3 puts the three copied rows onto points 4, 5 and 6.
				SelectRows(host, 3);
				Assert.True(host.Calibrator.CanPasteCommand());
				host.Calibrator.DoPasteCommand();

				// The middle copied row was the uncaptured point 2, so point 5 becomes uncaptured
				// and locked even though it was captured before the paste.
				Assert.Equal(new object[] { 11f, 0f, 33f }, new[] { 4, 5, 6 }.Select(n => host.Point(3, n)["WorldX"]));
				Assert.Equal(new[] { false, true, false }, new[] { 3, 4, 5 }.Select(r => Grid(host).Rows[r].ReadOnly));
				Assert.False((bool)host.Point(3, 5)["Captured"]);
				Assert.Equal(90f, host.Point(3, 6)["WorldA"]);
				Assert.True(host.Calibrator.IsModified(ModifyType.Coordinates));
				// The rows that were pasted become the new selection.
				Assert.Equal(new[] { 3, 4, 5 }, Grid(host).SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i));

				// Near the last row: what is left over is not pasted.
				host.Call("SetModification", 2, false, ModifyType.Both);
				// Row 18 is point 19, so only points 19 and 20 take copied rows, and the third
				// copied row is dropped.
				SelectRows(host, 18);
				host.Calibrator.DoPasteCommand();
				Assert.Equal(new object[] { 11f, 0f }, new[] { 19, 20 }.Select(n => host.Point(3, n)["WorldX"]));
				Assert.Equal(new[] { 18, 19 }, Grid(host).SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i));
				Assert.True(host.Calibrator.IsModified(ModifyType.Coordinates));
			}
		}

		[Fact]
		public void CutAndDeleteResetRowsAndSelectAllSelectsThemAll()
		{
			using (var host = new Host())
			{
				Capture(host, 1, 1, 11f);
				Capture(host, 1, 2, 22f);
				SelectRows(host, 0);
				Assert.True(host.Calibrator.CanCutCommand());
				host.Calibrator.DoCutCommand();
				// Cut puts the row on the clipboard in the same tab-separated layout and then
				// resets the point.
				Assert.Equal("11", Clipboard.GetText().Split('\t')[2]);
				AssertReset(host, 1, 1);

				SelectRows(host, 1);
				Assert.True(host.Calibrator.CanDeleteCommand());
				host.Calibrator.DoDeleteCommand();
				AssertReset(host, 1, 2);

				Assert.True(host.Calibrator.CanSelectAllCommand());
				host.Calibrator.DoSelectAllCommand();
				// Select all covers all twenty rows of the current calibration.
				Assert.Equal(20, Grid(host).SelectedRows.Count);
			}
		}

		[Fact]
		public void EditCommandsOnATextBoxActOnItsText()
		{
			using (var host = new Host())
			{
				var box = host.Get<TextBox>("tbResultM11");
				host.Calibrator.ActiveControl = box;
				box.Text = "1.5";
				// With nothing selected in the box, copy and delete are unavailable.
				box.SelectionLength = 0;
				Assert.False(host.Calibrator.CanCopyCommand());
				Assert.False(host.Calibrator.CanDeleteCommand());

				host.Calibrator.DoSelectAllCommand();
				Assert.Equal(3, box.SelectionLength);
				host.Calibrator.DoCopyCommand();
				Assert.Equal("1.5", Clipboard.GetText());
				host.Calibrator.DoCutCommand();
				Assert.Equal("", box.Text);
				Assert.True(host.Calibrator.CanPasteCommand());
				host.Calibrator.DoPasteCommand();
				// Each paste inserts at the caret, so two pastes into the empty box give the text
				// twice.
				host.Calibrator.DoPasteCommand();
				Assert.Equal("1.51.5", box.Text);
				box.Select(0, 3);
				host.Calibrator.DoDeleteCommand();
				Assert.Equal("1.5", box.Text);
				Assert.True(host.Calibrator.IsModified(ModifyType.Parameter));

				var readOnly = host.Get<TextBox>("tbResultM14");
				host.Calibrator.ActiveControl = readOnly;
				readOnly.SelectAll();
				// A box that can't be edited allows only copy, and cut, delete and paste stay
				// unavailable.
				Assert.True(host.Calibrator.CanCopyCommand());
				Assert.False(host.Calibrator.CanCutCommand());
				Assert.False(host.Calibrator.CanDeleteCommand());
				Assert.False(host.Calibrator.CanPasteCommand());
			}
		}
	}
}
