/*
 * Prints every page of a document on one printer job, one page per sheet. The constructor stores
 * the print options and gets a PrintDocument from PrintManager with PrintDocumentPage as its page
 * handler. Print starts the job only when the document has pages, and the printing system then
 * calls PrintDocumentPage once per sheet. The shared m_PageNumber counter picks the page to draw,
 * and HasMorePages ends the job after the last page. Each page may get a background image, is
 * turned and shrunk to fit inside the margins, is centred on the sheet, and may be stamped.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using GALRANIA.Common;
using Kofax.Eclipse.Base;
using System.IO;

namespace CB_ReportGenerator.Print.Document
{
	internal class DocumentToPrinter
	{
		#region Private fields

		private readonly PrintDocument m_PrintDocument;
		private readonly bool m_Stamp;
		private readonly string m_BackgroundImage;
		private readonly bool m_AutoRotate;
		private readonly float m_MarginCm;
		private readonly Kofax.Eclipse.Base.IDocument m_Document;

		/// <summary>
		/// One-based number of the next page to draw; it starts at 1 and PrintDocumentPage moves it
		/// forward after each sheet.
		/// </summary>
		private int m_PageNumber;
		
		#endregion

		#region Internal methods

		internal DocumentToPrinter(bool stamp, string printerName, string documentName, int copies, bool landscape, byte[] printerSettings, string backgroundImage, bool autoRotate, float marginCm, Kofax.Eclipse.Base.IDocument document)
		{
			m_Stamp = stamp;
			m_BackgroundImage = backgroundImage;
			m_AutoRotate = autoRotate;
			m_MarginCm = marginCm;
			m_Document = document;
			m_PageNumber = 1;

			m_PrintDocument = PrintManager.PrintDocument(printerName, documentName, copies, landscape, printerSettings, PrintDocumentPage);
		}//DocumentToPrinter

		internal void Print()
		{
			// An empty document is skipped, so PrintDocumentPage never asks for a page that does
			// not exist.
			if (0 < m_Document.PageCount)
			{
				m_PrintDocument.Print();
			}
		}//Print

		#endregion

		#region Private methods

		private void PrintDocumentPage(object sender, PrintPageEventArgs e)
		{
			e.Graphics.PageUnit = GraphicsUnit.Pixel;
			e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

			// HardMarginX is in hundredths of an inch, so multiplying by 0.0254 gives centimetres.
			// It is negated to move the drawing origin from the printable-area corner back to the
			// sheet corner.
			var offsetX = -e.PageSettings.HardMarginX * 0.0254f;
			var offsetY = -e.PageSettings.HardMarginY * 0.0254f;
			var offsetYforImage = offsetY;
			// PaperSize is in hundredths of an inch, so multiplying by 0.0254 gives centimetres.
			// Width and height are swapped in landscape so the size matches the turned sheet.
			Size paperSizePX = e.PageSettings.Landscape ? new Size(Utilities.CmToPixelsV(e.Graphics, e.PageSettings.PaperSize.Height * 0.0254f), Utilities.CmToPixelsH(e.Graphics, e.PageSettings.PaperSize.Width * 0.0254f)) :
				new Size(Utilities.CmToPixelsH(e.Graphics, e.PageSettings.PaperSize.Width * 0.0254f), Utilities.CmToPixelsV(e.Graphics, e.PageSettings.PaperSize.Height * 0.0254f));

			// This is the area left inside the margin on every side. For example, an A4 portrait
			// sheet of 827×1169 with a 1 cm margin gives 19.0×27.7 cm.
			SizeF maxSize = e.PageSettings.Landscape ? new SizeF((e.PageSettings.PaperSize.Height * 0.0254f) - m_MarginCm * 2, (e.PageSettings.PaperSize.Width * 0.0254f) - m_MarginCm * 2) :
				new SizeF((e.PageSettings.PaperSize.Width * 0.0254f) - m_MarginCm * 2, (e.PageSettings.PaperSize.Height * 0.0254f) - m_MarginCm * 2);

			if (!string.IsNullOrEmpty(m_BackgroundImage))
			{
				// A missing background file raises an exception instead of printing the page
				// without it.
				if (!File.Exists(m_BackgroundImage))
					throw new Exception("File not found " + m_BackgroundImage);

				Image bkg = Image.FromFile(m_BackgroundImage);
				e.Graphics.DrawImage(bkg, Utilities.CmToPixelsH(e.Graphics, offsetX + m_MarginCm), Utilities.CmToPixelsV(e.Graphics, offsetYforImage + m_MarginCm));
				bkg.Dispose();
			}

			var currentTiff = new Tiff(m_Document.GetPage(m_PageNumber).OutputFileName);
			// The page is turned only when it is too big and is upright where the area is wide, or
			// the other way round. For example, a 29.7×21 cm page on a 19×27.7 area is turned by
			// 270°.
			if (m_AutoRotate && (currentTiff.SizeCm.Width > maxSize.Width || currentTiff.SizeCm.Height > maxSize.Height) && (currentTiff.SizeCm.Height > currentTiff.SizeCm.Width != maxSize.Height > maxSize.Width))
				currentTiff.Bitmap = BitmapExt.Rotate(currentTiff.Bitmap, RotateFlipType.Rotate270FlipNone, 1);

			float zoomRatio = 1;
			if (currentTiff.SizeCm.Width > maxSize.Width || currentTiff.SizeCm.Height > maxSize.Height)
			{
				float zoomRatioWidth = maxSize.Width / currentTiff.SizeCm.Width;
				float zoomRatioHeight = maxSize.Height / currentTiff.SizeCm.Height;
				// The smaller ratio keeps the aspect ratio and fits both sides. Pages that already
				// fit keep a ratio of 1 and are never enlarged.
				zoomRatio = zoomRatioWidth < zoomRatioHeight ? zoomRatioWidth : zoomRatioHeight;
			}

			// This changes image pixels into device pixels. With a ratio of 1, a 300 dpi image on
			// a 600 dpi device gives 2 device pixels per image pixel.
			var zoomRatioX = zoomRatio / currentTiff.XResolution * e.Graphics.DpiX;
			var zoomRatioY = zoomRatio / currentTiff.YResolution * e.Graphics.DpiY;

            var width = (int)(zoomRatioX * currentTiff.SizePx.Width);
			var height = (int)(zoomRatioY * currentTiff.SizePx.Height);

			// The page is centred on the whole sheet, then shifted by the hard-margin offset,
			// because drawing starts at the printable-area corner.
			var imgX = (paperSizePX.Width - width) / 2 + Utilities.CmToPixelsH(e.Graphics, offsetX);
			var imgY = (paperSizePX.Height - height) / 2 + Utilities.CmToPixelsV(e.Graphics, offsetY);

			e.Graphics.DrawImage(currentTiff.Bitmap, new Rectangle(imgX, imgY, width, height), new Rectangle(Point.Empty, currentTiff.SizePx), GraphicsUnit.Pixel);
			currentTiff.DisposeBitmap();

			if (m_Stamp)
			{
				PrintManager.Stamp(e.Graphics, paperSizePX);
			}

			// The counter is raised before the test. With 3 pages, it reaches 4 after the third
			// sheet, so the job ends.
			e.HasMorePages = ++m_PageNumber <= m_Document.PageCount;
		}//PrintDocumentPage

		#endregion
	}//DocumentToPrinter
}
