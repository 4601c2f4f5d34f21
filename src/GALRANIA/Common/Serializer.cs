/*
 * Writes values to a stream as length-prefixed text records: the UTF-8 byte count in decimal, a
 * comma, the bytes and then CR LF. Each typed Write formats with the invariant culture and
 * produces one record. Composite values write their parts as consecutive records, and lists write
 * their count first. The order of calls therefore is the file format, and the reader must read in
 * the same order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;

namespace GALRANIA.Common
{

    #region public class Serializer.................................F__..

    public class Serializer : IDisposable
    {

        #region internal Serializer(Stream stream)........................

		internal Serializer(Stream stream)
		{
			m_Writer = new BinaryWriter(stream);
		}

		#endregion

		#region ~Serializer()

		~Serializer()
		{
			Dispose(false);
		}

		#endregion

		#region public void Dispose()

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion

		#region protected virtual void Dispose(bool disposing)

		/// <summary>
		/// Closing the BinaryWriter also closes the stream passed to the constructor.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (m_Writer != null)
			{
				m_Writer.Close();
			}
		}

		#endregion

		#region private void WriteLine(string value)......................

		/// <summary>
		/// For example, "abc" is written as "3,abc\r\n". The count is in bytes rather than
		/// characters, so "é" gives "2,". The BinaryWriter is built with its default UTF-8
		/// encoding, so the comma and line-end chars take one byte each.
		/// </summary>
		private void WriteLine(string value)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(value);
            m_Writer.Write(Encoding.UTF8.GetBytes(string.Format("{0}", bytes.Length)));
            m_Writer.Write(',');
            m_Writer.Write(bytes);
			m_Writer.Write('\r');
			m_Writer.Write('\n');
		}

		#endregion

		#region internal void Write(string value)

		internal void Write(string value)
		{
			WriteLine(value);
		}

		#endregion

		#region internal void Write(bool value)

		internal void Write(bool value)
		{
			Write(value.ToString(CultureInfo.InvariantCulture));
		}

		#endregion

		#region internal void Write(int value)

		internal void Write(int value)
		{
			Write(value.ToString(CultureInfo.InvariantCulture));
		}

		#endregion

		#region internal void Write(float value)

		internal void Write(float value)
		{
			Write(value.ToString(CultureInfo.InvariantCulture));
		}

		#endregion

		#region internal void Write(decimal value)

		internal void Write(decimal value)
		{
			Write(value.ToString(CultureInfo.InvariantCulture));
		}

		#endregion

		#region internal void Write(DateTime value)

		internal void Write(DateTime value)
		{
			Write(value.ToString(CultureInfo.InvariantCulture));
		}

		#endregion

		#region internal void Write(Guid value)

		internal void Write(Guid value)
		{
			Write(value.ToString());
		}

		#endregion

		#region internal void Write(Point value)

		internal void Write(Point value)
		{
			Write(value.X);
			Write(value.Y);
		}

		#endregion

		#region internal void Write(PointF value)

		internal void Write(PointF value)
		{
			Write(value.X);
			Write(value.Y);
		}

		#endregion

		#region internal void Write(Size value)

		internal void Write(Size value)
		{
			Write(value.Width);
			Write(value.Height);
		}

		#endregion

		#region internal void Write(SizeF value)

		internal void Write(SizeF value)
		{
			Write(value.Width);
			Write(value.Height);
		}

		#endregion

		#region internal void Write(Rectangle value)

		internal void Write(Rectangle value)
		{
			Write(value.Location);
			Write(value.Size);
		}

		#endregion

		#region internal void Write(RectangleF value)

		internal void Write(RectangleF value)
		{
			Write(value.Location);
			Write(value.Size);
		}

		#endregion

		#region internal void Write(Color value)

		/// <summary>
		/// Four int records in A, R, G, B order.
		/// </summary>
		internal void Write(Color value)
		{
			Write((int)value.A);
			Write((int)value.R);
			Write((int)value.G);
			Write((int)value.B);
		}

		#endregion

		#region internal void Write(Font value)

		/// <summary>
		/// Three records: the font name, the size as a float and the style as an int.
		/// </summary>
		internal void Write(Font value)
		{
			Write(value.Name);
			Write(value.Size);
			Write((int)value.Style);
		}

		#endregion

		#region internal void Write(byte[] value)

		internal void Write(byte[] value)
		{
			Write(Convert.ToBase64String(value));
		}

		#endregion

		#region internal void WritePassword(string value)

		/// <summary>
		/// A version record of 1 comes first; the value itself is only Base64-encoded UTF-8 and can
		/// be read back as is.
		/// </summary>
		internal void WritePassword(string value)
		{
			Write(1);
			Write(Convert.ToBase64String(Encoding.UTF8.GetBytes(value)));
		}

		#endregion

		#region internal void WriteBase64(string value)

		internal void WriteBase64(string value)
		{
			Write(ToBase64(value));
		}

		#endregion

		#region internal void WritePath(string value)

		internal void WritePath(string value)
		{
			Write(TagPath(value));
		}

		#endregion

		#region internal void Write(List<short> values)

		/// <summary>
		/// Each short is written through Write(int) by implicit widening.
		/// </summary>
		internal void Write(List<short> values)
		{
			Write(values.Count);
			foreach (short s in values)
			{
				Write(s);
			}
		}

		#endregion

		#region internal void Write(List<int> values)

		internal void Write(List<int> values)
		{
			Write(values.Count);
			foreach (int i in values)
			{
				Write(i);
			}
		}

		#endregion

		#region internal void Write(List<string> values)

		internal void Write(List<string> values)
		{
			Write(values.Count);
			foreach (string s in values)
			{
				Write(s);
			}
		}

		#endregion

		#region internal void Write(string[] values)

		internal void Write(string[] values)
		{
			Write(new List<string>(values));
		}

		#endregion

		#region internal void Write(List<Point> values)

		internal void Write(List<Point> values)
		{
			Write(values.Count);
			foreach (Point s in values) {
				Write(s);
			}
		}

		#endregion

		#region internal void Write(NumberFormatInfo currencyFormat)

		/// <summary>
		/// A version record of 0, followed by six currency fields.
		/// </summary>
		internal void Write(NumberFormatInfo currencyFormat)
		{
			Write(0);
			Write(currencyFormat.CurrencySymbol);
			Write(currencyFormat.CurrencyDecimalSeparator);
			Write(currencyFormat.CurrencyDecimalDigits);
			Write(currencyFormat.CurrencyGroupSeparator);
			Write(currencyFormat.CurrencyPositivePattern);
			Write(currencyFormat.CurrencyNegativePattern);
		}

#endregion

		#region internal void WriteConnectorSettings(ICollection<KeyValuePair<Guid, byte[]>> value)

		/// <summary>
		/// Each entry writes a Guid record and a length record, then the raw bytes and CR LF with
		/// no length and comma prefix of their own.
		/// </summary>
		internal void WriteConnectorSettings(ICollection<KeyValuePair<Guid, byte[]>> value)
		{
			Write(value.Count);
			foreach (KeyValuePair<Guid, byte[]> p in value) {
				Write(p.Key);
				Write(p.Value.Length);
				m_Writer.Write(p.Value);
				m_Writer.Write('\r');
				m_Writer.Write('\n');
			}
		}

		#endregion

		#region private static string ToBase64(string value)

		/// <summary>
		/// Uses UTF-16 rather than the UTF-8 used by WritePassword, so the reader has to decode the
		/// matching way.
		/// </summary>
		private static string ToBase64(string value)
		{
			return Convert.ToBase64String(Encoding.Unicode.GetBytes(value));
		}

		#endregion

		#region private static string TagPath(string path)

		/// <summary>
		/// The first special folder, in the order listed, whose path matches the start of path
		/// ignoring case is replaced by its enum name in percent signs, such as "%Personal%"
		/// followed by the rest of the path.
		/// </summary>
		private static string TagPath(string path)
		{
			foreach (Environment.SpecialFolder o in new Environment.SpecialFolder[]{Environment.SpecialFolder.CommonApplicationData, Environment.SpecialFolder.DesktopDirectory, Environment.SpecialFolder.Personal})
			{
				string v = Environment.GetFolderPath(o);
				if (string.Compare(v, 0, path, 0, v.Length, true) == 0)
				{
					return string.Format("%{0}%", o) + path.Substring(v.Length);
				}
			}
			return path;
		}

		#endregion

		#region private readonly BinaryWriter m_Writer......................

		private readonly BinaryWriter m_Writer;
		#endregion

	} // class Serializer

	#endregion

} // namespace GALRANIA.Common
