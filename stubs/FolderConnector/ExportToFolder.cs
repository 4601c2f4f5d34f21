// Stand-in for the host's own export connectors, which can't be had here: a plain connector,
// working page by page, that copies each page file it is given into a folder. Its settings hold
// that folder; its Setup asks for it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Kofax.Eclipse.Base;

namespace FolderConnector
{
    public class ExportToFolder : IReleaseScript2
    {
        private string m_Folder = DefaultFolder;
        private string m_BatchName;
        private int m_DocumentNumber;

        /// <summary>The folder an empty settings stream gives: Export in the user's home folder.</summary>
        public static string DefaultFolder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Export");

        public Guid Id => new Guid("9AC3FD0C-5753-42fc-907A-587948AC9585");
        public string Name => "Folder";
        public string Description => "Copies each page into a folder.";
        public ReleaseMode WorkingMode => ReleaseMode.SinglePage;
        public bool IsSupported(ReleaseMode mode) => mode == WorkingMode;

        /// <summary>The settings are the folder, as UTF-8 text.</summary>
        public void DeserializeSettings(Stream input)
        {
            MemoryStream buffer = new MemoryStream();
            input.CopyTo(buffer);
            m_Folder = 0 == buffer.Length ? DefaultFolder : Encoding.UTF8.GetString(buffer.ToArray());
        }

        public void SerializeSettings(Stream output)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(m_Folder);
            output.Write(bytes, 0, bytes.Length);
        }

        /// <summary>Asks for the folder.</summary>
        public void Setup(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData)
        {
            using (Form form = new Form())
            {
                TextBox txtFolder = new TextBox { Name = "txtFolder", Text = m_Folder, Location = new Point(12, 12), Width = 360 };
                Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(216, 44) };
                Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(297, 44) };
                form.Text = "Export folder";
                form.ClientSize = new Size(384, 80);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.Controls.AddRange(new Control[] { txtFolder, btnOK, btnCancel });
                form.AcceptButton = btnOK;
                form.CancelButton = btnCancel;
                if (DialogResult.OK == form.ShowDialog())
                {
                    m_Folder = txtFolder.Text;
                }
            }
        }

        public void CustomizeSettings(IList<IExporter> exporters, IJob job, IApplication licenseData)
        {
        }

        public object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData, IApplication licenseData)
        {
            Directory.CreateDirectory(m_Folder);
            return null;
        }

        public object StartBatch(IBatch batch)
        {
            m_BatchName = batch.Name;
            return null;
        }

        public object StartDocument(IDocument document)
        {
            m_DocumentNumber = document.Number;
            return null;
        }

        /// <summary>Copies the page as &lt;batch&gt;_&lt;document&gt;_&lt;page&gt; with its own extension, e.g. Invoices_0001_001.tif.</summary>
        public void Release(IPage page)
        {
            string name = string.Format("{0}_{1:0000}_{2:000}{3}", m_BatchName, m_DocumentNumber, page.Number, Path.GetExtension(page.OutputFileName));
            File.Copy(page.OutputFileName, Path.Combine(m_Folder, name), true);
        }

        public void EndDocument(IDocument document, object handle, ReleaseResult result)
        {
        }

        public void EndBatch(IBatch batch, object handle, ReleaseResult result)
        {
        }

        public void EndRelease(object handle, ReleaseResult result)
        {
        }

        public void Release(IDocument document)
        {
            throw new Exception(string.Format("Single-page connector is called like a multipage one: {0}", Name));
        }

        public void Setup(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData)
        {
            throw new Exception("Obsolete method is called: Setup() v1.0");
        }

        public object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData)
        {
            throw new Exception("Obsolete method is called: StartRelease() v1.0");
        }
    }
}
