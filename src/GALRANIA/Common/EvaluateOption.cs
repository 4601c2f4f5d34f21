/*
 * Holds one menu or option entry and resolves what it displays for tags beginning "<IndexValue",
 * which refer to a list of index field names. Caption picks a field name by the entry's Id, while
 * UpdateShow sets ShowValue from the number inside the tag.
 */
using System;
using System.Collections.Generic;

namespace GALRANIA.Common
{
	//==============================================================================

	internal class EvaluateOption
	{
		//--- Methods -------------------------------------------------------------

		internal EvaluateOption(string menu, string subMenu, string text, string value, string help, string tag, bool inMenu)
		{
			Menu = menu;
			this.SubMenu = subMenu;
			Text = text;
			Value = value;
			Help = help;
			Tag = tag;
			// Id is 0 for a menu entry and -1 otherwise.
			Id = inMenu ? 0 : -1;

			this.ShowValue = String.Empty;
		}

		internal EvaluateOption(string menu, string subMenu, string text, string value, string help, string tag)
				: this(menu, subMenu, text, value, help, tag, false)
		{
		}

		internal EvaluateOption(EvaluateOption option, string value)
				: this(option.Menu, option.SubMenu, option.Text, value, option.Help, option.Tag)
		{
			// The copy keeps Id and ShowValue, which the chained constructor would otherwise
			// reset.
			this.Id = option.Id;
			this.ShowValue = option.ShowValue;
		}

		internal string Caption(int firstIndexFieldId, List<string> indexFieldNames)
		{
			if (this.Tag.StartsWith("<IndexValue"))
			{
				// Id counts from firstIndexFieldId, so an Id past the end of indexFieldNames gives
				// an empty caption.
				if (firstIndexFieldId + indexFieldNames.Count <= this.Id) return String.Empty;
				string value = Utilities.GetValue(indexFieldNames, this.Id - firstIndexFieldId);
				if (!String.IsNullOrEmpty(value)) return value;
			}
			// Falls back to Text when the tag is not an index tag or no name is found.
			return this.Text;
		}

		// Update render mode show of control
		internal void UpdateShow(List<string> indexFieldNames)
		{
			if (this.Tag.StartsWith("<IndexValue"))
			{
				this.ShowValue = String.Empty;
				// The number sits between the 11-character prefix and the last character, so
				// "<IndexValue2>" gives 2. It is 1-based.
				int fieldId = Convert.ToInt32(this.Tag.Substring(11, this.Tag.Length - 12));
				if (0 < fieldId && fieldId <= indexFieldNames.Count)
				{
					// Doubled braces are literal, so a field named Amount shows as {@Amount}.
					this.ShowValue = String.Format("{{@{0}}}", indexFieldNames[fieldId - 1]);
				}
			}
		}

		//--- Data members -------------------------------------------------------

		internal string Menu;
		internal string SubMenu;
		internal string Text;
		internal string Help;
		internal string Tag;
		internal string Value;
		internal int Id;
		internal string ShowValue;
	}
}
