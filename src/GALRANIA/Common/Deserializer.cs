/*
 * Reads values back from a stream in which every scalar is a record: a decimal byte length, a
 * comma, that many UTF-8 bytes, and a two-byte line ending. ReadString parses one record, and the
 * typed readers convert its text with the invariant culture. Composite values such as points,
 * colours, fonts and lists are several records read in a fixed order, so callers must read fields
 * in exactly the order they were written. Connector settings are the one place where raw bytes
 * follow a length record directly.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Globalization;
using System.Collections.Generic;

namespace GALRANIA.Common
{
	//==============================================================================

	public class Deserializer : IDisposable
	{
		//--- Constructor ---------------------------------------------------------

		internal Deserializer(Stream stream)
		{
			// From here on, the BinaryReader wraps the caller's stream.
			m_Reader = new BinaryReader(stream);
		}

		~Deserializer()
		{
			Dispose(false);
		}

		//--- Methods -------------------------------------------------------------

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Both dispose paths close the reader, and the BinaryReader closes the stream it
			// wraps.
			if (m_Reader != null) m_Reader.Close();
		}

		internal string ReadString()
		{
			// The length prefix is read one byte at a time up to a comma. A prefix longer than 19
			// bytes is rejected. For "5,hello" plus CRLF, the prefix "5" gives length 5.
			byte[] bufferLength = new byte[20];
			int index = 0;
			do
			{
				m_Reader.Read(bufferLength, index, 1);
				if (44 == bufferLength[index]) break;		// search for ','
				++index;
			}
			while (index != bufferLength.Length);

			if (bufferLength.Length == index) throw new InvalidDataException("Deserialization failed");
			int length = Convert.ToInt32(Encoding.UTF8.GetString(bufferLength, 0, index));
			byte[] buffer = m_Reader.ReadBytes(length);
			// The two line-ending bytes are skipped without being checked.
			m_Reader.ReadBytes(2);		// CRLF
			return Encoding.UTF8.GetString(buffer);
		}

		/// <summary>
		/// Each scalar reader parses one record's text with the invariant culture, so parsing does
		/// not depend on the machine's locale.
		/// </summary>
		internal bool ReadBoolean() { return Convert.ToBoolean(ReadString(), CultureInfo.InvariantCulture); }
		internal byte ReadByte() { return Convert.ToByte(ReadString(), CultureInfo.InvariantCulture); }
		internal Int16 ReadInt16() { return Convert.ToInt16(ReadString(), CultureInfo.InvariantCulture); }
		internal Int32 ReadInt32() { return Convert.ToInt32(ReadString(), CultureInfo.InvariantCulture); }
		internal float
			ReadSingle()
		{ return Convert.ToSingle(ReadString(), CultureInfo.InvariantCulture); }
		internal decimal ReadDecimal() { return Convert.ToDecimal(ReadString(), CultureInfo.InvariantCulture); }
		internal DateTime ReadDate() { return Convert.ToDateTime(ReadString(), CultureInfo.InvariantCulture); }
		internal Guid ReadGuid() { return new Guid(ReadString()); }
		/// <summary>
		/// C# evaluates arguments left to right, so X is read before Y; the composite readers below
		/// depend on this too.
		/// </summary>
		internal Point ReadPoint() { return new Point(ReadInt32(), ReadInt32()); }
		internal PointF ReadPointF() { return new PointF(ReadSingle(), ReadSingle()); }
		internal Size ReadSize() { return new Size(ReadInt32(), ReadInt32()); }
		internal SizeF ReadSizeF() { return new SizeF(ReadSingle(), ReadSingle()); }
		internal Rectangle ReadRectangle() { return new Rectangle(ReadPoint(), ReadSize()); }
		internal RectangleF ReadRectangleF() { return new RectangleF(ReadPointF(), ReadSizeF()); }
		/// <summary>
		/// Four records, in alpha, red, green, blue order.
		/// </summary>
		internal Color ReadColor() { return Color.FromArgb(ReadInt32(), ReadInt32(), ReadInt32(), ReadInt32()); }
		/// <summary>
		/// Family name, then size in points, then style flags as an integer.
		/// </summary>
		internal Font ReadFont() { return new Font(ReadString(), this.ReadSingle(), (FontStyle)ReadInt32()); }

		internal byte[] ReadArrayByte() { return Convert.FromBase64String(ReadString()); }

		internal string ReadPassword()
		{
			int encode = ReadInt32();
			string password = ReadString();
			// The flag and the text are both always consumed, so the stream stays aligned even
			// when the password is discarded. Only flag 1 yields the decoded UTF-8 text.
			return (1 == encode) ? Encoding.UTF8.GetString(Convert.FromBase64String(password)) : String.Empty;
		}

		/// <summary>
		/// Unlike ReadPassword, this decodes the Base64 bytes as UTF-16.
		/// </summary>
		internal string ReadBase64() { return FromBase64(ReadString()); }
		internal string ReadPath() { return ExpandPathTag(ReadString()); }

		internal List<Int16> ReadListInt16()
		{
			List<Int16> result = new List<Int16>();
			int count = ReadInt32();
			// The loop runs exactly count times; a count of zero or less yields an empty list.
			while (0 <= --count)
			{
				result.Add(ReadInt16());
			}
			return result;
		}

		internal List<Int32> ReadListInt32()
		{
			List<Int32> result = new List<Int32>();
			int count = ReadInt32();
			while (0 <= --count)
			{
				result.Add(ReadInt32());
			}
			return result;
		}

		internal List<string> ReadListString()
		{
			List<string> result = new List<string>();
			int count = ReadInt32();
			while (0 <= --count) result.Add(ReadString());
			return result;
		}

		internal string[] ReadArrayString() { return ReadListString().ToArray(); }

		internal List<Point> ReadListPoint()
		{
			List<Point> result = new List<Point>();
			int count = ReadInt32();
			while (0 <= --count) result.Add(ReadPoint());
			return result;
		}

		internal NumberFormatInfo ReadNumberFormat()
		{
			if (ReadInt32() == 0)
			{
				// A leading 0 is the only accepted marker. A new CultureInfo gives a writable copy
				// of the current culture's format, and its currency fields are then overwritten in
				// record order.
				NumberFormatInfo numberFormat = new CultureInfo(CultureInfo.CurrentCulture.Name).NumberFormat;
				numberFormat.CurrencySymbol = ReadString();
				numberFormat.CurrencyDecimalSeparator = ReadString();
				numberFormat.CurrencyDecimalDigits = ReadInt32();
				numberFormat.CurrencyGroupSeparator = ReadString();
				numberFormat.CurrencyPositivePattern = ReadInt32();
				numberFormat.CurrencyNegativePattern = ReadInt32();
				// The number separators and digits copy the currency ones, so both formats agree.
				numberFormat.NumberDecimalSeparator = numberFormat.CurrencyDecimalSeparator;
				numberFormat.NumberDecimalDigits = numberFormat.CurrencyDecimalDigits;
				numberFormat.NumberGroupSeparator = numberFormat.CurrencyGroupSeparator;
				return numberFormat;
			}
			else
			{
				throw new Exception("Unexpected NumberFormatInfo format.");
			}
		}

		internal IDictionary<Guid, byte[]> ReadConnectorSettings()
		{
			IDictionary<Guid, byte[]> connectorSettings = new Dictionary<Guid, byte[]>();
			int count = ReadInt32();
			while (0 <= --count)
			{
				Guid guid = ReadGuid();
				// The settings bytes are read raw after their length record and are followed by a
				// line ending. A duplicate Guid makes Dictionary.Add throw.
				connectorSettings.Add(guid, m_Reader.ReadBytes(ReadInt32()));
				m_Reader.ReadBytes(2);	// CRLF
			}
			return connectorSettings;
		}

		//--- Privates -----------------------------------------------------------

		private static string FromBase64(string base64Value)
		{
			return Encoding.Unicode.GetString(Convert.FromBase64String(base64Value));
		}

		/// <summary>
		/// Expands a leading %Name% tag, where Name is an Environment.SpecialFolder member matched
		/// case-insensitively, into that folder's path. For example, %MyDocuments%\a.txt becomes
		/// the documents path followed by \a.txt. Text that does not start with %, including empty
		/// text, is returned unchanged; an unknown tag throws.
		/// </summary>
		internal static string ExpandPathTag(string taggedPath)
		{
			if (0 < taggedPath.Length && '%' == taggedPath[0])
			{
				foreach (Environment.SpecialFolder folder in Enum.GetValues(typeof(Environment.SpecialFolder)))
				{
					string tag = String.Format("%{0}%", folder);	// path tags are case insensitive
					if (0 == String.Compare(tag, 0, taggedPath, 0, tag.Length, true))
					{
						// The first matching enum member wins.
						return Environment.GetFolderPath(folder) + taggedPath.Substring(tag.Length);
					}
				}
				throw new Exception(String.Format("Unexpected path tag: {0}", taggedPath));
			}
			else
			{
				return taggedPath;
			}
		}

		//--- Data members -------------------------------------------------------

		private readonly BinaryReader m_Reader;
	}
}
