/*
 * Holds a text overlay: a value template, one of nine anchor positions, four margins, a font, a
 * color and an optional outline color. Serialize writes a leading version 0 and then each field;
 * the Deserializer constructor reads them back in exactly that order. ToString shows Value
 * localized by EvaluateReportLine.
 */
using System;
using System.Drawing;

namespace GALRANIA.Common
{

    #region class PrintText.................................................

	internal class PrintText
	{

		internal enum TextLocation
		{
			TopLeft,
			TopCenter,
			TopRight,
			MiddleLeft,
			MiddleCenter,
			MiddleRight,
			BottomLeft,
			BottomCenter,
			BottomRight
		};

		internal string Value;
		internal TextLocation Location;
		internal float TopMargin;
		internal float LeftMargin;
		internal float BottomMargin;
		internal float RightMargin;
		internal Font Font;
		internal Color Color;
		internal bool Outline;
		internal Color OutlineColor;

		/// <summary>
		/// Margins are left at 0.
		/// </summary>
		internal PrintText()
		{
			Value = "";
			Location = TextLocation.BottomCenter;
			Font = new Font("Arial", 10, FontStyle.Regular);
			Color = Color.Black;
			Outline = true;
			OutlineColor = Color.White;
		}

		internal PrintText(Deserializer reader)
		{
			try
			{
				// Only version 0 is read; any other version, and any read error, falls into the
				// catch.
				if (reader.ReadInt32()!=0) throw new Exception("Deserialization: Unexpected version.");
				Value = reader.ReadString();
				Location = (TextLocation)reader.ReadInt32();
				TopMargin = reader.ReadSingle();
				LeftMargin = reader.ReadSingle();
				BottomMargin = reader.ReadSingle();
				RightMargin = reader.ReadSingle();
				Font = reader.ReadFont();
				Color = reader.ReadColor();
				Outline = reader.ReadBoolean();
				OutlineColor = reader.ReadColor();
			}
			catch (Exception)
			{
				// Every field is reset from a fresh default, so values from a partial read are
				// discarded.
				PrintText t = new PrintText();
				Value = t.Value;
				Location = t.Location;
				TopMargin = t.TopMargin;
				LeftMargin = t.LeftMargin;
				BottomMargin = t.BottomMargin;
				RightMargin = t.RightMargin;
				Font = t.Font;
				Color = t.Color;
				Outline = t.Outline;
				OutlineColor = t.OutlineColor;
			}
		}

		internal void Serialize(Serializer writer)
		{
			// The version marker must match the check in the Deserializer constructor.
			writer.Write(0);
			writer.Write(Value);
			writer.Write((int)Location);
			writer.Write(TopMargin);
			writer.Write(LeftMargin);
			writer.Write(BottomMargin);
			writer.Write(RightMargin);
			writer.Write(Font);
			writer.Write(Color);
			writer.Write(Outline);
			writer.Write(OutlineColor);
		}

		public override string ToString()
		{
			return CB_ReportGenerator.Lists.EvaluateReportLine.Instance.Localize(Value);
		}

	} // class PrintText

	#endregion

} // namespace GALRANIA.Common
