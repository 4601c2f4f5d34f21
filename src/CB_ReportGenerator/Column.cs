/*
 * Holds the layout of one report column, either built with defaults or read from a versioned
 * serialized stream. Positions and sizes are stored in centimetres, and the decimal properties
 * convert them with Utilities.CmToLocal when they are read.
 */
using GALRANIA.Common;
using System;
using System.Globalization;

namespace CB_ReportGenerator
{
	class Column
	{
		internal enum ColumnType
		{
			BarCodeCode128 = 0x00,
			Page = 0x01,
			ImageFromFile = 0x02,
		}

		internal readonly ColumnType ColType;
		internal readonly float LeftCm;
		/// <summary>
		/// Converted on each access, so the centimetre field stays the stored value.
		/// </summary>
		internal decimal Left => Utilities.CmToLocal(LeftCm);
		internal readonly float WidthCm;
		internal decimal Width => Utilities.CmToLocal(WidthCm);
		internal readonly int FontSize;
		internal readonly float MarginCm;
		internal decimal Margin => Utilities.CmToLocal(MarginCm);
		internal readonly string IndexField = string.Empty;
		internal readonly int PageNumber;
		internal readonly float BlackBorderCm;
		internal readonly string FileName = string.Empty;

		internal Column()
		{
			ColType = ColumnType.Page;
			LeftCm = 0.0f;
			FontSize = 8;
			// Non-metric regions get round inch values: 5.08 cm is 2 inches and 0.1016 cm is 0.04
			// inch.
			if (RegionInfo.CurrentRegion.IsMetric)
			{
				WidthCm = 5.0f;
				MarginCm = 0.1f;
			}
			else
			{
				WidthCm = 5.08f;
				MarginCm = 0.1016f;
			}
		}

		internal Column(Deserializer reader)
		{
			try
			{
				// The leading version number decides which fields follow. Version 1 has no font
				// size or page number, so 8 and -1 are used. Version 0 has no black border, so 0
				// is used. Version 2 stores all of them.
				int version = reader.ReadInt32();
				switch (version)
				{
					case 0x00:
						ColType = (ColumnType)reader.ReadInt32();
						LeftCm = reader.ReadSingle();
						WidthCm = reader.ReadSingle();
						FontSize = reader.ReadInt32();
						MarginCm = reader.ReadSingle();
						IndexField = reader.ReadString();
						PageNumber = reader.ReadInt32();
						BlackBorderCm = 0.0f;
						FileName = reader.ReadPath();
						break;
					case 0x01:
						ColType = (ColumnType)reader.ReadInt32();
						LeftCm = reader.ReadSingle();
						WidthCm = reader.ReadSingle();
						FontSize = 8;
						MarginCm = reader.ReadSingle();
						IndexField = reader.ReadString();
						PageNumber = -1;
						BlackBorderCm = 0.0f;
						FileName = reader.ReadPath();
						break;
					case 0x02:
						ColType = (ColumnType)reader.ReadInt32();
						LeftCm = reader.ReadSingle();
						WidthCm = reader.ReadSingle();
						FontSize = reader.ReadInt32();
						MarginCm = reader.ReadSingle();
						IndexField = reader.ReadString();
						PageNumber = reader.ReadInt32();
						BlackBorderCm = reader.ReadSingle();
						FileName = reader.ReadPath();
						break;
					default:
						throw new Exception("Deserialization: Unexpected version.");
				}
			}
			catch (Exception)
			{
				// Any read failure, including an unknown version, replaces every field with the
				// default column's values.
				Column column = new Column();
				ColType = column.ColType;
				LeftCm = column.LeftCm;
				WidthCm = column.WidthCm;
				FontSize = column.FontSize;
				MarginCm = column.MarginCm;
				IndexField = column.IndexField;
				PageNumber = column.PageNumber;
				BlackBorderCm = column.BlackBorderCm;
				FileName = column.FileName;
			}
		}
	}
}
