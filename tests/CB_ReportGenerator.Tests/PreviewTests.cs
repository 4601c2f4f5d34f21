/*
 * Opens the preview twice, by the plain and the frames button, for a report holding one large text
 * item. In each preview it checks the page image, the zoom menu, the pan tool and the cursor
 * status. Ink counts dark pixels of the full page image: the plain page must show some ink, and
 * the framed page must show more.
 */
using System.Drawing;
using System.Windows.Forms;
using CB_ReportGenerator.Controls;
using CB_ReportGenerator.Lists.Text;
using CB_ReportGenerator_3._3.Dialogs;
using Xunit;
using static CB_ReportGenerator.Tests.Dialogs;

namespace CB_ReportGenerator.Tests
{
    [Collection("Dialogs")]
    public class PreviewTests
    {
        /// <summary>
        /// Samples every second pixel in both directions, a quarter of the page, and counts those
        /// with a brightness below 0.9 as ink; the counts are only compared with each other.
        /// </summary>
        static int Ink(Bitmap page)
        {
            int count = 0;
            for (int y = 0; y < page.Height; y += 2)
                for (int x = 0; x < page.Width; x += 2)
                    count += page.GetPixel(x, y).GetBrightness() < 0.9f ? 1 : 0;
            return count;
        }

        [Fact]
        public void PreviewShowsTheFirstPageWithZoomPanAndStatus()
        {
            // The text is quoted, so it is stored as a literal and prints PREVIEW as is.
            TextSettings text = new TextSettings { Text = "\"PREVIEW\"", Font = new Font("Arial", 40) };
            text.PrintItem.LeftCm = text.PrintItem.TopCm = 2;
            text.PrintItem.HeightCm = 2;
            // One count per button, filled inside the modal handler and compared only after both
            // previews have closed.
            int[] ink = new int[2];
            Setup(Connector(stored => stored.StandardItems = new[] { text }), dialog =>
            {
                string[] buttons = { "btnPreview", "btnPreviewFrames" };
                for (int i = 0; i < 2; i++)
                {
                    Modal<PreviewDialog>(() => Press(dialog, buttons[i]), preview =>
                    {
                        DrawSelection view = Get<DrawSelection>(Get<DrawClip>(preview, "imgPage"), "imgPage");
                        ImageCleaner page = Get<ImageCleaner>(view, "imgPage");
                        ink[i] = Ink(Get<Bitmap>(page, "m_ImageFull"));
                        // The page first opens fitted, below full size.
                        Assert.True(page.ZoomScale < 1);

                        Raise(view, "mnuScale200_ItemClick");
                        Assert.Equal(2f, page.ZoomScale);
                        Assert.Equal(" 200% ", Get<DevExpress.XtraBars.BarItem>(view, "barMenuScale").Caption);
                        Raise(view, "mnuRadScale100_ItemClick");
                        Assert.Equal(1f, page.ZoomScale);

                        // The pan tool, with its own cursor, moves the page with the mouse.
                        Cursor select = page.Cursor;
                        Raise(view, "mnuRadPan_ItemClick");
                        Assert.NotSame(select, page.Cursor);
                        Point before = Get<Point>(page, "m_ImagePosition");
                        On(page, "MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 200, 200, 0));
                        On(page, "MouseMove", new MouseEventArgs(MouseButtons.Left, 0, 150, 120, 0));
                        On(page, "MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 150, 120, 0));
                        // Dragging from (200, 200) to (150, 120) moves the image position by the
                        // same offsets, -50 and -80.
                        Assert.Equal(new Point(before.X - 50, before.Y - 80), Get<Point>(page, "m_ImagePosition"));

                        // The status bar tells where the cursor is on the page.
                        On(page, "MouseMove", new MouseEventArgs(MouseButtons.None, 0, 10, 10, 0));
                        Assert.Equal("Cursor (Left, Top):", Get<DevExpress.XtraBars.BarItem>(view, "barLabelCursorTopLeft").Caption);
                        // Both coordinates have two decimals, either decimal sign, and the
                        // region's unit, cm or in.
                        Assert.Matches(@"^\d+[.,]\d\d (cm|in), \d+[.,]\d\d (cm|in)$", Get<DevExpress.XtraBars.BarItem>(view, "barCursorTopLeft").Caption);
                        Press(preview, "btnCancel");
                    });
                }
                Press(dialog, "btnCancel");
            });
            Assert.True(0 < ink[0] && ink[0] < ink[1], ink[0] + " " + ink[1]);
        }
    }
}
