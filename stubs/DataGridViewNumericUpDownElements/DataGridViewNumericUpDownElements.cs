// Stand-in for the DataGridViewNumericUpDownElements library (a DataGridView column whose cells are
// edited with a NumericUpDown), which cannot be had here. Only what CalibCore uses: the column's
// DecimalPlaces, Minimum, Maximum and ThousandsSeparator, and on the editing control the text
// commands of its text box (SelectedText, SelectionLength, Copy, Cut, Paste) and ReadOnly.
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DataGridViewNumericUpDownElements
{
	public class DataGridViewNumericUpDownColumn : DataGridViewColumn
	{
		public DataGridViewNumericUpDownColumn()
			: base(new DataGridViewNumericUpDownCell())
		{
			Maximum = 100m;
		}

		public int DecimalPlaces { get; set; }
		public decimal Minimum { get; set; }
		public decimal Maximum { get; set; }
		public bool ThousandsSeparator { get; set; }
	}

	public class DataGridViewNumericUpDownCell : DataGridViewTextBoxCell
	{
		public override Type EditType
		{
			get { return typeof(DataGridViewNumericUpDownEditingControl); }
		}

		// Every row's cell is a clone of the column's template: it must stay of this type.
		public override object Clone()
		{
			var clone = (DataGridViewCell)Activator.CreateInstance(GetType());
			if (HasStyle)
			{
				clone.Style = new DataGridViewCellStyle(Style);
			}
			clone.ValueType = ValueType;
			return clone;
		}

		public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
		{
			// Mono's text box cell would put an editing text box of its own in place of this cell's
			// control; there the editing control needs nothing from the base cell.
			if (Type.GetType("Mono.Runtime") == null)
			{
				base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
			}

			var control = DataGridView.EditingControl as DataGridViewNumericUpDownEditingControl;
			var column = OwningColumn as DataGridViewNumericUpDownColumn;
			if (control == null || column == null)
			{
				return;
			}
			var raw = GetValue(rowIndex);
			control.Setup(column, (raw == null || raw == DBNull.Value) ? 0m : Convert.ToDecimal(raw, CultureInfo.CurrentCulture));
		}
	}

	public class DataGridViewNumericUpDownEditingControl : NumericUpDown, IDataGridViewEditingControl
	{
		bool notifying;

		public DataGridViewNumericUpDownEditingControl()
		{
			Box.TextChanged += (sender, e) => NotifyChanged();
		}

		// The text box inside the up-down control: the text commands act on it.
		TextBox Box
		{
			get { return Controls.OfType<TextBox>().First(); }
		}

		public string SelectedText
		{
			get { return Box.SelectedText; }
			set { Box.SelectedText = value; }
		}

		public int SelectionLength
		{
			get { return Box.SelectionLength; }
		}

		public void Copy()
		{
			Box.Copy();
		}

		public void Cut()
		{
			Box.Cut();
		}

		public void Paste(string text)
		{
			Box.Paste(text);
		}

		// Takes the column's settings and the cell's value without marking the cell changed.
		internal void Setup(DataGridViewNumericUpDownColumn column, decimal value)
		{
			notifying = true;
			DecimalPlaces = column.DecimalPlaces;
			Minimum = column.Minimum;
			Maximum = column.Maximum;
			ThousandsSeparator = column.ThousandsSeparator;
			Value = Math.Max(Minimum, Math.Min(Maximum, value));
			UpdateEditText();
			notifying = false;
			EditingControlValueChanged = false;
		}

		public DataGridView EditingControlDataGridView { get; set; }
		public int EditingControlRowIndex { get; set; }
		public bool EditingControlValueChanged { get; set; }

		public object EditingControlFormattedValue
		{
			get { return GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Formatting); }
			set
			{
				decimal parsed;
				if (decimal.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Number, CultureInfo.CurrentCulture, out parsed))
				{
					Value = Math.Max(Minimum, Math.Min(Maximum, parsed));
				}
			}
		}

		public Cursor EditingPanelCursor
		{
			get { return Cursors.Default; }
		}

		public bool RepositionEditingControlOnValueChange
		{
			get { return false; }
		}

		// The number typed so far, kept within Minimum and Maximum and rounded to DecimalPlaces,
		// without group separators so that the cell parses it back into its value type.
		public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
		{
			decimal parsed;
			if (!decimal.TryParse(Box.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out parsed))
			{
				parsed = Value;
			}
			parsed = Math.Round(Math.Max(Minimum, Math.Min(Maximum, parsed)), DecimalPlaces);
			return parsed.ToString(CultureInfo.CurrentCulture);
		}

		public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
		{
			Font = dataGridViewCellStyle.Font;
			ForeColor = dataGridViewCellStyle.ForeColor;
			BackColor = dataGridViewCellStyle.BackColor;
			TextAlign = HorizontalAlignment.Right;
		}

		public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
		{
			switch (keyData & Keys.KeyCode)
			{
				case Keys.Left:
				case Keys.Right:
				case Keys.Up:
				case Keys.Down:
				case Keys.Home:
				case Keys.End:
				case Keys.Delete:
				case Keys.Back:
					return true;
			}
			return !dataGridViewWantsInputKey;
		}

		public void PrepareEditingControlForEdit(bool selectAll)
		{
			if (selectAll)
			{
				Box.SelectAll();
			}
			else
			{
				Box.SelectionStart = Box.Text.Length;
			}
		}

		protected override void OnValueChanged(EventArgs e)
		{
			base.OnValueChanged(e);
			NotifyChanged();
		}

		// Tells the grid that the cell now holds an unsaved value.
		void NotifyChanged()
		{
			if (notifying || EditingControlDataGridView == null || EditingControlDataGridView.EditingControl != this)
			{
				return;
			}
			notifying = true;
			EditingControlValueChanged = true;
			EditingControlDataGridView.NotifyCurrentCellDirty(true);
			notifying = false;
		}
	}
}
