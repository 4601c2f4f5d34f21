using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CB_ReportGenerator.Lists;
using CB_ReportGenerator.Lists.Image;
using CB_ReportGenerator_3._3.Dialogs;
using DevExpress.XtraBars;
using GALRANIA.Common;
using Host;
using Kofax.Eclipse.Base;
using Xunit;

namespace CB_ReportGenerator.Tests
{
    // Windows open one at a time, on one thread.
    [CollectionDefinition("Dialogs", DisableParallelization = true)]
    public class DialogsCollection { }

    /// <summary>
    /// What the dialog tests share: the example batch through the host's own objects
    /// (example/Host/HostObjects.cs), the connector's Setup as the host calls it, and modal windows
    /// answered from a timer on the window's own message loop.
    /// </summary>
    static class Dialogs
    {
        internal static readonly string BatchFolder = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../example/batch/Invoices"));

        /// <summary>Where the PDF printer (cups-pdf) puts each job; made here, as cups-pdf makes it only with its first job.</summary>
        internal static string PdfFolder => Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF")).FullName;

        /// <summary>
        /// A print-out to tell apart from any other: an item whose image is a black square, 8 cm wide
        /// and high, 1 cm from the top left of the page.
        /// </summary>
        internal static ImageFromAFileSettings BlackSquare()
        {
            string black = Path.Combine(Path.GetTempPath(), "black-square.png");
            using (Bitmap square = new Bitmap(8, 8))
            {
                using (Graphics graphics = Graphics.FromImage(square))
                {
                    graphics.Clear(Color.Black);
                }
                square.Save(black, ImageFormat.Png);
            }
            ImageFromAFileSettings item = new ImageFromAFileSettings { ImageFileName = black };
            item.PrintItem = new ListPrintItem(8, 8) { LeftCm = 1, TopCm = 1 };
            return item;
        }

        /// <summary>The first PDF printed since before whose first page shows the black square; null after 60 seconds.</summary>
        internal static string WaitForBlackSquare(string[] before)
        {
            for (DateTime end = DateTime.Now.AddSeconds(60); DateTime.Now < end; System.Threading.Thread.Sleep(500))
            {
                foreach (string pdf in Directory.GetFiles(PdfFolder, "*.pdf").Except(before))
                {
                    if (ShowsBlackSquare(pdf))
                    {
                        return pdf;
                    }
                }
            }
            return null;
        }

        /// <summary>Whether the PDF's first page shows the black square where it was put.</summary>
        internal static bool ShowsBlackSquare(string pdf)
        {
            // At 1 pixel a centimetre (2.54 dpi): pixels 2 to 8 lie inside the square, 12 outside it.
            string png = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(pdf));
            System.Diagnostics.Process.Start("pdftoppm", "-r 2.54 -png -singlefile \"" + pdf + "\" \"" + png + "\"").WaitForExit();
            if (!File.Exists(png + ".png"))
            {
                return false;
            }
            using (Bitmap page = new Bitmap(png + ".png"))
            {
                return page.GetPixel(2, 2).GetBrightness() < 0.2f && page.GetPixel(8, 8).GetBrightness() < 0.2f && page.GetPixel(12, 12).GetBrightness() > 0.8f;
            }
        }

        /// <summary>A private field of a window or control, by its designer name.</summary>
        internal static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); null != type; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (null != field)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new ArgumentException(name);
        }

        /// <summary>Clicks an enabled button, as the mouse does (PerformClick passes over a button that takes no focus).</summary>
        internal static void Press(object owner, string name)
        {
            Button button = Get<Button>(owner, name);
            Assert.True(button.Enabled, name + " disabled");
            On(button, "Click", EventArgs.Empty);
        }

        /// <summary>Raises an event of a control as the control itself does (OnClick, OnMouseDoubleClick, ...).</summary>
        internal static void On(Control control, string name, EventArgs e)
        {
            control.GetType().GetMethod("On" + name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>The text of a message box (Mono's message box form paints it).</summary>
        internal static string MessageText(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box);
        }

        /// <summary>Calls a private handler, as its control or menu item does.</summary>
        internal static void Raise(object owner, string handler, EventArgs e = null)
        {
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { null, e });
        }

        /// <summary>The commands of a menu link, those of its sub-menus included.</summary>
        internal static IEnumerable<BarButtonItem> Items(BarItemLink link)
        {
            BarSubItem sub = link.Item as BarSubItem;
            return null == sub ? new[] { (BarButtonItem)link.Item } : sub.ItemLinks.Cast<BarItemLink>().SelectMany(Items);
        }

        /// <summary>
        /// Runs open, which shows a modal window of type T, and hands that window to answer once it
        /// shows; answer closes it. Whatever window is still open after 30 seconds is closed and the
        /// test fails. An exception in answer closes the window and is thrown here.
        /// </summary>
        internal static void Modal<T>(Action open, Action<T> answer) where T : Form
        {
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            DateTime deadline = DateTime.Now.AddSeconds(30);
            bool answered = false;
            Exception error = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    List<Form> opened = Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.Visible).ToList();
                    if (DateTime.Now > deadline)
                    {
                        error = error ?? new TimeoutException(typeof(T).Name + " left open");
                        opened.ForEach(f => f.Close());
                    }
                    else if (!answered && 0 < opened.Count)
                    {
                        answered = true;
                        try
                        {
                            Assert.True(opened[0] is T, opened[0].Text + ": " + MessageText(opened[0]));
                            answer((T)opened[0]);
                        }
                        catch (Exception ex)
                        {
                            error = ex;
                            opened[0].Close();
                        }
                    }
                };
                timer.Start();
                open();
            }
            if (null != error)
            {
                throw new Exception(error.Message, error);
            }
            Assert.True(answered, typeof(T).Name + " did not open");
        }

        /// <summary>A connector as the host loads it, from a settings file: the defaults, as change leaves them.</summary>
        internal static ExportConnector Connector(Action<ReportSettings> change = null)
        {
            ExportConnector connector = new ExportConnector();
            connector.DeserializeSettings(new MemoryStream());
            ReportSettings settings = Saved(connector);
            change?.Invoke(settings);
            MemoryStream file = new MemoryStream();
            settings.Serialize(ExportConnector.StringId, file);
            file.Position = 0;
            connector.DeserializeSettings(file);
            return connector;
        }

        /// <summary>The host's setup: the dialog, answered by answer; then the settings it keeps.</summary>
        internal static ReportSettings Setup(ExportConnector connector, Action<SetupDialog> answer, string serialNumber = "")
        {
            Job job = new Job(BatchFolder);
            IDictionary<string, string> releaseData = new Dictionary<string, string> { { "CurrentBatchName", job.Batch.Name } };
            Modal(() => connector.Setup(new List<IExporter>(), job, releaseData, new LicenseData { SerialNumber = serialNumber }), answer);
            return Saved(connector);
        }

        /// <summary>The settings the host would store.</summary>
        internal static ReportSettings Saved(ExportConnector connector)
        {
            MemoryStream stream = new MemoryStream();
            connector.SerializeSettings(stream);
            stream.Position = 0;
            return (ReportSettings)new ReportSettings().Deserialize(new Deserializer(stream));
        }
    }
}
