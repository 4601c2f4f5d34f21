/*
 * Turns stored option templates into popup menu items, display text and evaluated strings, with
 * subclasses supplying the option list, a label, the path syntax and each tag's value. In the
 * stored form, literal text sits inside double quotes and option tags such as "<IndexValue1>" sit
 * between quoted runs. Normalize builds that form from readable text and Localize reverses it,
 * while Tags and Evaluate split it on quotes so that every odd piece is a tag. UpdateMenu stores a
 * copy of each option in its menu item's Tag, and UpdateText and ToolTip later read that copy
 * back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace GALRANIA.Common
{
	#region internal abstract class EvaluateText

	internal abstract class EvaluateText
    {
		#region internal abstract string Label()........................................FQF..

		internal abstract string Label();

		#endregion													

		#region internal abstract EvaluateOption[] Options()...........................F____

		internal abstract EvaluateOption[] Options();

		#endregion													

		#region internal enum Syntax..........................................F____

		/// <summary>
		/// Chooses the slash rewriting applied by UpdateMenu, Localize and Evaluate: WindowsPath
		/// turns '/' into '\', UnixPath does the reverse, and Text leaves both alone.
		/// </summary>
		internal enum Syntax
		{
			Text,							// коплер\папка\\файл\\файл 
			WindowsPath,					// коплер\папка\файл или \\папка\файл
			UnixPath,						// /var/tmp/папка/файл
		}

		#endregion													

		#region internal abstract SyntaxCheck()....................................Q.....

		internal abstract Syntax SyntaxCheck();

		#endregion													

		#region internal abstract OptionValue(tag,allowAllFields).......................FQFQ..

		/// <summary>
		/// A null result means the tag can't be evaluated; UpdateMenu treats null as a setup error
		/// and Evaluate as an evaluation error.
		/// </summary>
		internal abstract string OptionValue(string tag, bool allowAllFields);

		#endregion

		#region internal void UpdateMenu..............................................F_F..

		internal void UpdateMenu(PopupMenu menu, ItemClickEventHandler clickHandler)
		{
			UpdateMenu(menu, clickHandler, new List<string>());
		}

		/// <summary>
		/// Ids are renumbered from 0 in list order on every call, even when menu is null, so after
		/// the call each shown option's Id is its position among the shown options.
		/// </summary>
		internal void UpdateMenu(PopupMenu menu, ItemClickEventHandler clickHandler, List<string> indexFieldNames)
		{
			if (null != menu)
			{
				foreach (EvaluateOption o in Options())
				{
					// Every tagged option must evaluate with allowAllFields set before any item is
					// built, so a bad option list fails before the menu changes.
					if (!string.IsNullOrEmpty(o.Tag) && (null == OptionValue(o.Tag, true)))
					{
						throw new Exception(string.Format("Setup menu {0}: option {1} can't be evaluated", Label(), o.Tag));
					}
				}
			}

			// Slot 0 holds the current first-level submenu and slot 1 the current second-level
			// one; consecutive options with the same caption share a submenu, and a caption change
			// starts a new one.
			BarSubItem[] subMenu = new BarSubItem[2];

			bool beginGroup = false;
			int id = 0;
			int indexValue1Id = -1;
			foreach (EvaluateOption o in Options())
			{
				// A negative Id marks an entry that never gets an item; an untagged one sets
				// beginGroup so the next built item starts a new group.
				if (0 > o.Id)
				{
					if (string.IsNullOrEmpty(o.Tag))
					{
						beginGroup = true;
					}
				}
				else if ("\\" != o.Value || Syntax.Text != SyntaxCheck())
				{
					// Reached only for non-negative Ids and, under Text syntax, only when the
					// value isn't a lone backslash.
					o.Id = id++;
					o.UpdateShow(indexFieldNames);
					// The Id of the option matching either of these tags is passed to Caption for
					// all later options; options listed before it get -1.
					if (("<IndexValue1>" == o.Tag) || ("<çàùexValue1>" == o.Tag))
					{
						indexValue1Id = o.Id;
					}
					string caption = o.Caption(indexValue1Id, indexFieldNames);
					string value = o.Value;

					switch (SyntaxCheck())
					{

						case Syntax.WindowsPath:
							caption = caption.Replace('/', '\\');
							value = value.Replace('/', '\\');
							break;

						case Syntax.UnixPath:
							caption = caption.Replace('\\', '/');
							value = value.Replace('\\', '/');
							break;

					}

					// An option that fails this test still uses up an Id and clears beginGroup.
					if (null != menu && null != clickHandler && !string.IsNullOrEmpty(caption))
					{
						BarButtonItem item = new BarButtonItem(menu.Manager, caption);
						item.Id = o.Id;
						// The Tag stores a copy carrying the slash-rewritten value, and UpdateText
						// and ToolTip cast it back to EvaluateOption.
						item.Tag = new EvaluateOption(o, value);
						item.ItemClick += clickHandler;

						if (string.IsNullOrEmpty(o.Menu))
						{
							menu.ItemLinks.Add(item, beginGroup);
						}
						else if (string.IsNullOrEmpty(o.SubMenu))
						{
							// Starting a new first-level submenu clears slot 1, so a second-level
							// caption from the previous submenu is never reused.
							if (null == subMenu[0] || subMenu[0].Caption != o.Menu)
							{
								subMenu[0] = new BarSubItem(menu.Manager, o.Menu);
								subMenu[1] = null;
								menu.ItemLinks.Add(subMenu[0], beginGroup);
							}
							subMenu[0].ItemLinks.Add(item);
						}
						else
						{
							if (null == subMenu[1] || subMenu[1].Caption != o.SubMenu)
							{
								subMenu[1] = new BarSubItem(menu.Manager, o.SubMenu);
								subMenu[0].ItemLinks.Add(subMenu[1]);
							}
							subMenu[1].ItemLinks.Add(item);
						}
					}

					beginGroup = false;
				}
			}
		}

		#endregion

		#region internal string Localize...............................................F_F..

		/// <summary>
		/// Quotes are stripped before "&lt;Quote&gt;" is turned into a literal quote, so restored
		/// quotes survive; each tag then becomes its ShowValue if set, else its Value, and the
		/// second Replace finds nothing once ShowValue has replaced the tag.
		/// </summary>
		internal string Localize(string text)
		{
			string result = text.Replace("\"", "").Replace("<Quote>", "\"");

			foreach (EvaluateOption o in Options())
			{
				if (!string.IsNullOrEmpty(o.Tag))
				{
					if (!string.IsNullOrEmpty(o.ShowValue))
					{
						result = result.Replace(o.Tag, o.ShowValue);
					}
					result = result.Replace(o.Tag, o.Value);
				}
			}
			switch (SyntaxCheck())
			{
				case Syntax.WindowsPath:
					return result.Replace('/', '\\');
				case Syntax.UnixPath:
					return result.Replace('\\', '/');
			}
			return result;
		}

		#endregion

		#region internal string Normalize.........................................F__..

		/// <summary>
		/// Literal quotes become quoted "&lt;Quote&gt;" tags, and every ShowValue or Value found is
		/// wrapped as a quoted tag, walking the options from last to first. The whole text is then
		/// wrapped in quotes, except that an edge is left unquoted where the localized text has a
		/// brace there and the rewritten text has a tag. For example, "ab" with no matches gives
		/// "\"ab\"".
		/// </summary>
		internal string Normalize(string localizedText)
		{
			if (string.IsNullOrEmpty(localizedText)) return string.Empty;

			string text = localizedText;
			text = text.Replace("\"", "\"<Quote>\"");

			for (int i = Options().Length; --i >= 0;) {
				EvaluateOption o = Options()[i];
				if (!string.IsNullOrEmpty(o.Tag)) {
					if (!string.IsNullOrEmpty(o.ShowValue)) {
						text = text.Replace(o.ShowValue, string.Format("\"{0}\"", o.Tag));
					}
					text = text.Replace(o.Value, string.Format("\"{0}\"", o.Tag));
				}
			}

			if (localizedText.StartsWith("{") && text.StartsWith("\"<")) {
				text = text.Substring(1);
			}
			else {
				text = "\"" + text;
			}

			if (localizedText.EndsWith("}") && text.EndsWith(">\"")) {
				text = text.Substring(0, text.Length - 1);
			}
			else {
				text += "\"";
			}

			// Adjacent tags would otherwise be separated by an empty quoted run; Tags and Evaluate
			// put the pair back before splitting.
			text = text.Replace(">\"\"<", "><");
			// A brace left over means part of the text didn't become a tag.
			if (text.Contains("{")) {
				throw new Exception();
			}
			return text;
		}

		#endregion

		#region internal static void UpdateText........................................F__..

		/// <summary>
		/// Inserts the clicked item's ShowValue, or its Value if ShowValue is empty, at the caret,
		/// replacing any selection; if both are empty, the whole control is cleared.
		/// </summary>
		internal static void UpdateText(TextEdit textControl, BarItem button)
		{
			string text = ((EvaluateOption)button.Tag).ShowValue;
			if (string.IsNullOrEmpty(text))
			{
				text = ((EvaluateOption)button.Tag).Value;
			}
			if (string.IsNullOrEmpty(text))
			{
				textControl.Text = string.Empty;
			}
			else
			{
				textControl.SelectedText = text;
			}
		}

		#endregion

		/// <summary>
		/// A hint appears only for links shown inside a menu whose item carries an option with help
		/// text; anything else hides the current hint.
		/// </summary>
		internal static void ToolTip(BarManager barManager, BarItemLink buttonLink)
		{
			string label = (null == buttonLink || !buttonLink.IsLinkInMenu || null == buttonLink.Item.Tag) ? string.Empty : ((EvaluateOption)buttonLink.Item.Tag).Help;
			if (string.IsNullOrEmpty(label))
			{
				barManager.GetToolTipController().HideHint();
			}
			else
			{
				DevExpress.Utils.ToolTipControllerShowEventArgs args = new DevExpress.Utils.ToolTipControllerShowEventArgs();
				args.ToolTipLocation = DevExpress.Utils.ToolTipLocation.RightBottom;
				args.SuperTip = new DevExpress.Utils.SuperToolTip();
				args.SuperTip.Items.Add(label);
				barManager.GetToolTipController().ShowHint(args);
			}
		}

		#region internal string[] Tags(text)...........................................F_F..

		/// <summary>
		/// Wrapping the text in quotes and then removing empty pairs cancels the stored outer
		/// quotes. For example, "\"ab\"&lt;A&gt;\"cd\"" becomes ab"&lt;A&gt;"cd, which splits into
		/// ab, &lt;A&gt; and cd, and only the odd piece &lt;A&gt; is returned.
		/// </summary>
		internal string[] Tags(string text)
		{
			List<string> values = new List<string>();
			if (0 < text.Length)
			{
				string[] parts = string.Format("\"{0}\"", text).Replace("\"\"", "").Replace("><", ">\"\"<").Split('"');

				bool isOption = false;
				foreach (string t in parts)
				{
					if (isOption)
					{
						values.Add(t);
					}
					isOption = !isOption;
				}
			}
			return values.ToArray();
		}

		#endregion

		#region protected string Evaluate(text).........................................F_F..

		/// <summary>
		/// Even pieces are copied as they are and odd pieces are replaced through OptionValue. The
		/// flag must end true, meaning an odd number of pieces and balanced quotes. For example,
		/// "\"ab\"&lt;A&gt;\"cd\"" with &lt;A&gt; giving "x" yields "abxcd".
		/// </summary>
		protected string Evaluate(string text)
		{
			string result = string.Empty;
			if (0 < text.Length)
			{
				string[] parts = string.Format("\"{0}\"", text).Replace("\"\"", "").Replace("><", ">\"\"<").Split('"');

				bool isOption = false;
				foreach (string t in parts) {
					if (isOption) {
						string value = OptionValue(t);
						if (value == null) {
							throw new Exception();
						}
						result += value;
					}
					else {
						result += t;
					}
					isOption ^= true;
				}

				if (!isOption)
				{
					throw new Exception();
				}

				// Path results are trimmed and slash-normalized, and a result ending in a
				// separator is rejected.
				switch (SyntaxCheck())
				{
					case Syntax.Text:
						break;
					case Syntax.WindowsPath:
						result = result.Trim();
						result = result.Replace('/', '\\');
						if (result.EndsWith("\\"))
						{
							throw new Exception();
						}
						break;
					case Syntax.UnixPath:
						result = result.Trim();
						result = result.Replace('\\', '/');
						if (result.EndsWith("/"))
						{
							throw new Exception();
						}
						break;
				}
			}
			return result;
		}

		#endregion

		#region internal string OptionValue(tag).........................................F__..

		internal string OptionValue(string tag)
		{
			// "<Quote>" is answered here with a literal quote, so subclasses never receive it.
			if ("<Quote>" == tag)
			{
				return "\"";
			}
			return OptionValue(tag, false);
		}

		#endregion														

		#region internal static string GetValue.............................................

		/// <summary>
		/// In strict mode, a null list or an out-of-range index throws; with allowAllFields set,
		/// the arguments go unchecked to Utilities.GetValue.
		/// </summary>
		internal static string GetValue(IList<string> indexFieldValues, int indexFieldIndex, bool allowAllFields)
		{
			if (!allowAllFields)
			{
				if (null == indexFieldValues || indexFieldIndex >= indexFieldValues.Count)
				{
					throw new Exception();
				}
			}
			return Utilities.GetValue(indexFieldValues, indexFieldIndex);
		}

		#endregion

	}

	#endregion

} // namespace GALRANIA.Common
