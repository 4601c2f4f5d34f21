/*
 * Renders a text value as a Code 128 barcode bitmap. Codes turns the text into symbol values:
 * SplitNumberText cuts it into alternating digit and non-digit runs, longer digit runs are packed
 * two digits per symbol in code set C, and everything else goes one character per symbol in code
 * set B. A weighted checksum and the stop symbol are then appended. Encode sizes the image from
 * FontSize and Resolution, paints each symbol from the Pattern width table as alternating bars and
 * gaps, and can print the text underneath. The public fields must be set before Encode is called.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Diagnostics;

namespace GALRANIA.Common
{
	//==============================================================================

	public class Code128Encoder
	{
		//--- Constructor ---------------------------------------------------------

		public Code128Encoder()
		{
		}

		//--- Methods -------------------------------------------------------------

		public Bitmap Encode(string value)
		{
			// Symbol values, including start, checksum and stop; a null or empty value gives an
			// empty array.
			ControlCode[] encodedValues = Codes(value);

			// Determine the bar length
			float fontSizePx = FontSize * Resolution / 72;
			// At the default 8 pt and 600 dpi, fontSizePx is 66.7, so each module is 6 px wide.
			int barWidth = (int)(fontSizePx / 10);
			// One module is at least one pixel even for a tiny font or resolution; 1 pt at 72 dpi
			// gives 0.1, which becomes 1.
			if (0 == barWidth) barWidth = 1;
			// Every Pattern row sums to 11 modules except the stop row, which sums to 13, so n
			// symbols need 11n + 2 modules, the same as (n - 3) * 11 + 35. For "12345" the symbols
			// StartC, 12, 34, CodeB, 5, checksum and stop give n = 7 and 79 modules, which is 474
			// px at 6 px.
			int imageWitdh = barWidth * ((encodedValues.Length - 3) * 11 + 35);
			// Bar height is 15 percent of the bar area width, taken before the quiet zones are
			// added, so 474 px gives 72 px (71.1 rounded up).
			int imageHeight = Convert.ToInt32(Math.Ceiling(imageWitdh * 0.15F));

			int textHeight = imageHeight;
			// textHeight becomes the full bitmap height; the text band below the bars is 1.2 times
			// the font height in pixels, about 80 px at the defaults.
			if (PrintText) textHeight += (int)(fontSizePx * 1.2f);

			int quietWidth = AddQuietZone ? QuietWidth : 0;
			// QuietWidth modules are added on each side, 120 px in total at 6 px modules.
			imageWitdh += 2 * barWidth * quietWidth;

			Bitmap result = new Bitmap(imageWitdh, textHeight, PixelFormat.Format24bppRgb);
			// Stamping the resolution makes the bitmap print at the physical size the pixel widths
			// were computed for.
			result.SetResolution(Resolution, Resolution);
			using (Graphics graphics = Graphics.FromImage(result))
			{
				// Gaps are never painted, so this white fill supplies them and the quiet zones.
				graphics.FillRectangle(Brushes.White, 0, 0, result.Width, result.Height);
				int currentX = barWidth * quietWidth;
				foreach (ControlCode code in encodedValues)
				{
					// The enum value is also the Pattern row index; character and digit-pair
					// symbols are cast straight from their values.
					int index = (int)code;
					// Even entries are bars and odd entries are gaps. The seventh entry is 0 in
					// every row except the stop row, where it adds a final 2-module bar.
					for (int i = 0; i < 7; i++)
					{
						int currentWidth = barWidth * Pattern[index, i];
						if (0 == i % 2)
						{
							// Bars cover only imageHeight, so the text band below stays white.
							graphics.FillRectangle(Brushes.Black, currentX, 0, currentWidth, imageHeight);
						}
						currentX += currentWidth;
					}
				}

				if (PrintText)
				{
					// The text is centred in the band under the bars and nudged down by a
					// fifteenth of the band height.
					using (StringFormat sf = new StringFormat
					{
						Alignment = StringAlignment.Center,
						LineAlignment = StringAlignment.Center
					})
					using (Font font = new Font("Arial", FontSize))
						graphics.DrawString(
							value, font, Brushes.Black, new RectangleF(0, imageHeight + (textHeight - imageHeight) / 15, imageWitdh, (textHeight - imageHeight)), sf);
				}
			}

			return result;
		}

		/// <summary>
		/// useCodeC tracks the active code set while the blocks are walked. It decides whether a
		/// digit block is encoded as pairs, and whether a switch symbol must be emitted first.
		/// </summary>
		private static ControlCode[] Codes(string value)
		{
			var result = new List<ControlCode>();

			// The start set is C when the leading digit run has at least four digits, or when the
			// whole value is exactly two digits; otherwise it is B. A value that starts with a
			// non-digit has an empty first block, so it starts in B.
			if (!string.IsNullOrEmpty(value))
			{
				// Divide the text in numbers and non-numbers blocks.
				// Numbers are at the odd positions, odd indexes
				string[] numberTextBlocks = SplitNumberText(value);

				// The start code depends in the first block
				bool useCodeC = (4 <= numberTextBlocks[0].Length || (1 == numberTextBlocks.Length && 2 == numberTextBlocks[0].Length));
				// Numbers
				result.Add(useCodeC ? ControlCode.StartC : ControlCode.StartB);

				// Code the numbers and non-numbers blocks
				bool numberBlock = true;
				// Blocks alternate digit, non-digit, digit, and so on. numberBlock is toggled even
				// for empty blocks so this parity is kept.
				for (int blockIndex = 0; blockIndex < numberTextBlocks.Length; blockIndex++)
				{
					string block = numberTextBlocks[blockIndex];
					if (!string.IsNullOrEmpty(block))
					{
						if (numberBlock)
						{
							if (useCodeC)
							{
								// Number block and currently in CodeC mode
								for (int i = 0; i < block.Length - 1; i += 2)
								{
									// Each pair, such as "34", becomes one symbol with value 34.
									result.Add(ToControlCode(block.Substring(i, 2)));
								}

								// Is there an odd leftover
								if (1 == block.Length % 2)
								{
									// An odd trailing digit cannot form a pair, so it is sent as
									// one character in B. The following blocks then start from B.
									result.Add(ControlCode.CodeB);
									useCodeC = false;
									result.Add(ToControlCode(block[block.Length - 1]));
								}
							}
							else if (6 <= block.Length || (numberBlock && blockIndex == numberTextBlocks.Length - 1 && 4 <= block.Length))
							{
								// Switch to C mode
								// Possibly one leftover digit.
								if (1 == block.Length % 2)
								{
									// From B, a run of at least six digits, or a final run of at
									// least four, switches to C. An odd leading digit is sent in B
									// first so the rest pairs evenly: "AB12345" sends 1 in B, then
									// CodeC, 23, 45.
									result.Add(ToControlCode(block[0]));
								}

								result.Add(ControlCode.CodeC);
								useCodeC = true;
								// Starting at block.Length % 2 skips the digit already sent in B.
								for (int i = block.Length % 2; i < block.Length; i += 2)
								{
									result.Add(ToControlCode(block.Substring(i, 2)));
								}
							}
							else
							{
								// Use B mode
								foreach (char ch in block)
								{
									// Shorter digit runs stay in B, one symbol per digit.
									result.Add(ToControlCode(ch));
								}
							}
						}
						else
						{
							// Non-numbers just use B mode.
							if (useCodeC)
							{
								// Text is written only in set B, so one switch symbol is emitted
								// when leaving C.
								result.Add(ControlCode.CodeB);
								useCodeC = false;
							}

							foreach (char ch in block)
							{
								// Characters outside 32..126 make ToControlCode throw.
								result.Add(ToControlCode(ch));
							}
						}
					}

					// toggle between numbers and non-numbers blocks.
					numberBlock = !numberBlock;
				}

				// The checksum is the start value plus each later value times its position, modulo
				// 103. For StartC(105), 12, 34, CodeB(100), 5(21) it is 105 + 12 + 68 + 300 + 84 =
				// 569, and 569 % 103 = 54.
				int checkSum = (int)result[0];
				for (int i = 1;
					i < result.Count;
					i++)
				{
					checkSum += i * (int)result[i];
				}

				// The checksum is itself a symbol value from 0 to 102 and is drawn from its own
				// Pattern row.
				result.Add((ControlCode)(checkSum % 103));

				// Stop
				result.Add(ControlCode.Stop);
			}

			// Return the list
			return result.ToArray();
		}

		/// <summary>
		/// Returns alternating runs that always begin with a digit run, which may be empty. "AB12"
		/// gives "", "AB", "12", and "12AB" gives "12", "AB".
		/// </summary>
		private static string[] SplitNumberText(string value)
		{
			List<string> result = new List<string>();
			while (true)
			{
				int index = 0;
				while (index < value.Length &&
					Char.IsDigit(value[index]))
				{
					index++;
				}

				result.Add(value.Substring(0, index));

				// Were there more than digits or not data at all
				if (index >= value.Length)
				{
					// The input ended inside a digit run, or it was empty.
					break;
				}

				int start = index;
				while (index < value.Length &&
					!Char.IsDigit(value[index]))
				{
					index++;
				}

				result.Add(value.Substring(start, index - start));
				// The remainder is rescanned from its start, so index restarts at 0 on the next
				// pass.
				value = value.Substring(index);
				if (0 >= value.Length)
				{
					break;
				}
			}

			return result.ToArray();
		}

		private static ControlCode ToControlCode(int ch)
		{
			// Codes 32..126 map to values 0..94; 'A' (65) becomes 33.
			if (ch < 32 || 126 < ch)
			{
				throw new Exception(string.Format("Code 128 encoder: Unexpected character {0}.", ch));
			}

			return (ControlCode)(ch - 32);
		}

		private static ControlCode ToControlCode(string chars)
		{
			// Two digit characters become one value from 0 to 99, so "07" gives 7.
			return (ControlCode)((chars[0] - '0') * 10 + (chars[1] - '0'));
		}

		//--- Types ---------------------------------------------------------------

		internal enum ControlCode : int
		{
			/// <summary>
			/// Switch, start and stop values lie above 98 and index the same Pattern table as data
			/// symbols.
			/// </summary>
			CodeA = 101,
			CodeB = 100,
			CodeC = 99,
			Shift = 98,
			StartA = 103,
			StartB = 104,
			StartC = 105,
			Stop = 106
		} ;

		//--- Properties ----------------------------------------------------------

		public int FontSize = 8;
		/// <summary>
		/// The resolution in dpi and FontSize in points together fix the module width.
		/// </summary>
		public float Resolution = 600;
		public bool AddQuietZone = true;
		public bool PrintText = false;

		//--- Fields --------------------------------------------------------------

		private const int QuietWidth = 10;

		// For every symbol on the bar code there are always three bars and three gaps.
		// The widths in bar widths of these are defined as follow:
		private static readonly int[,] Pattern = {
			{2,1,2,2,2,2,0},	// 0
			{2,2,2,1,2,2,0},	// 1
			{2,2,2,2,2,1,0},	// 2
			{1,2,1,2,2,3,0},	// 3
			{1,2,1,3,2,2,0},	// 4
			{1,3,1,2,2,2,0},	// 5
			{1,2,2,2,1,3,0},	// 6
			{1,2,2,3,1,2,0},	// 7
			{1,3,2,2,1,2,0},	// 8
			{2,2,1,2,1,3,0},	// 9
			{2,2,1,3,1,2,0},	// 10
			{2,3,1,2,1,2,0},	// 11
			{1,1,2,2,3,2,0},	// 12
			{1,2,2,1,3,2,0},	// 13
			{1,2,2,2,3,1,0},	// 14
			{1,1,3,2,2,2,0},	// 15
			{1,2,3,1,2,2,0},	// 16
			{1,2,3,2,2,1,0},	// 17
			{2,2,3,2,1,1,0},	// 18
			{2,2,1,1,3,2,0},	// 19
			{2,2,1,2,3,1,0},	// 20
			{2,1,3,2,1,2,0},	// 21
			{2,2,3,1,1,2,0},	// 22
			{3,1,2,1,3,1,0},	// 23
			{3,1,1,2,2,2,0},	// 24
			{3,2,1,1,2,2,0},	// 25
			{3,2,1,2,2,1,0},	// 26
			{3,1,2,2,1,2,0},	// 27
			{3,2,2,1,1,2,0},	// 28
			{3,2,2,2,1,1,0},	// 29
			{2,1,2,1,2,3,0},	// 30
			{2,1,2,3,2,1,0},	// 31
			{2,3,2,1,2,1,0},	// 32
			{1,1,1,3,2,3,0},	// 33
			{1,3,1,1,2,3,0},	// 34
			{1,3,1,3,2,1,0},	// 35
			{1,1,2,3,1,3,0},	// 36
			{1,3,2,1,1,3,0},	// 37
			{1,3,2,3,1,1,0},	// 38
			{2,1,1,3,1,3,0},	// 39
			{2,3,1,1,1,3,0},	// 40
			{2,3,1,3,1,1,0},	// 41
			{1,1,2,1,3,3,0},	// 42
			{1,1,2,3,3,1,0},	// 43
			{1,3,2,1,3,1,0},	// 44
			{1,1,3,1,2,3,0},	// 45
			{1,1,3,3,2,1,0},	// 46
			{1,3,3,1,2,1,0},	// 47
			{3,1,3,1,2,1,0},	// 48
			{2,1,1,3,3,1,0},	// 49
			{2,3,1,1,3,1,0},	// 50
			{2,1,3,1,1,3,0},	// 51
			{2,1,3,3,1,1,0},	// 52
			{2,1,3,1,3,1,0},	// 53
			{3,1,1,1,2,3,0},	// 54
			{3,1,1,3,2,1,0},	// 55
			{3,3,1,1,2,1,0},	// 56
			{3,1,2,1,1,3,0},	// 57
			{3,1,2,3,1,1,0},	// 58
			{3,3,2,1,1,1,0},	// 59
			{3,1,4,1,1,1,0},	// 60
			{2,2,1,4,1,1,0},	// 61
			{4,3,1,1,1,1,0},	// 62
			{1,1,1,2,2,4,0},	// 63
			{1,1,1,4,2,2,0},	// 64
			{1,2,1,1,2,4,0},	// 65
			{1,2,1,4,2,1,0},	// 66
			{1,4,1,1,2,2,0},	// 67
			{1,4,1,2,2,1,0},	// 68
			{1,1,2,2,1,4,0},	// 69
			{1,1,2,4,1,2,0},	// 70
			{1,2,2,1,1,4,0},	// 71
			{1,2,2,4,1,1,0},	// 72
			{1,4,2,1,1,2,0},	// 73
			{1,4,2,2,1,1,0},	// 74
			{2,4,1,2,1,1,0},	// 75
			{2,2,1,1,1,4,0},	// 76
			{4,1,3,1,1,1,0},	// 77
			{2,4,1,1,1,2,0},	// 78
			{1,3,4,1,1,1,0},	// 79
			{1,1,1,2,4,2,0},	// 80
			{1,2,1,1,4,2,0},	// 81
			{1,2,1,2,4,1,0},	// 82
			{1,1,4,2,1,2,0},	// 83
			{1,2,4,1,1,2,0},	// 84
			{1,2,4,2,1,1,0},	// 85
			{4,1,1,2,1,2,0},	// 86
			{4,2,1,1,1,2,0},	// 87
			{4,2,1,2,1,1,0},	// 88
			{2,1,2,1,4,1,0},	// 89
			{2,1,4,1,2,1,0},	// 90
			{4,1,2,1,2,1,0},	// 91
			{1,1,1,1,4,3,0},	// 92
			{1,1,1,3,4,1,0},	// 93
			{1,3,1,1,4,1,0},	// 94
			{1,1,4,1,1,3,0},	// 95
			{1,1,4,3,1,1,0},	// 96
			{4,1,1,1,1,3,0},	// 97
			{4,1,1,3,1,1,0},	// 98
			{1,1,3,1,4,1,0},	// 99
			{1,1,4,1,3,1,0},	// 100
			{3,1,1,1,4,1,0},	// 101
			{4,1,1,1,3,1,0},	// 102
			{2,1,1,4,1,2,0},	// 103
			{2,1,1,2,1,4,0},	// 104
			{2,1,1,2,3,2,0},	// 105
			{2,3,3,1,1,1,2}		// 106
		};
	} ;
}
