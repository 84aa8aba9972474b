using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Theologue
{
	/// <summary>
	/// The cell of the entry screens' columns that are chosen from a list: it shows the name that the
	/// list holds for its id and takes back the id of the name chosen. Under Mono the combo box cell
	/// itself shows the bare id and fails to parse the name that it offers.
	/// </summary>
	class NameComboBoxCell : DataGridViewComboBoxCell
	{
		object Find(object key, string keyMember, string member)
		{
			var list = (BindingSource)DataSource;
			int index = key == null || key is DBNull ? -1 : list.Find(keyMember, key);
			return index < 0 ? null : ((DataRowView)list[index])[member];
		}

		protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
			TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
		{
			return Find(value, ValueMember, DisplayMember)
				?? base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
		}

		public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
			TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
		{
			return Find(formattedValue, DisplayMember, ValueMember)
				?? base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
		}
	}
}
