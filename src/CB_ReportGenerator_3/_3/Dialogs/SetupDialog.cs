/*
 * Runs the report setup dialog for the export connector, built with DevExpress controls. The
 * constructor fills the lookup lists for connectors, printers and index fields, then Display
 * copies a ReportSettings object into the controls; Save copies the controls back. OK validates
 * the document name and saves into the settings object that was passed in. Preview, Print Test
 * Page and Copy each save into a fresh ReportSettings instead, so the caller's object changes only
 * on OK. The report type combo shows one of three stacked panels. Two byte-blob fields carry
 * printer and connector settings edited by sub-dialogs until Save, and the activation events are
 * attached in Load and detached in FormClosing.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using Kofax.Eclipse.Base;

namespace CB_ReportGenerator_3._3.Dialogs
{
    public class SetupDialog : XtraForm
    {
        /// <summary>
        /// The object handed to the constructor: Display reads it at startup, and btnOK_Click is
        /// the only place that Saves into it.
        /// </summary>
        readonly CB_ReportGenerator.ReportSettings m_Settings;
        /// <summary>
        /// Opaque printer settings returned by PrinterSetupDialog. They are reset to an empty array
        /// whenever the printer selection changes, so settings from one printer are never stored
        /// with another printer's name.
        /// </summary>
        byte[] m_PrinterSettings = new byte[0];
        /// <summary>
        /// Captured in Load from the designer caption, which has {0} for the assembly version and
        /// {1} for the licence-mode suffix; InitExportConnectorSettings formats it.
        /// </summary>
        string m_CaptionFormat;
        /// <summary>
        /// Last line height seen, in cm. -1 means none has been recorded yet, so the first
        /// EditValueChanged only records a value and rewrites no column heights.
        /// </summary>
        float m_LineHeightCm = -1;
        readonly IList<IExporter> m_Exporters;
        readonly IJob m_Job;
        readonly List<string> m_IndexFieldNames;
        /// <summary>
        /// Passed to the name evaluators as sample index values when building the preview name.
        /// </summary>
        readonly List<string> m_IndexFieldValues;
        readonly List<string> m_IndexFieldValueNames;
        readonly IDictionary<string, string> m_ReleaseData;
        readonly IApplication m_LicenseData;
        readonly CB_ReportGenerator.ExportConnector m_Connector;
        /// <summary>
        /// Null unless the release data holds "CurrentBatchName". Preview, Preview with Frames and
        /// Print Test Page are enabled only when it is set, because TestBatch reads documents from
        /// it.
        /// </summary>
        readonly IBatch m_Batch;
        /// <summary>
        /// Fixed at construction, so the sample document name does not change from one keystroke to
        /// the next.
        /// </summary>
        readonly DateTime m_SetupStart;
        /// <summary>
        /// Connector blobs keyed by connector Guid. btnConnectorSetup_Click can replace the whole
        /// dictionary through a ref parameter, and Save stores whatever reference is current.
        /// </summary>
        IDictionary<Guid, byte[]> m_ConnectorSettings;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnActivate;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl lblLineCount;
        private DevExpress.XtraEditors.LabelControl lblLineTopUnit;
        private DevExpress.XtraEditors.SpinEdit txtLineTop;
        private DevExpress.XtraEditors.LabelControl lblLineTop;
        private DevExpress.XtraEditors.LabelControl lblLineHeightUnit;
        private DevExpress.XtraEditors.SpinEdit txtLineHeight;
        private DevExpress.XtraEditors.LabelControl lblLineHeight;
        private DevExpress.XtraEditors.GroupControl grpReportLayout;
        private DevExpress.XtraEditors.LabelControl lblPrinterName;
        private DevExpress.XtraEditors.SimpleButton btnPrinterSetup;
        private DevExpress.XtraEditors.ComboBoxEdit lstPrinterName;
        private DevExpress.XtraEditors.GroupControl grpPrinter;
        private DevExpress.XtraEditors.LabelControl lblCopies;
        private DevExpress.XtraEditors.SpinEdit txtCopies;
        private DevExpress.XtraEditors.LabelControl lblPageBackground;
        private DevExpress.XtraEditors.SimpleButton btnPageBackground;
        private DevExpress.XtraEditors.TextEdit txtPageBackground;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox lstExpressIndexField;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colLeft;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colWidth;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMargin;
        private DevExpress.XtraEditors.SpinEdit txtLines;
        private DevExpress.XtraEditors.ComboBoxEdit lstOrientation;
        private DevExpress.XtraEditors.LabelControl lblOrientation;
        private DevExpress.XtraEditors.ComboBoxEdit lstType;
        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.LabelControl lblStandard;
        private DevExpress.XtraTreeList.TreeList lstStandard;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSValue;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSSettings;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.LabelControl lblPrint;
        private DevExpress.XtraEditors.CheckEdit chkAutoRotate;
        private DevExpress.XtraEditors.LabelControl lblMarginUnit;
        private DevExpress.XtraEditors.LabelControl lblMargin;
        private DevExpress.XtraEditors.SpinEdit txtMargin;
        private DevExpress.XtraTab.XtraTabControl tabSettings;
        private DevExpress.XtraTab.XtraTabPage tabReport;
        private DevExpress.XtraTab.XtraTabPage tabExport;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSNumber;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSItem;
        private DevExpress.XtraBars.BarManager barManagerForPopupMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnSAddText;
        private DevExpress.XtraBars.BarButtonItem btnSAddCode128;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraBars.PopupMenu popupMenuSAdd;
        private DevExpress.XtraBars.BarSubItem mnuSBarCode;
        private DevExpress.XtraBars.BarButtonItem btnSAddQrCode;
        private DevExpress.XtraBars.BarButtonItem btnSAddPageOfDocument;
        private DevExpress.XtraBars.BarButtonItem btnSAddImageFromFile;
        private CB_ReportGenerator.Controls.ListPrintItemEditor lstSEditor;
        private DevExpress.XtraEditors.PanelControl panelStandard;
        private DevExpress.XtraEditors.PanelControl panelPrintDocument;
        private DevExpress.XtraEditors.PanelControl panelList;
        private PopupMenu popupMenuHAdd;
        private BarButtonItem btnHAddText;
        private DevExpress.XtraTab.XtraTabControl tabList;
        private DevExpress.XtraTab.XtraTabPage tabHeaderFooter;
        private DevExpress.XtraTab.XtraTabPage tabLines;
        private CB_ReportGenerator.Controls.ListPrintItemEditor lstHEditor;
        private TreeList lstHeaderFooter;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private LabelControl lblColumns;
        private CB_ReportGenerator.Controls.ListPrintItemEditor lstCEditor;
        private PopupMenu popupMenuCAdd;
        private TreeList lstColumns;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn9;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn10;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn11;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        private BarButtonItem btnCAddText;
        private BarButtonItem btnCAddImageFromFile;
        private BarButtonItem btnHAddImageFromFile;
        private BarSubItem mnuHBarCode;
        private BarButtonItem btnHAddCode128;
        private BarSubItem mnuCBarCode;
        private BarButtonItem btnCAddCode128;
        private BarButtonItem btnCAddPageOfDocument;
        private BarButtonItem btnHAddQrCode;
        private BarButtonItem btnCAddQrCode;
        private SimpleButton btnPrint;
        private CheckEdit chkPrint;
        private CheckEdit chkExport;
        private ComboBoxEdit lstResolution;
        private LabelControl lblResolution;
        private LabelControl lblExport;
        private ComboBoxEdit lstConnector;
        private SimpleButton btnConnectorSetup;
        private SimpleButton btnSettings;
        private SimpleButton btnPreview;
        private BarButtonItem mnuCopy;
        private BarButtonItem mnuPaste;
        private PopupMenu popupMenuSettings;
        private SimpleButton btnPreviewFrames;
        private LabelControl lblDocumentName;
        private LabelControl txtSampleDocumentName;
        private SimpleButton btnDocumentName;
        private TextEdit txtDocumentName;
        private PopupMenu popupMenuDocumentDocumentName;
        private PopupMenu popupMenuBatchDocumentName;

        /// <summary>
        /// Pushes every setting into its control. It is called once from the constructor and again
        /// by Paste, and it overwrites all of the user's unsaved edits.
        /// </summary>
        void Display(CB_ReportGenerator.ReportSettings settings)
        {
            lstPrinterName.Text = settings.PrinterName;
            chkPrint.Checked = settings.Print;
            txtCopies.Value = settings.Copies;
            lstOrientation.SelectedIndex = settings.Landscape ? 1 : 0;
            // Assigned after the printer name, because lstPrinterName_SelectedIndexChanged clears
            // m_PrinterSettings when the selection changes.
            m_PrinterSettings = settings.PrinterSettings;
            txtPageBackground.Text = settings.PageBackground;
            // Setting the index fires lstType_SelectedIndexChanged, which switches panels and
            // preview buttons before the name and lists below are loaded. The name assignment that
            // follows refreshes the sample name again.
            lstType.SelectedIndex = settings.ReportType;
            // A List report stores a batch-level name and the other types store a per-document
            // name, so the matching evaluator localizes it. The DocumentName property applies the
            // reverse Normalize on save.
            txtDocumentName.Text = CB_ReportGenerator.ReportSettings.ReportTypeList == settings.ReportType ? CB_ReportGenerator.EvaluateBatchDocumentName.Instance.Localize(settings.DocumentName) : CB_ReportGenerator.EvaluateDocumentDocumentName.Instance.Localize(settings.DocumentName);
            lstSEditor.EditorItems = settings.StandardItems;
            txtLines.Value = settings.LineCount;
            // Stored values are in centimetres. CmToLocal converts them into the unit shown, which
            // the constructor labels "in" on non-metric regions.
            txtLineTop.Value = GALRANIA.Common.Utilities.CmToLocal(settings.LineTopCm);
            // Setting this fires txtLineHeight_EditValueChanged. On a Paste it can rewrite heights
            // of the column items still in the editor, which the ListItems assignment two lines
            // down then replaces.
            txtLineHeight.Value = GALRANIA.Common.Utilities.CmToLocal(settings.LineHeightCm);
            lstCEditor.EditorItems = settings.ListItems;
            lstHEditor.EditorItems = settings.HeaderItems;

            chkAutoRotate.Checked = settings.PrintFit;
            txtMargin.Value = GALRANIA.Common.Utilities.CmToLocal(settings.PrintMarginCm);
            chkExport.Checked = settings.Export;
            // Shown as text in a fixed list of resolutions. Save parses it back with
            // Convert.ToInt32.
            lstResolution.Text = Convert.ToString(settings.ExportResolution);
            // Only a connector whose Guid is in the loaded list is selected. If none matches, the
            // previous selection stays, and with none Save keeps the settings' connector.
            foreach (GALRANIA.Common.ConnectorInfo ci in lstConnector.Properties.Items)
            {
                if (ci.Guid.Equals(settings.Connector))
                {
                    lstConnector.SelectedItem = ci;
                    break;
                }
            }
            // Only the reference is kept. Connector setup may swap it for a new dictionary.
            m_ConnectorSettings = settings.ConnectorSettings;
        }

        /// <summary>
        /// Trims the name box and runs it through the evaluator chosen by the current report type.
        /// btnOK_Click reads it only to see whether Normalize throws, which marks the name as
        /// invalid.
        /// </summary>
        string DocumentName
        {
            get
            {
                return CB_ReportGenerator.ReportSettings.ReportTypeList != lstType.SelectedIndex ? CB_ReportGenerator.EvaluateDocumentDocumentName.Instance.Normalize(txtDocumentName.Text.Trim()) : CB_ReportGenerator.EvaluateBatchDocumentName.Instance.Normalize(txtDocumentName.Text.Trim());
            }
        }

        /// <summary>
        /// Copies the controls into the given settings. OK passes m_Settings, and Preview, Print
        /// and Copy pass a new instance. Fields are written in order, so an exception partway
        /// leaves the earlier fields already assigned.
        /// </summary>
        void Save(CB_ReportGenerator.ReportSettings settings)
        {
            settings.PrinterName = lstPrinterName.Text.Trim();
            settings.Print = chkPrint.Checked;
            settings.Copies = (int)txtCopies.Value;
            // Index 1 is "Landscape" in the orientation list, and index 0 is "Portrait".
            settings.Landscape = 1 == lstOrientation.SelectedIndex;
            settings.PrinterSettings = m_PrinterSettings;
            settings.PageBackground = txtPageBackground.Text.Trim();
            settings.ReportType = lstType.SelectedIndex;
            settings.DocumentName = DocumentName;
            settings.StandardItems = IListPrintItem(lstSEditor.EditorItems);
            settings.LineCount = (int)txtLines.Value;
            settings.LineTopCm = GALRANIA.Common.Utilities.LocalToCm(txtLineTop.Value);
            settings.LineHeightCm = GALRANIA.Common.Utilities.LocalToCm(txtLineHeight.Value);
            settings.ListItems = IListPrintItem(lstCEditor.EditorItems);
            settings.HeaderItems = IListPrintItem(lstHEditor.EditorItems);

            settings.PrintFit = chkAutoRotate.Checked;
            settings.PrintMarginCm = GALRANIA.Common.Utilities.LocalToCm(txtMargin.Value);
            settings.Export = chkExport.Checked;
            // Convert.ToInt32 throws FormatException for empty or non-numeric text. Callers catch
            // it and show the message.
            settings.ExportResolution = Convert.ToInt32(lstResolution.Text);
            // With no connector selected, the Connector field is left as it was: the caller's
            // value for m_Settings, or the default for a fresh object.
            if (null != lstConnector.SelectedItem)
            {
                settings.Connector = ((GALRANIA.Common.ConnectorInfo)lstConnector.SelectedItem).Guid;
            }
            settings.ConnectorSettings = m_ConnectorSettings;
        }

        /// <summary>
        /// Casts each editor item to IListPrintItem into a new array of the same length. An empty
        /// list gives an empty array, and an item that does not implement the interface throws
        /// InvalidCastException.
        /// </summary>
        static CB_ReportGenerator.Lists.IListPrintItem[] IListPrintItem(IList<CB_ReportGenerator.Controls.IListEditorItem> items)
        {
            var res = new CB_ReportGenerator.Lists.IListPrintItem[items.Count];
            for (int i = 0; i < items.Count; ++i)
                res[i] = (CB_ReportGenerator.Lists.IListPrintItem)items[i];
            return res;
        }

        /// <summary>
        /// The order matters here. InitializeComponent creates the controls. The lookup lists and
        /// editor parameters are then filled, and Display runs last so the connector and printer
        /// lists exist when the settings are matched against them.
        /// </summary>
        internal SetupDialog(CB_ReportGenerator.ReportSettings settings, CB_ReportGenerator.ExportConnector connector, IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData)
        {
            m_Settings = settings;
            InitializeComponent();
            // All three report panels are stacked at panelStandard's position and stretched to the
            // bottom of the group box less one pixel. With the designer sizes, 431 - 120 - 1 gives
            // each panel a height of 310. lstType then makes exactly one of them visible.
            panelList.Location = panelPrintDocument.Location = panelStandard.Location;
            panelPrintDocument.Size = panelList.Size = panelStandard.Size = new Size(panelStandard.Width, grpReportLayout.Height - panelStandard.Top - 1);
            m_Exporters = exporters;
            m_Job = job;
            m_Batch = null;
            // The connector and the live batch are captured only when the release data names a
            // current batch. btnPrint_Click uses m_Connector, and that button is enabled only when
            // m_Batch, set in this same branch, is non-null.
            if (releaseData.ContainsKey("CurrentBatchName"))
            {
                m_Connector = connector;
                m_Batch = job.GetBatch(releaseData["CurrentBatchName"]);
            }
            m_IndexFieldNames = new List<string>();
            m_IndexFieldValues = new List<string>();
            m_IndexFieldValueNames = new List<string>();
            // A job with null IndexFields leaves all three lists empty, so the name menus and list
            // editors get no index fields.
            if (null != job.IndexFields)
            {
                foreach (var indexField in job.IndexFields)
                {
                    m_IndexFieldNames.Add(indexField.Label);
                    m_IndexFieldValues.Add("@" + indexField.Label);
                    m_IndexFieldValueNames.Add("{@" + indexField.Label + "}");
                }
            }
            m_ReleaseData = releaseData;
            m_LicenseData = licenseData;

            barManagerForPopupMenu.ForceLinkCreate();
            m_SetupStart = DateTime.Now;
            // Builds the batch-name and document-name insert menus from the index field labels.
            // btnDocumentName_Click later picks between them by report type.
            CB_ReportGenerator.EvaluateBatchDocumentName.Instance.UpdateMenu(popupMenuBatchDocumentName, popupMenuBatchDocumentName_ItemClick, m_IndexFieldNames);
            CB_ReportGenerator.EvaluateDocumentDocumentName.Instance.UpdateMenu(popupMenuDocumentDocumentName, popupMenuDocumentDocumentName_ItemClick, m_IndexFieldNames);

            // The designer labels say "cm". Non-metric regions show "in", matching what CmToLocal
            // and LocalToCm convert to.
            if (!RegionInfo.CurrentRegion.IsMetric)
            {
                foreach (var ctrl in new Control[] { lblLineTopUnit, lblLineHeightUnit, lblMarginUnit })
                {
                    ctrl.Text = "in";
                }
            }
            foreach (GALRANIA.Common.ConnectorInfo ci in GALRANIA.Common.Utilities.LoadConnectorInfo(CB_ReportGenerator.ExportConnector.StringId))
            {
                lstConnector.Properties.Items.Add(ci);
            }
            // The default-printer entry is added first. The installed printers are sorted in a
            // throwaway ComboBoxEdit and appended after it, so the default entry stays at the top
            // and is not sorted in among them.
            lstPrinterName.Properties.Items.Add(GALRANIA.Common.Utilities.DefaultPrinter);
            ComboBoxEdit printerList = new ComboBoxEdit();
            printerList.Properties.Sorted = true;
            printerList.Properties.Items.AddRange(PrinterSettings.InstalledPrinters);
            lstPrinterName.Properties.Items.AddRange(printerList.Properties.Items);
            lstSEditor.Parameters = new CB_ReportGenerator.Lists.ListsSetupParameters(CB_ReportGenerator.Lists.ListsSetupParameters.ListType.Standard, m_IndexFieldNames);
            lstHEditor.Parameters = new CB_ReportGenerator.Lists.ListsSetupParameters(CB_ReportGenerator.Lists.ListsSetupParameters.ListType.Header, m_IndexFieldNames);
            lstCEditor.Parameters = new CB_ReportGenerator.Lists.ListsSetupParameters(CB_ReportGenerator.Lists.ListsSetupParameters.ListType.Column, m_IndexFieldNames);
            // Removes the two placeholder nodes the designer adds to each tree before Display
            // loads the real items.
            lstSEditor.Items.ClearNodes();
            lstHEditor.Items.ClearNodes();
            lstCEditor.Items.ClearNodes();
            Display(m_Settings);
        }

        /// <summary>
        /// Limits the form to the working area of its screen, fixes the designer size as the
        /// minimum, caps the height at 750 and centres the form vertically. For a working area 1040
        /// pixels tall starting at 0: Height = 750, and Top = (1040 - 750) / 2 = 145.
        /// </summary>
        void SetupDialog_Load(object sender, EventArgs e)
        {
            var screen = Screen.FromControl(this);
            MaximumSize = new Size(screen.WorkingArea.Width, screen.WorkingArea.Height);
            MinimumSize = new Size(Size.Width, Size.Height);
            Height = Math.Min(750, MaximumSize.Height);
            Top = screen.WorkingArea.Top + (MaximumSize.Height - Height) / 2;

            // Must run before InitExportConnectorSettings, which overwrites Text with the
            // formatted caption. Reading Text later would lose the {0} and {1} placeholders.
            m_CaptionFormat = Text;
            // These are static events. FormClosing removes the handlers so a closed dialog is not
            // kept alive or updated by later activation changes.
            GALRANIA.Common.ExportConnectorSettings.Activated += OnActivated;
            GALRANIA.Common.ExportConnectorSettings.Expired += OnExpired;
            InitExportConnectorSettings();
        }

        void SetupDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            GALRANIA.Common.ExportConnectorSettings.Activated -= OnActivated;
            GALRANIA.Common.ExportConnectorSettings.Expired -= OnExpired;
        }

        /// <summary>
        /// Lets the user pick a background image, starting in the folder of the current path when
        /// that path can be parsed.
        /// </summary>
        void btnPageBackground_Click(object sender, EventArgs e)
        {
            var dlg = new OpenFileDialog
            {
                CheckFileExists = true,
                Filter = "All Picture files|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.tif;*.tiff|Bitmap Files|*.bmp|GIF|*.gif|JPEG|*.jpg;*.jpeg|PNG|*.png|TIFF|*.tif;*.tiff",
                Title = "Select the image to draw on B&W images"
            };
            // GetDirectoryName can throw on a malformed path. The exception is swallowed so the
            // file dialog still opens, with its default folder.
            try
            {
                dlg.InitialDirectory = Path.GetDirectoryName(txtPageBackground.Text);
            }
            catch (Exception)
            {
            }
            dlg.FileName = txtPageBackground.Text;
            if (DialogResult.OK == dlg.ShowDialog())
            {
                txtPageBackground.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// Opens the activation dialog only under the same condition that makes the button enabled.
        /// The caption and button refresh through the Activated event, not here.
        /// </summary>
        void btnActivate_Click(object sender, EventArgs e)
        {
            if (GALRANIA.Common.ExportConnectorSettings.Instance.ExpressActivated)
            {
                if (!GALRANIA.Common.ExportConnectorSettings.Instance.IsActivated ||
                    GALRANIA.Common.ExportConnectorSettings.Instance.IsExpiring)
                {
                    GALRANIA.Common.ActivationDialog actvDlg = new GALRANIA.Common.ActivationDialog(m_LicenseData);
                    actvDlg.ActivationCode = GALRANIA.Common.ExportConnectorSettings.Instance.ActivationCode;
                    actvDlg.ShowDialog();
                }
            }
        }

        void OnActivated(object sender, EventArgs e)
        {
            InitExportConnectorSettings();
        }

        void OnExpired(object sender, EventArgs e)
        {
            InitExportConnectorSettings();
        }

        /// <summary>
        /// Recomputes the Activate button and the caption from the licence state. Caption suffix
        /// {1} is " - Trial mode (Expired)" when expiring and expired, " - Trial mode" when only
        /// expiring, " - Demonstration mode" when not activated, and empty otherwise.
        /// </summary>
        void InitExportConnectorSettings()
        {
            btnActivate.Visible = !GALRANIA.Common.ExportConnectorSettings.Instance.IsActivated || GALRANIA.Common.ExportConnectorSettings.Instance.IsExpiring;
            btnActivate.Enabled = GALRANIA.Common.ExportConnectorSettings.Instance.ExpressActivated && btnActivate.Visible;
            this.Text = String.Format(m_CaptionFormat, GALRANIA.Common.Utilities.GetAssemblyVersion(GetType()), GALRANIA.Common.ExportConnectorSettings.Instance.IsExpiring ? " - Trial mode" + (GALRANIA.Common.ExportConnectorSettings.Instance.IsExpired ? " (Expired)" : "") : (GALRANIA.Common.ExportConnectorSettings.Instance.IsActivated ? "" : " - Demonstration mode"));
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            // DialogResult is cleared first so the OK button does not close the form unless Save
            // succeeds; any exception, including the one thrown for an invalid name, is shown and
            // leaves the dialog open with the name box focused.
            DialogResult = DialogResult.None;
            try
            {
                try
                {
                    // The value is discarded; only the exception matters.
                    var docName = DocumentName;
                }
                catch (Exception)
                {
                    txtDocumentName.Focus();
                    throw new Exception("Invalid Document name");
                }
                // Save itself can throw, for example on the resolution text. The outer catch then
                // shows the message and DialogResult stays None.
                Save(m_Settings);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, Text);
            }
        }

        /// <summary>
        /// Document type shows panelPrintDocument, List shows panelList, and any other index shows
        /// panelStandard. Hidden panels are also disabled so their controls take no focus.
        /// </summary>
        void lstType_SelectedIndexChanged(object sender, EventArgs e)
        {
            PanelControl showPanel = CB_ReportGenerator.ReportSettings.ReportTypeDocument == lstType.SelectedIndex ? panelPrintDocument : (CB_ReportGenerator.ReportSettings.ReportTypeList == lstType.SelectedIndex ? panelList : panelStandard);
            foreach (PanelControl panel in new PanelControl[] { panelStandard, panelList, panelPrintDocument })
            {
                panel.Enabled = panel.Visible = (panel == showPanel);
            }
            UpdateSampleDocumentName();
            // Preview and test print need the live batch, and they are never offered for the
            // print-document type.
            btnPreviewFrames.Enabled = btnPreview.Enabled = btnPrint.Enabled = null != m_Batch && !(CB_ReportGenerator.ReportSettings.ReportTypeDocument == lstType.SelectedIndex);
            chkExport.Enabled = !(CB_ReportGenerator.ReportSettings.ReportTypeDocument == lstType.SelectedIndex);
            // Changing Enabled does not raise CheckedChanged, so the handler is called directly to
            // enable or disable the export controls for the new state.
            chkExport_CheckedChanged(null, new EventArgs());
        }

        /// <summary>
        /// Seeds the printer dialog with the current values and copies all four back on OK.
        /// m_PrinterSettings is assigned last because setting the printer name can clear it.
        /// </summary>
        void btnPrinterSetup_Click(object sender, EventArgs e)
        {
            var dlg = new CB_ReportGenerator.Common.PrinterSetupDialog(this, lstPrinterName.Text, (int)txtCopies.Value, 1 == lstOrientation.SelectedIndex, m_PrinterSettings);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                lstPrinterName.Text = dlg.PrinterName;
                txtCopies.Value = dlg.Copies;
                lstOrientation.SelectedIndex = dlg.Landscape ? 1 : 0;
                m_PrinterSettings = dlg.Settings;
            }
        }

        /// <summary>
        /// Any printer change discards the stored printer blob. Properties is disabled for the
        /// default-printer entry.
        /// </summary>
        void lstPrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_PrinterSettings = new byte[0];
            btnPrinterSetup.Enabled = GALRANIA.Common.Utilities.DefaultPrinter != lstPrinterName.Text;
        }

        /// <summary>
        /// Each standard-list Add item opens the matching item dialog with default settings and the
        /// standard editor's parameters. The resulting item is inserted only on OK.
        /// </summary>
        void btnSAddPageOfDocument_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dlg = new CB_ReportGenerator.Lists.Page.APageOfDocumentSetupDialog(new CB_ReportGenerator.Lists.Page.APageOfDocumentSettings(), (CB_ReportGenerator.Lists.ListsSetupParameters)lstSEditor.Parameters);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                lstSEditor.InsertNode(dlg.Settings);
            }
        }

        /// <summary>
        /// Same pattern as the other standard-list handlers, for a Code 128 bar code item.
        /// </summary>
        void btnSAddCode128_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dlg = new CB_ReportGenerator.Lists.BarCode.Code128SetupDialog(new CB_ReportGenerator.Lists.BarCode.Code128Settings(), (CB_ReportGenerator.Lists.ListsSetupParameters)lstSEditor.Parameters);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                lstSEditor.InsertNode(dlg.Settings);
            }
        }

        /// <summary>
        /// Same pattern, for a QR code item.
        /// </summary>
        void btnSAddQrCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dlg = new CB_ReportGenerator.Lists.BarCode.QrCodeSetupDialog(new CB_ReportGenerator.Lists.BarCode.QrCodeSettings(), (CB_ReportGenerator.Lists.ListsSetupParameters)lstSEditor.Parameters);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                lstSEditor.InsertNode(dlg.Settings);
            }
        }

        /// <summary>
        /// Same pattern, for an image loaded from a file.
        /// </summary>
        void btnSAddImageFromFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dlg = new CB_ReportGenerator.Lists.Image.ImageFromAFileSetupDialog(new CB_ReportGenerator.Lists.Image.ImageFromAFileSettings(), (CB_ReportGenerator.Lists.ListsSetupParameters)lstSEditor.Parameters);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                lstSEditor.InsertNode(dlg.Settings);
            }
        }

        /// <summary>
        /// Same pattern, for a text item.
        /// </summary>
        void btnSAddText_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dlg = new CB_ReportGenerator.Lists.Text.TextSetupDialog(new CB_ReportGenerator.Lists.Text.TextSettings(), (CB_ReportGenerator.Lists.ListsSetupParameters)lstSEditor.Parameters);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                lstSEditor.InsertNode(dlg.Settings);
            }
        }

        /// <summary>
        /// The header/footer handlers mirror the standard ones but use lstHEditor's parameters and
        /// insert into the header list. There is no page-of-document entry in this menu.
        /// </summary>
        void btnHAddCode128_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dlg = new CB_ReportGenerator.Lists.BarCode.Code128SetupDialog(new CB_ReportGenerator.Lists.BarCode.Code128Settings(), (CB_ReportGenerator.Lists.ListsSetupParameters)lstHEditor.Parameters);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                lstHEditor.InsertNode(dlg.Settings);
            }
        }

        /// <summary>
        /// Same as the header Code 128 handler, for a QR code.
        /// </summary>
        void btnHAddQrCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dlg = new CB_ReportGenerator.Lists.BarCode.QrCodeSetupDialog(new CB_ReportGenerator.Lists.BarCode.QrCodeSettings(), (CB_ReportGenerator.Lists.ListsSetupParameters)lstHEditor.Parameters);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                lstHEditor.InsertNode(dlg.Settings);
            }
        }

        /// <summary>
        /// Same pattern, for an image loaded from a file in the header or footer.
        /// </summary>
        void btnHAddImageFromFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dlg = new CB_ReportGenerator.Lists.Image.ImageFromAFileSetupDialog(new CB_ReportGenerator.Lists.Image.ImageFromAFileSettings(), (CB_ReportGenerator.Lists.ListsSetupParameters)lstHEditor.Parameters);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                lstHEditor.InsertNode(dlg.Settings);
            }
        }

        /// <summary>
        /// Same pattern, for header or footer text.
        /// </summary>
        void btnHAddText_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dlg = new CB_ReportGenerator.Lists.Text.TextSetupDialog(new CB_ReportGenerator.Lists.Text.TextSettings(), (CB_ReportGenerator.Lists.ListsSetupParameters)lstHEditor.Parameters);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                lstHEditor.InsertNode(dlg.Settings);
            }
        }

        /// <summary>
        /// Column items are seeded with the current line height converted to cm, so a new column
        /// starts at the row height. txtLineHeight_EditValueChanged keeps such items in step later.
        /// </summary>
        void btnCAddPageOfDocument_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dlg = new CB_ReportGenerator.Lists.Page.APageOfDocumentSetupDialog(new CB_ReportGenerator.Lists.Page.APageOfDocumentSettings(GALRANIA.Common.Utilities.LocalToCm(txtLineHeight.Value)), (CB_ReportGenerator.Lists.ListsSetupParameters)lstCEditor.Parameters);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                lstCEditor.InsertNode(dlg.Settings);
            }
        }

        /// <summary>
        /// Same as the column page handler, for a Code 128 bar code column.
        /// </summary>
        void btnCAddCode128_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dlg = new CB_ReportGenerator.Lists.BarCode.Code128SetupDialog(new CB_ReportGenerator.Lists.BarCode.Code128Settings(GALRANIA.Common.Utilities.LocalToCm(txtLineHeight.Value)), (CB_ReportGenerator.Lists.ListsSetupParameters)lstCEditor.Parameters);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                lstCEditor.InsertNode(dlg.Settings);
            }
        }

        /// <summary>
        /// Same pattern, for a QR code column.
        /// </summary>
        void btnCAddQrCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dlg = new CB_ReportGenerator.Lists.BarCode.QrCodeSetupDialog(new CB_ReportGenerator.Lists.BarCode.QrCodeSettings(GALRANIA.Common.Utilities.LocalToCm(txtLineHeight.Value)), (CB_ReportGenerator.Lists.ListsSetupParameters)lstCEditor.Parameters);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                lstCEditor.InsertNode(dlg.Settings);
            }
        }

        /// <summary>
        /// Same pattern, for an image-from-file column.
        /// </summary>
        void btnCAddImageFromFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dlg = new CB_ReportGenerator.Lists.Image.ImageFromAFileSetupDialog(new CB_ReportGenerator.Lists.Image.ImageFromAFileSettings(GALRANIA.Common.Utilities.LocalToCm(txtLineHeight.Value)), (CB_ReportGenerator.Lists.ListsSetupParameters)lstCEditor.Parameters);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                lstCEditor.InsertNode(dlg.Settings);
            }
        }

        /// <summary>
        /// Same pattern, for a text column.
        /// </summary>
        void btnCAddText_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dlg = new CB_ReportGenerator.Lists.Text.TextSetupDialog(new CB_ReportGenerator.Lists.Text.TextSettings(GALRANIA.Common.Utilities.LocalToCm(txtLineHeight.Value)), (CB_ReportGenerator.Lists.ListsSetupParameters)lstCEditor.Parameters);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                lstCEditor.InsertNode(dlg.Settings);
            }
        }

        /// <summary>
        /// When the height changes from a recorded value, only column items whose height equals the
        /// old value exactly follow the new height. For example, going from 0.5 to 0.6 moves items
        /// at 0.5 to 0.6, while an item set to 1.0 stays at 1.0.
        /// </summary>
        void txtLineHeight_EditValueChanged(object sender, EventArgs e)
        {
            if (-1 != m_LineHeightCm && m_LineHeightCm != GALRANIA.Common.Utilities.LocalToCm(txtLineHeight.Value))
            {
                foreach (CB_ReportGenerator.Lists.IListPrintItem ci in IListPrintItem(lstCEditor.EditorItems))
                {
                    if (m_LineHeightCm == ci.ListPrintItem.HeightCm)
                    {
                        ci.ListPrintItem.HeightCm = GALRANIA.Common.Utilities.LocalToCm(txtLineHeight.Value);
                    }
                }
                foreach (TreeListNode node in lstColumns.Nodes)
                {
                    // Column index 1 is the hidden column that holds each node's editor item.
                    // Redrawing every node shows the updated heights.
                    lstCEditor.UpdateNode(node, (CB_ReportGenerator.Controls.IListEditorItem)node[lstColumns.Columns[1]]);
                }
            }
            m_LineHeightCm = GALRANIA.Common.Utilities.LocalToCm(txtLineHeight.Value);
        }

        void btnPreviewFrames_Click(object sender, EventArgs e)
        {
            Preview(true);
        }

        void btnPreview_Click(object sender, EventArgs e)
        {
            Preview(false);
        }

        /// <summary>
        /// Saves the current controls into a throwaway settings object and renders the test batch
        /// through BatchExport. It then shows only page 1 of the first output document; if no
        /// document was produced, nothing is shown.
        /// </summary>
        void Preview(bool frames)
        {
            try
            {
                var settings = new CB_ReportGenerator.ReportSettings();
                Save(settings);
                var test = TestBatch();
                var export = new CB_ReportGenerator.BatchExport(false, settings.PrinterName, settings.Landscape, settings.ExportResolution,
                    test, DateTime.Now, settings.PageBackground, frames, CB_ReportGenerator.ReportSettings.ReportTypeList == settings.ReportType, settings.StandardItems, settings.ListItems, settings.HeaderItems, settings.LineCount, settings.LineTopCm, settings.LineHeightCm);
                // Document indices are 1-based, so the loop runs from 1 to DocumentCount
                // inclusive.
                for (int i = 1; i <= test.DocumentCount; ++i)
                {
                    export.Append(test.GetDocument(i));
                }
                export.Close();
                if (0 < export.DocumentCount)
                {
                    var previewDialog = new PreviewDialog(export.GetDocument(1).GetPage(1).OutputFileName);
                    previewDialog.ShowDialog();
                    previewDialog.Dispose();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, Text);
            }
        }

        /// <summary>
        /// Forces print on and export off on a copy of the current settings. The copy is serialized
        /// into a one-entry connector dictionary under this connector's Id, and the test batch is
        /// run through the normal ExportBatch path.
        /// </summary>
        void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                var settings = new CB_ReportGenerator.ReportSettings();
                Save(settings);
                settings.Print = true;
                settings.Export = false;
                IDictionary<Guid, byte[]> connectorSettings = new Dictionary<Guid, byte[]>();
                using (var stream = new MemoryStream())
                {
                    settings.Serialize(CB_ReportGenerator.ExportConnector.StringId, stream);
                    connectorSettings.Add(m_Connector.Id, stream.ToArray());
                }
                CB_ReportGenerator.ExportConnector.ExportBatch(m_Exporters, m_Job, m_ReleaseData, m_LicenseData, CB_ReportGenerator.ExportConnector.ConnectorId, connectorSettings, TestBatch());
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, Text);
            }
        }

        /// <summary>
        /// Wraps the live batch and copies in at most one page's worth of documents: the
        /// lines-per-page count for List reports and 1 otherwise, capped by the batch size. For
        /// example, 10 lines with a 4-document batch gives 4 documents, and a Standard report gives
        /// 1.
        /// </summary>
        IBatch TestBatch()
        {
            CB_ReportGenerator.Batch test = new CB_ReportGenerator.Batch(m_Batch);
            var max = (CB_ReportGenerator.ReportSettings.ReportTypeList == lstType.SelectedIndex ? (int)(txtLines.Value) : 1);
            for (int i = 1; i <= max && i <= m_Batch.DocumentCount; ++i)
            {
                test.AppendDocument(m_Batch.GetDocument(i));
            }
            return test;
        }

        /// <summary>
        /// The export options follow both the checkbox's enabled state and its check, so a disabled
        /// but checked box still disables them.
        /// </summary>
        void chkExport_CheckedChanged(object sender, EventArgs e)
        {
            bool enabled = chkExport.Enabled && chkExport.Checked;
            foreach (Control ctrl in new Control[] { lblResolution, lstResolution, lblExport, lstConnector, btnConnectorSetup })
            {
                ctrl.Enabled = enabled;
            }
        }

        void btnConnectorSetup_Click(object sender, EventArgs e)
        {
            // With no connector selected there is nothing to set up.
            if (null == lstConnector.SelectedItem)
            {
                return;
            }
            // Rebuilds the selected connector from its stored blob, runs its own setup UI, and
            // writes the result back into m_ConnectorSettings. Nothing is persisted until Save on
            // OK.
            var connector = GALRANIA.Common.Utilities.DeserializeConnector(((GALRANIA.Common.ConnectorInfo)lstConnector.SelectedItem).Guid, m_ConnectorSettings);
            connector.Setup(m_Exporters, m_Job, m_ReleaseData, m_LicenseData);
            GALRANIA.Common.Utilities.SerializeConnector(connector, ref m_ConnectorSettings);
        }

        /// <summary>
        /// Copies only matter when printing, so their controls track the Print checkbox.
        /// </summary>
        void chkPrint_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control ctrl in new Control[] { lblCopies, txtCopies })
            {
                ctrl.Enabled = chkPrint.Checked;
            }
        }

        /// <summary>
        /// Copies what the controls currently show, not m_Settings, so unsaved edits go to the
        /// clipboard.
        /// </summary>
        void mnuCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            var settings = new CB_ReportGenerator.ReportSettings();
            Save(settings);
            GALRANIA.Common.Utilities.ToClipboard(settings);
        }

        void mnuPaste_ItemClick(object sender, ItemClickEventArgs e)
        {
            // FromClipboard yields null when the clipboard holds no settings. In that case Paste
            // does nothing; otherwise every control is replaced.
            var settings = (CB_ReportGenerator.ReportSettings)GALRANIA.Common.Utilities.FromClipboard(new CB_ReportGenerator.ReportSettings());
            if (null != settings)
            {
                Display(settings);
            }
        }

        void btnSettings_Click(object sender, EventArgs e)
        {
            var location = btnSettings.Location;
            location.Offset(0, btnSettings.Height);
            popupMenuSettings.ShowPopup(PointToScreen(location));
        }

        void popupMenuSettings_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Paste is enabled only if the clipboard can be read as settings at the moment the
            // menu opens.
            mnuPaste.Enabled = null != GALRANIA.Common.Utilities.FromClipboard(new CB_ReportGenerator.ReportSettings());
        }

        void txtDocumentName_EditValueChanged(object sender, EventArgs e)
        {
            UpdateSampleDocumentName();
        }

        /// <summary>
        /// Shows a sample of the name with fixed sample arguments: batch "Batch001", the setup
        /// start time and the index placeholders. The per-document evaluator also receives two
        /// fixed numbers. The name box turns red when the result contains "&lt;" or when evaluation
        /// throws, and otherwise takes the orientation combo's colour.
        /// </summary>
        void UpdateSampleDocumentName()
        {
            try
            {
                txtSampleDocumentName.Text = CB_ReportGenerator.ReportSettings.ReportTypeList == lstType.SelectedIndex ?
                CB_ReportGenerator.EvaluateBatchDocumentName.Instance.Evaluate(CB_ReportGenerator.EvaluateBatchDocumentName.Instance.Normalize(txtDocumentName.Text), "Batch001", m_SetupStart, m_IndexFieldValues) :
                CB_ReportGenerator.EvaluateDocumentDocumentName.Instance.Evaluate(CB_ReportGenerator.EvaluateDocumentDocumentName.Instance.Normalize(txtDocumentName.Text), "Batch001", m_SetupStart, 12345, 456, m_IndexFieldValues);
                txtDocumentName.Properties.Appearance.ForeColor = txtSampleDocumentName.Text.Contains("<") ? System.Drawing.Color.Red : lstOrientation.Properties.Appearance.ForeColor;
            }
            catch (Exception)
            {
                txtSampleDocumentName.Text = string.Empty;
                txtDocumentName.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// The button's location is relative to grpReportLayout. Adding the offsets of the group,
        /// the tab page and the tab control gives form client coordinates for PointToScreen, so the
        /// menu opens just under the button.
        /// </summary>
        void btnDocumentName_Click(object sender, EventArgs e)
        {
            var location = btnDocumentName.Location;
            location.Offset(0, btnDocumentName.Height);
            location.Offset(tabReport.Location);
            location.Offset(grpReportLayout.Location);
            location.Offset(tabSettings.Location);
            if (CB_ReportGenerator.ReportSettings.ReportTypeList == lstType.SelectedIndex)
            {
                popupMenuBatchDocumentName.ShowPopup(PointToScreen(location));
            }
            else
            {
                popupMenuDocumentDocumentName.ShowPopup(PointToScreen(location));
            }
        }

        /// <summary>
        /// Inserts the chosen batch-name menu item's text into the name box. This in turn fires
        /// EditValueChanged and refreshes the sample.
        /// </summary>
        void popupMenuBatchDocumentName_ItemClick(object sender, ItemClickEventArgs e)
        {
            GALRANIA.Common.EvaluateText.UpdateText(txtDocumentName, e.Item);
        }

        /// <summary>
        /// Same as the batch handler, for the per-document name menu.
        /// </summary>
        void popupMenuDocumentDocumentName_ItemClick(object sender, ItemClickEventArgs e)
        {
            GALRANIA.Common.EvaluateText.UpdateText(txtDocumentName, e.Item);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. The order of lstType's items (Standard, List, Print document) is what
        /// SelectedIndex is compared against. btnOK has no DialogResult, so only btnOK_Click closes
        /// with OK. The form caption "Print - {0} - Setup{1}" is the format captured in Load. Each
        /// list editor starts with a null placeholder item and two placeholder nodes, which the
        /// constructor clears.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupDialog));
            this.btnActivate = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.lblLineCount = new DevExpress.XtraEditors.LabelControl();
            this.lblLineTopUnit = new DevExpress.XtraEditors.LabelControl();
            this.txtLineTop = new DevExpress.XtraEditors.SpinEdit();
            this.lblLineTop = new DevExpress.XtraEditors.LabelControl();
            this.lblLineHeightUnit = new DevExpress.XtraEditors.LabelControl();
            this.txtLineHeight = new DevExpress.XtraEditors.SpinEdit();
            this.lblLineHeight = new DevExpress.XtraEditors.LabelControl();
            this.grpReportLayout = new DevExpress.XtraEditors.GroupControl();
            this.txtSampleDocumentName = new DevExpress.XtraEditors.LabelControl();
            this.lblDocumentName = new DevExpress.XtraEditors.LabelControl();
            this.btnDocumentName = new DevExpress.XtraEditors.SimpleButton();
            this.txtDocumentName = new DevExpress.XtraEditors.TextEdit();
            this.panelPrintDocument = new DevExpress.XtraEditors.PanelControl();
            this.lblMarginUnit = new DevExpress.XtraEditors.LabelControl();
            this.lblPrint = new DevExpress.XtraEditors.LabelControl();
            this.lblMargin = new DevExpress.XtraEditors.LabelControl();
            this.chkAutoRotate = new DevExpress.XtraEditors.CheckEdit();
            this.txtMargin = new DevExpress.XtraEditors.SpinEdit();
            this.panelList = new DevExpress.XtraEditors.PanelControl();
            this.tabList = new DevExpress.XtraTab.XtraTabControl();
            this.tabHeaderFooter = new DevExpress.XtraTab.XtraTabPage();
            this.lstHEditor = new CB_ReportGenerator.Controls.ListPrintItemEditor();
            this.lstHeaderFooter = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn8 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.popupMenuHAdd = new DevExpress.XtraBars.PopupMenu(this.components);
            this.mnuHBarCode = new DevExpress.XtraBars.BarSubItem();
            this.btnHAddCode128 = new DevExpress.XtraBars.BarButtonItem();
            this.btnHAddQrCode = new DevExpress.XtraBars.BarButtonItem();
            this.btnHAddImageFromFile = new DevExpress.XtraBars.BarButtonItem();
            this.btnHAddText = new DevExpress.XtraBars.BarButtonItem();
            this.barManagerForPopupMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnSAddText = new DevExpress.XtraBars.BarButtonItem();
            this.btnSAddCode128 = new DevExpress.XtraBars.BarButtonItem();
            this.mnuSBarCode = new DevExpress.XtraBars.BarSubItem();
            this.btnSAddQrCode = new DevExpress.XtraBars.BarButtonItem();
            this.btnSAddPageOfDocument = new DevExpress.XtraBars.BarButtonItem();
            this.btnSAddImageFromFile = new DevExpress.XtraBars.BarButtonItem();
            this.btnCAddText = new DevExpress.XtraBars.BarButtonItem();
            this.btnCAddImageFromFile = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCBarCode = new DevExpress.XtraBars.BarSubItem();
            this.btnCAddCode128 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCAddQrCode = new DevExpress.XtraBars.BarButtonItem();
            this.btnCAddPageOfDocument = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCopy = new DevExpress.XtraBars.BarButtonItem();
            this.mnuPaste = new DevExpress.XtraBars.BarButtonItem();
            this.tabLines = new DevExpress.XtraTab.XtraTabPage();
            this.lstColumns = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn9 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn10 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn11 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn12 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.lblColumns = new DevExpress.XtraEditors.LabelControl();
            this.lstCEditor = new CB_ReportGenerator.Controls.ListPrintItemEditor();
            this.popupMenuCAdd = new DevExpress.XtraBars.PopupMenu(this.components);
            this.txtLines = new DevExpress.XtraEditors.SpinEdit();
            this.lstType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.lblPageBackground = new DevExpress.XtraEditors.LabelControl();
            this.btnPageBackground = new DevExpress.XtraEditors.SimpleButton();
            this.txtPageBackground = new DevExpress.XtraEditors.TextEdit();
            this.panelStandard = new DevExpress.XtraEditors.PanelControl();
            this.lstStandard = new DevExpress.XtraTreeList.TreeList();
            this.colSNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSItem = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSSettings = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.lstSEditor = new CB_ReportGenerator.Controls.ListPrintItemEditor();
            this.popupMenuSAdd = new DevExpress.XtraBars.PopupMenu(this.components);
            this.lblStandard = new DevExpress.XtraEditors.LabelControl();
            this.colType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colLeft = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colWidth = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colMargin = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lstExpressIndexField = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.lblPrinterName = new DevExpress.XtraEditors.LabelControl();
            this.btnPrinterSetup = new DevExpress.XtraEditors.SimpleButton();
            this.lstPrinterName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpPrinter = new DevExpress.XtraEditors.GroupControl();
            this.chkPrint = new DevExpress.XtraEditors.CheckEdit();
            this.lstOrientation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOrientation = new DevExpress.XtraEditors.LabelControl();
            this.txtCopies = new DevExpress.XtraEditors.SpinEdit();
            this.lblCopies = new DevExpress.XtraEditors.LabelControl();
            this.tabSettings = new DevExpress.XtraTab.XtraTabControl();
            this.tabReport = new DevExpress.XtraTab.XtraTabPage();
            this.tabExport = new DevExpress.XtraTab.XtraTabPage();
            this.lblExport = new DevExpress.XtraEditors.LabelControl();
            this.lstConnector = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnConnectorSetup = new DevExpress.XtraEditors.SimpleButton();
            this.lstResolution = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblResolution = new DevExpress.XtraEditors.LabelControl();
            this.chkExport = new DevExpress.XtraEditors.CheckEdit();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btnSettings = new DevExpress.XtraEditors.SimpleButton();
            this.popupMenuSettings = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnPreviewFrames = new DevExpress.XtraEditors.SimpleButton();
            this.popupMenuDocumentDocumentName = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuBatchDocumentName = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtLineTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpReportLayout)).BeginInit();
            this.grpReportLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrintDocument)).BeginInit();
            this.panelPrintDocument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoRotate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMargin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelList)).BeginInit();
            this.panelList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabList)).BeginInit();
            this.tabList.SuspendLayout();
            this.tabHeaderFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstHeaderFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuHAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).BeginInit();
            this.tabLines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLines.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageBackground.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelStandard)).BeginInit();
            this.panelStandard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstExpressIndexField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstPrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrinter)).BeginInit();
            this.grpPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstOrientation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCopies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).BeginInit();
            this.tabSettings.SuspendLayout();
            this.tabReport.SuspendLayout();
            this.tabExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstConnector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstResolution.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDocumentDocumentName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuBatchDocumentName)).BeginInit();
            this.SuspendLayout();
            // 
            // btnActivate
            // 
            this.btnActivate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActivate.Enabled = false;
            this.btnActivate.Location = new System.Drawing.Point(95, 561);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(80, 23);
            this.btnActivate.TabIndex = 2;
            this.btnActivate.Text = "&Activate...";
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(645, 561);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(551, 561);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblLineCount
            // 
            this.lblLineCount.Location = new System.Drawing.Point(4, 5);
            this.lblLineCount.Name = "lblLineCount";
            this.lblLineCount.Size = new System.Drawing.Size(74, 13);
            this.lblLineCount.TabIndex = 0;
            this.lblLineCount.Text = "Lines per page:";
            // 
            // lblLineTopUnit
            // 
            this.lblLineTopUnit.Location = new System.Drawing.Point(348, 5);
            this.lblLineTopUnit.Name = "lblLineTopUnit";
            this.lblLineTopUnit.Size = new System.Drawing.Size(13, 13);
            this.lblLineTopUnit.TabIndex = 4;
            this.lblLineTopUnit.Text = "cm";
            // 
            // txtLineTop
            // 
            this.txtLineTop.EditValue = new decimal(new int[] {
            999,
            0,
            0,
            131072});
            this.txtLineTop.Location = new System.Drawing.Point(288, 2);
            this.txtLineTop.Name = "txtLineTop";
            this.txtLineTop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLineTop.Properties.DisplayFormat.FormatString = "##0.00";
            this.txtLineTop.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLineTop.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.txtLineTop.Properties.Mask.EditMask = "##0.00";
            this.txtLineTop.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.txtLineTop.Size = new System.Drawing.Size(55, 20);
            this.txtLineTop.TabIndex = 3;
            // 
            // lblLineTop
            // 
            this.lblLineTop.Location = new System.Drawing.Point(199, 5);
            this.lblLineTop.Name = "lblLineTop";
            this.lblLineTop.Size = new System.Drawing.Size(76, 13);
            this.lblLineTop.TabIndex = 2;
            this.lblLineTop.Text = "&Top of first line:";
            // 
            // lblLineHeightUnit
            // 
            this.lblLineHeightUnit.Location = new System.Drawing.Point(531, 5);
            this.lblLineHeightUnit.Name = "lblLineHeightUnit";
            this.lblLineHeightUnit.Size = new System.Drawing.Size(13, 13);
            this.lblLineHeightUnit.TabIndex = 7;
            this.lblLineHeightUnit.Text = "cm";
            // 
            // txtLineHeight
            // 
            this.txtLineHeight.EditValue = new decimal(new int[] {
            999,
            0,
            0,
            131072});
            this.txtLineHeight.Location = new System.Drawing.Point(470, 2);
            this.txtLineHeight.Name = "txtLineHeight";
            this.txtLineHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLineHeight.Properties.DisplayFormat.FormatString = "##0.00";
            this.txtLineHeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLineHeight.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.txtLineHeight.Properties.Mask.EditMask = "##0.00";
            this.txtLineHeight.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.txtLineHeight.Size = new System.Drawing.Size(55, 20);
            this.txtLineHeight.TabIndex = 6;
            this.txtLineHeight.EditValueChanged += new System.EventHandler(this.txtLineHeight_EditValueChanged);
            // 
            // lblLineHeight
            // 
            this.lblLineHeight.Location = new System.Drawing.Point(402, 5);
            this.lblLineHeight.Name = "lblLineHeight";
            this.lblLineHeight.Size = new System.Drawing.Size(56, 13);
            this.lblLineHeight.TabIndex = 5;
            this.lblLineHeight.Text = "Line height:";
            // 
            // grpReportLayout
            // 
            this.grpReportLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpReportLayout.Controls.Add(this.txtSampleDocumentName);
            this.grpReportLayout.Controls.Add(this.lblDocumentName);
            this.grpReportLayout.Controls.Add(this.btnDocumentName);
            this.grpReportLayout.Controls.Add(this.txtDocumentName);
            this.grpReportLayout.Controls.Add(this.panelPrintDocument);
            this.grpReportLayout.Controls.Add(this.panelList);
            this.grpReportLayout.Controls.Add(this.lstType);
            this.grpReportLayout.Controls.Add(this.lblType);
            this.grpReportLayout.Controls.Add(this.lblPageBackground);
            this.grpReportLayout.Controls.Add(this.btnPageBackground);
            this.grpReportLayout.Controls.Add(this.txtPageBackground);
            this.grpReportLayout.Controls.Add(this.panelStandard);
            this.grpReportLayout.Location = new System.Drawing.Point(4, 84);
            this.grpReportLayout.Name = "grpReportLayout";
            this.grpReportLayout.Size = new System.Drawing.Size(722, 431);
            this.grpReportLayout.TabIndex = 1;
            this.grpReportLayout.Text = "Report";
            // 
            // txtSampleDocumentName
            // 
            this.txtSampleDocumentName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSampleDocumentName.Appearance.Options.UseTextOptions = true;
            this.txtSampleDocumentName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtSampleDocumentName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtSampleDocumentName.Location = new System.Drawing.Point(107, 73);
            this.txtSampleDocumentName.Name = "txtSampleDocumentName";
            this.txtSampleDocumentName.Size = new System.Drawing.Size(510, 18);
            this.txtSampleDocumentName.TabIndex = 5;
            // 
            // lblDocumentName
            // 
            this.lblDocumentName.Location = new System.Drawing.Point(9, 53);
            this.lblDocumentName.Name = "lblDocumentName";
            this.lblDocumentName.Size = new System.Drawing.Size(81, 13);
            this.lblDocumentName.TabIndex = 2;
            this.lblDocumentName.Text = "Document name:";
            // 
            // btnDocumentName
            // 
            this.btnDocumentName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDocumentName.Location = new System.Drawing.Point(631, 48);
            this.btnDocumentName.Name = "btnDocumentName";
            this.btnDocumentName.Size = new System.Drawing.Size(80, 23);
            this.btnDocumentName.TabIndex = 4;
            this.btnDocumentName.Text = "Setup...";
            this.btnDocumentName.Click += new System.EventHandler(this.btnDocumentName_Click);
            // 
            // txtDocumentName
            // 
            this.txtDocumentName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocumentName.Location = new System.Drawing.Point(107, 50);
            this.txtDocumentName.Name = "txtDocumentName";
            this.txtDocumentName.Size = new System.Drawing.Size(510, 20);
            this.txtDocumentName.TabIndex = 3;
            this.txtDocumentName.EditValueChanged += new System.EventHandler(this.txtDocumentName_EditValueChanged);
            // 
            // panelPrintDocument
            // 
            this.panelPrintDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPrintDocument.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelPrintDocument.Controls.Add(this.lblMarginUnit);
            this.panelPrintDocument.Controls.Add(this.lblPrint);
            this.panelPrintDocument.Controls.Add(this.lblMargin);
            this.panelPrintDocument.Controls.Add(this.chkAutoRotate);
            this.panelPrintDocument.Controls.Add(this.txtMargin);
            this.panelPrintDocument.Location = new System.Drawing.Point(1, 379);
            this.panelPrintDocument.Name = "panelPrintDocument";
            this.panelPrintDocument.Size = new System.Drawing.Size(720, 45);
            this.panelPrintDocument.TabIndex = 11;
            // 
            // lblMarginUnit
            // 
            this.lblMarginUnit.Location = new System.Drawing.Point(537, 3);
            this.lblMarginUnit.Name = "lblMarginUnit";
            this.lblMarginUnit.Size = new System.Drawing.Size(13, 13);
            this.lblMarginUnit.TabIndex = 4;
            this.lblMarginUnit.Text = "cm";
            // 
            // lblPrint
            // 
            this.lblPrint.Location = new System.Drawing.Point(8, 3);
            this.lblPrint.Name = "lblPrint";
            this.lblPrint.Size = new System.Drawing.Size(76, 13);
            this.lblPrint.TabIndex = 0;
            this.lblPrint.Text = "Print document:";
            // 
            // lblMargin
            // 
            this.lblMargin.Location = new System.Drawing.Point(414, 3);
            this.lblMargin.Name = "lblMargin";
            this.lblMargin.Size = new System.Drawing.Size(36, 13);
            this.lblMargin.TabIndex = 2;
            this.lblMargin.Text = "&Margin:";
            // 
            // chkAutoRotate
            // 
            this.chkAutoRotate.Location = new System.Drawing.Point(105, 1);
            this.chkAutoRotate.Name = "chkAutoRotate";
            this.chkAutoRotate.Properties.Caption = "Automatically adjust orientation for best fit";
            this.chkAutoRotate.Size = new System.Drawing.Size(247, 19);
            this.chkAutoRotate.TabIndex = 1;
            // 
            // txtMargin
            // 
            this.txtMargin.EditValue = new decimal(new int[] {
            999,
            0,
            0,
            131072});
            this.txtMargin.Location = new System.Drawing.Point(476, 0);
            this.txtMargin.Name = "txtMargin";
            this.txtMargin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtMargin.Properties.DisplayFormat.FormatString = "##0.00";
            this.txtMargin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMargin.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.txtMargin.Properties.Mask.EditMask = "##0.00";
            this.txtMargin.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.txtMargin.Size = new System.Drawing.Size(55, 20);
            this.txtMargin.TabIndex = 3;
            // 
            // panelList
            // 
            this.panelList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelList.Controls.Add(this.tabList);
            this.panelList.Location = new System.Drawing.Point(1, 194);
            this.panelList.Name = "panelList";
            this.panelList.Size = new System.Drawing.Size(720, 178);
            this.panelList.TabIndex = 10;
            // 
            // tabList
            // 
            this.tabList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabList.Location = new System.Drawing.Point(3, 0);
            this.tabList.Name = "tabList";
            this.tabList.SelectedTabPage = this.tabHeaderFooter;
            this.tabList.Size = new System.Drawing.Size(715, 175);
            this.tabList.TabIndex = 0;
            this.tabList.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabHeaderFooter,
            this.tabLines});
            // 
            // tabHeaderFooter
            // 
            this.tabHeaderFooter.Controls.Add(this.lstHEditor);
            this.tabHeaderFooter.Controls.Add(this.lstHeaderFooter);
            this.tabHeaderFooter.Name = "tabHeaderFooter";
            this.tabHeaderFooter.Size = new System.Drawing.Size(713, 150);
            this.tabHeaderFooter.Text = "Header and Footer";
            // 
            // lstHEditor
            // 
            this.lstHEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstHEditor.EditorItems = new CB_ReportGenerator.Controls.IListEditorItem[] {
        null};
            this.lstHEditor.Items = this.lstHeaderFooter;
            this.lstHEditor.Location = new System.Drawing.Point(626, 2);
            this.lstHEditor.MenuAdd = this.popupMenuHAdd;
            this.lstHEditor.Name = "lstHEditor";
            this.lstHEditor.Size = new System.Drawing.Size(80, 140);
            this.lstHEditor.TabIndex = 1;
            // 
            // lstHeaderFooter
            // 
            this.lstHeaderFooter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstHeaderFooter.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn5,
            this.treeListColumn6,
            this.treeListColumn7,
            this.treeListColumn8});
            this.lstHeaderFooter.Location = new System.Drawing.Point(102, 2);
            this.lstHeaderFooter.Name = "lstHeaderFooter";
            this.lstHeaderFooter.BeginUnboundLoad();
            this.lstHeaderFooter.AppendNode(new object[] {
            null,
            null,
            null,
            null}, -1);
            this.lstHeaderFooter.AppendNode(new object[] {
            null,
            null,
            null,
            null}, 0);
            this.lstHeaderFooter.EndUnboundLoad();
            this.lstHeaderFooter.OptionsFind.AllowIncrementalSearch = true;
            this.lstHeaderFooter.OptionsMenu.EnableColumnMenu = false;
            this.lstHeaderFooter.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lstHeaderFooter.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.lstHeaderFooter.OptionsView.ShowIndicator = false;
            this.lstHeaderFooter.OptionsView.ShowRoot = false;
            this.lstHeaderFooter.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox3});
            this.lstHeaderFooter.Size = new System.Drawing.Size(510, 145);
            this.lstHeaderFooter.TabIndex = 0;
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.OptionsColumn.AllowEdit = false;
            this.treeListColumn5.OptionsColumn.FixedWidth = true;
            this.treeListColumn5.OptionsColumn.ReadOnly = true;
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 0;
            this.treeListColumn5.Width = 20;
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.OptionsColumn.AllowEdit = false;
            this.treeListColumn6.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumn7
            // 
            this.treeListColumn7.Caption = "Type";
            this.treeListColumn7.FieldName = "Type";
            this.treeListColumn7.Name = "treeListColumn7";
            this.treeListColumn7.OptionsColumn.AllowEdit = false;
            this.treeListColumn7.OptionsColumn.AllowFocus = false;
            this.treeListColumn7.OptionsColumn.AllowMove = false;
            this.treeListColumn7.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn7.OptionsColumn.AllowSort = false;
            this.treeListColumn7.OptionsColumn.FixedWidth = true;
            this.treeListColumn7.OptionsColumn.ReadOnly = true;
            this.treeListColumn7.Visible = true;
            this.treeListColumn7.VisibleIndex = 1;
            this.treeListColumn7.Width = 120;
            // 
            // treeListColumn8
            // 
            this.treeListColumn8.Caption = "Settings";
            this.treeListColumn8.FieldName = "Settings";
            this.treeListColumn8.Name = "treeListColumn8";
            this.treeListColumn8.OptionsColumn.AllowEdit = false;
            this.treeListColumn8.OptionsColumn.AllowFocus = false;
            this.treeListColumn8.OptionsColumn.AllowMove = false;
            this.treeListColumn8.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn8.OptionsColumn.AllowSort = false;
            this.treeListColumn8.OptionsColumn.ReadOnly = true;
            this.treeListColumn8.Visible = true;
            this.treeListColumn8.VisibleIndex = 2;
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.DropDownRows = 10;
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            this.repositoryItemComboBox3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // popupMenuHAdd
            // 
            this.popupMenuHAdd.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuHBarCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHAddImageFromFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHAddText)});
            this.popupMenuHAdd.Manager = this.barManagerForPopupMenu;
            this.popupMenuHAdd.Name = "popupMenuHAdd";
            // 
            // mnuHBarCode
            // 
            this.mnuHBarCode.Caption = "Bar code";
            this.mnuHBarCode.Id = 63;
            this.mnuHBarCode.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHAddCode128),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHAddQrCode)});
            this.mnuHBarCode.Name = "mnuHBarCode";
            // 
            // btnHAddCode128
            // 
            this.btnHAddCode128.Caption = "Code 128";
            this.btnHAddCode128.Id = 64;
            this.btnHAddCode128.Name = "btnHAddCode128";
            this.btnHAddCode128.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHAddCode128_ItemClick);
            // 
            // btnHAddQrCode
            // 
            this.btnHAddQrCode.Caption = "QR code";
            this.btnHAddQrCode.Id = 68;
            this.btnHAddQrCode.Name = "btnHAddQrCode";
            this.btnHAddQrCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHAddQrCode_ItemClick);
            // 
            // btnHAddImageFromFile
            // 
            this.btnHAddImageFromFile.Caption = "Image";
            this.btnHAddImageFromFile.Id = 62;
            this.btnHAddImageFromFile.Name = "btnHAddImageFromFile";
            this.btnHAddImageFromFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHAddImageFromFile_ItemClick);
            // 
            // btnHAddText
            // 
            this.btnHAddText.Caption = "Text";
            this.btnHAddText.Id = 59;
            this.btnHAddText.Name = "btnHAddText";
            this.btnHAddText.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHAddText_ItemClick);
            // 
            // barManagerForPopupMenu
            // 
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlTop);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlBottom);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlLeft);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlRight);
            this.barManagerForPopupMenu.Form = this;
            this.barManagerForPopupMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSAddText,
            this.btnSAddCode128,
            this.mnuSBarCode,
            this.btnSAddQrCode,
            this.btnSAddPageOfDocument,
            this.btnSAddImageFromFile,
            this.btnHAddText,
            this.btnCAddText,
            this.btnCAddImageFromFile,
            this.btnHAddImageFromFile,
            this.mnuHBarCode,
            this.btnHAddCode128,
            this.mnuCBarCode,
            this.btnCAddCode128,
            this.btnCAddPageOfDocument,
            this.btnHAddQrCode,
            this.btnCAddQrCode,
            this.mnuCopy,
            this.mnuPaste});
            this.barManagerForPopupMenu.MaxItemId = 72;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManagerForPopupMenu;
            this.barDockControlTop.Size = new System.Drawing.Size(742, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 596);
            this.barDockControlBottom.Manager = this.barManagerForPopupMenu;
            this.barDockControlBottom.Size = new System.Drawing.Size(742, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManagerForPopupMenu;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 596);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(742, 0);
            this.barDockControlRight.Manager = this.barManagerForPopupMenu;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 596);
            // 
            // btnSAddText
            // 
            this.btnSAddText.Caption = "Text";
            this.btnSAddText.Id = 53;
            this.btnSAddText.Name = "btnSAddText";
            this.btnSAddText.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSAddText_ItemClick);
            // 
            // btnSAddCode128
            // 
            this.btnSAddCode128.Caption = "Code 128";
            this.btnSAddCode128.Id = 54;
            this.btnSAddCode128.Name = "btnSAddCode128";
            this.btnSAddCode128.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSAddCode128_ItemClick);
            // 
            // mnuSBarCode
            // 
            this.mnuSBarCode.Caption = "Bar code";
            this.mnuSBarCode.Id = 55;
            this.mnuSBarCode.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSAddCode128),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSAddQrCode)});
            this.mnuSBarCode.Name = "mnuSBarCode";
            // 
            // btnSAddQrCode
            // 
            this.btnSAddQrCode.Caption = "QR code";
            this.btnSAddQrCode.Id = 56;
            this.btnSAddQrCode.Name = "btnSAddQrCode";
            this.btnSAddQrCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSAddQrCode_ItemClick);
            // 
            // btnSAddPageOfDocument
            // 
            this.btnSAddPageOfDocument.Caption = "A page of the document";
            this.btnSAddPageOfDocument.Id = 57;
            this.btnSAddPageOfDocument.Name = "btnSAddPageOfDocument";
            this.btnSAddPageOfDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSAddPageOfDocument_ItemClick);
            // 
            // btnSAddImageFromFile
            // 
            this.btnSAddImageFromFile.Caption = "Image from a file";
            this.btnSAddImageFromFile.Id = 58;
            this.btnSAddImageFromFile.Name = "btnSAddImageFromFile";
            this.btnSAddImageFromFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSAddImageFromFile_ItemClick);
            // 
            // btnCAddText
            // 
            this.btnCAddText.Caption = "Text";
            this.btnCAddText.Id = 60;
            this.btnCAddText.Name = "btnCAddText";
            this.btnCAddText.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCAddText_ItemClick);
            // 
            // btnCAddImageFromFile
            // 
            this.btnCAddImageFromFile.Caption = "Image from a File";
            this.btnCAddImageFromFile.Id = 61;
            this.btnCAddImageFromFile.Name = "btnCAddImageFromFile";
            this.btnCAddImageFromFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCAddImageFromFile_ItemClick);
            // 
            // mnuCBarCode
            // 
            this.mnuCBarCode.Caption = "Bar code";
            this.mnuCBarCode.Id = 65;
            this.mnuCBarCode.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCAddCode128),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCAddQrCode)});
            this.mnuCBarCode.Name = "mnuCBarCode";
            // 
            // btnCAddCode128
            // 
            this.btnCAddCode128.Caption = "Code 128";
            this.btnCAddCode128.Id = 66;
            this.btnCAddCode128.Name = "btnCAddCode128";
            this.btnCAddCode128.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCAddCode128_ItemClick);
            // 
            // btnCAddQrCode
            // 
            this.btnCAddQrCode.Caption = "QR code";
            this.btnCAddQrCode.Id = 69;
            this.btnCAddQrCode.Name = "btnCAddQrCode";
            this.btnCAddQrCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCAddQrCode_ItemClick);
            // 
            // btnCAddPageOfDocument
            // 
            this.btnCAddPageOfDocument.Caption = "A page of the document";
            this.btnCAddPageOfDocument.Id = 67;
            this.btnCAddPageOfDocument.Name = "btnCAddPageOfDocument";
            this.btnCAddPageOfDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCAddPageOfDocument_ItemClick);
            // 
            // mnuCopy
            // 
            this.mnuCopy.Caption = "Copy";
            this.mnuCopy.Id = 70;
            this.mnuCopy.Name = "mnuCopy";
            this.mnuCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCopy_ItemClick);
            // 
            // mnuPaste
            // 
            this.mnuPaste.Caption = "Paste";
            this.mnuPaste.Id = 71;
            this.mnuPaste.Name = "mnuPaste";
            this.mnuPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuPaste_ItemClick);
            // 
            // tabLines
            // 
            this.tabLines.Controls.Add(this.lstColumns);
            this.tabLines.Controls.Add(this.lblColumns);
            this.tabLines.Controls.Add(this.lstCEditor);
            this.tabLines.Controls.Add(this.txtLineHeight);
            this.tabLines.Controls.Add(this.lblLineTop);
            this.tabLines.Controls.Add(this.lblLineHeightUnit);
            this.tabLines.Controls.Add(this.txtLineTop);
            this.tabLines.Controls.Add(this.txtLines);
            this.tabLines.Controls.Add(this.lblLineCount);
            this.tabLines.Controls.Add(this.lblLineTopUnit);
            this.tabLines.Controls.Add(this.lblLineHeight);
            this.tabLines.Name = "tabLines";
            this.tabLines.Size = new System.Drawing.Size(697, 150);
            this.tabLines.Text = "Lines";
            // 
            // lstColumns
            // 
            this.lstColumns.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstColumns.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn9,
            this.treeListColumn10,
            this.treeListColumn11,
            this.treeListColumn12});
            this.lstColumns.Location = new System.Drawing.Point(100, 28);
            this.lstColumns.Name = "lstColumns";
            this.lstColumns.BeginUnboundLoad();
            this.lstColumns.AppendNode(new object[] {
            null,
            null,
            null,
            null}, -1);
            this.lstColumns.AppendNode(new object[] {
            null,
            null,
            null,
            null}, 0);
            this.lstColumns.EndUnboundLoad();
            this.lstColumns.OptionsFind.AllowIncrementalSearch = true;
            this.lstColumns.OptionsMenu.EnableColumnMenu = false;
            this.lstColumns.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lstColumns.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.lstColumns.OptionsView.ShowIndicator = false;
            this.lstColumns.OptionsView.ShowRoot = false;
            this.lstColumns.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox4});
            this.lstColumns.Size = new System.Drawing.Size(496, 117);
            this.lstColumns.TabIndex = 9;
            // 
            // treeListColumn9
            // 
            this.treeListColumn9.Name = "treeListColumn9";
            this.treeListColumn9.OptionsColumn.AllowEdit = false;
            this.treeListColumn9.OptionsColumn.FixedWidth = true;
            this.treeListColumn9.OptionsColumn.ReadOnly = true;
            this.treeListColumn9.Visible = true;
            this.treeListColumn9.VisibleIndex = 0;
            this.treeListColumn9.Width = 20;
            // 
            // treeListColumn10
            // 
            this.treeListColumn10.Name = "treeListColumn10";
            this.treeListColumn10.OptionsColumn.AllowEdit = false;
            this.treeListColumn10.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumn11
            // 
            this.treeListColumn11.Caption = "Type";
            this.treeListColumn11.FieldName = "Type";
            this.treeListColumn11.Name = "treeListColumn11";
            this.treeListColumn11.OptionsColumn.AllowEdit = false;
            this.treeListColumn11.OptionsColumn.AllowFocus = false;
            this.treeListColumn11.OptionsColumn.AllowMove = false;
            this.treeListColumn11.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn11.OptionsColumn.AllowSort = false;
            this.treeListColumn11.OptionsColumn.FixedWidth = true;
            this.treeListColumn11.OptionsColumn.ReadOnly = true;
            this.treeListColumn11.Visible = true;
            this.treeListColumn11.VisibleIndex = 1;
            this.treeListColumn11.Width = 120;
            // 
            // treeListColumn12
            // 
            this.treeListColumn12.Caption = "Settings";
            this.treeListColumn12.FieldName = "Settings";
            this.treeListColumn12.Name = "treeListColumn12";
            this.treeListColumn12.OptionsColumn.AllowEdit = false;
            this.treeListColumn12.OptionsColumn.AllowFocus = false;
            this.treeListColumn12.OptionsColumn.AllowMove = false;
            this.treeListColumn12.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn12.OptionsColumn.AllowSort = false;
            this.treeListColumn12.OptionsColumn.ReadOnly = true;
            this.treeListColumn12.Visible = true;
            this.treeListColumn12.VisibleIndex = 2;
            // 
            // repositoryItemComboBox4
            // 
            this.repositoryItemComboBox4.AutoHeight = false;
            this.repositoryItemComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox4.DropDownRows = 10;
            this.repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            this.repositoryItemComboBox4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // lblColumns
            // 
            this.lblColumns.Location = new System.Drawing.Point(4, 31);
            this.lblColumns.Name = "lblColumns";
            this.lblColumns.Size = new System.Drawing.Size(44, 13);
            this.lblColumns.TabIndex = 8;
            this.lblColumns.Text = "Columns:";
            // 
            // lstCEditor
            // 
            this.lstCEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstCEditor.EditorItems = new CB_ReportGenerator.Controls.IListEditorItem[] {
        null};
            this.lstCEditor.Items = this.lstColumns;
            this.lstCEditor.Location = new System.Drawing.Point(610, 26);
            this.lstCEditor.MenuAdd = this.popupMenuCAdd;
            this.lstCEditor.Name = "lstCEditor";
            this.lstCEditor.Size = new System.Drawing.Size(75, 116);
            this.lstCEditor.TabIndex = 10;
            // 
            // popupMenuCAdd
            // 
            this.popupMenuCAdd.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCAddPageOfDocument),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCBarCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCAddImageFromFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCAddText)});
            this.popupMenuCAdd.Manager = this.barManagerForPopupMenu;
            this.popupMenuCAdd.Name = "popupMenuCAdd";
            // 
            // txtLines
            // 
            this.txtLines.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtLines.Location = new System.Drawing.Point(100, 2);
            this.txtLines.Name = "txtLines";
            this.txtLines.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLines.Properties.Mask.EditMask = "##0";
            this.txtLines.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.txtLines.Size = new System.Drawing.Size(55, 20);
            this.txtLines.TabIndex = 1;
            // 
            // lstType
            // 
            this.lstType.Location = new System.Drawing.Point(107, 24);
            this.lstType.Name = "lstType";
            this.lstType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstType.Properties.DropDownRows = 9;
            this.lstType.Properties.Items.AddRange(new object[] {
            "Standard",
            "List",
            "Print document"});
            this.lstType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstType.Size = new System.Drawing.Size(150, 20);
            this.lstType.TabIndex = 1;
            this.lstType.SelectedIndexChanged += new System.EventHandler(this.lstType_SelectedIndexChanged);
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(9, 27);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(28, 13);
            this.lblType.TabIndex = 0;
            this.lblType.Text = "Type:";
            // 
            // lblPageBackground
            // 
            this.lblPageBackground.Location = new System.Drawing.Point(9, 97);
            this.lblPageBackground.Name = "lblPageBackground";
            this.lblPageBackground.Size = new System.Drawing.Size(37, 13);
            this.lblPageBackground.TabIndex = 6;
            this.lblPageBackground.Text = "Layout:";
            // 
            // btnPageBackground
            // 
            this.btnPageBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPageBackground.Location = new System.Drawing.Point(631, 92);
            this.btnPageBackground.Name = "btnPageBackground";
            this.btnPageBackground.Size = new System.Drawing.Size(80, 23);
            this.btnPageBackground.TabIndex = 8;
            this.btnPageBackground.Text = "Br&owse...";
            this.btnPageBackground.Click += new System.EventHandler(this.btnPageBackground_Click);
            // 
            // txtPageBackground
            // 
            this.txtPageBackground.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPageBackground.Location = new System.Drawing.Point(107, 94);
            this.txtPageBackground.Name = "txtPageBackground";
            this.txtPageBackground.Size = new System.Drawing.Size(510, 20);
            this.txtPageBackground.TabIndex = 7;
            // 
            // panelStandard
            // 
            this.panelStandard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelStandard.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelStandard.Controls.Add(this.lstStandard);
            this.panelStandard.Controls.Add(this.lstSEditor);
            this.panelStandard.Controls.Add(this.lblStandard);
            this.panelStandard.Location = new System.Drawing.Point(1, 120);
            this.panelStandard.Name = "panelStandard";
            this.panelStandard.Size = new System.Drawing.Size(720, 141);
            this.panelStandard.TabIndex = 9;
            // 
            // lstStandard
            // 
            this.lstStandard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstStandard.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colSNumber,
            this.colSItem,
            this.colSValue,
            this.colSSettings});
            this.lstStandard.Location = new System.Drawing.Point(106, 2);
            this.lstStandard.Name = "lstStandard";
            this.lstStandard.BeginUnboundLoad();
            this.lstStandard.AppendNode(new object[] {
            null,
            null,
            null,
            null}, -1);
            this.lstStandard.AppendNode(new object[] {
            null,
            null,
            null,
            null}, 0);
            this.lstStandard.EndUnboundLoad();
            this.lstStandard.OptionsFind.AllowIncrementalSearch = true;
            this.lstStandard.OptionsMenu.EnableColumnMenu = false;
            this.lstStandard.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lstStandard.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.lstStandard.OptionsView.ShowIndicator = false;
            this.lstStandard.OptionsView.ShowRoot = false;
            this.lstStandard.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox2});
            this.lstStandard.Size = new System.Drawing.Size(510, 135);
            this.lstStandard.TabIndex = 1;
            // 
            // colSNumber
            // 
            this.colSNumber.Name = "colSNumber";
            this.colSNumber.OptionsColumn.AllowEdit = false;
            this.colSNumber.OptionsColumn.FixedWidth = true;
            this.colSNumber.OptionsColumn.ReadOnly = true;
            this.colSNumber.Visible = true;
            this.colSNumber.VisibleIndex = 0;
            this.colSNumber.Width = 20;
            // 
            // colSItem
            // 
            this.colSItem.Name = "colSItem";
            this.colSItem.OptionsColumn.AllowEdit = false;
            this.colSItem.OptionsColumn.ReadOnly = true;
            // 
            // colSValue
            // 
            this.colSValue.Caption = "Type";
            this.colSValue.FieldName = "Type";
            this.colSValue.Name = "colSValue";
            this.colSValue.OptionsColumn.AllowEdit = false;
            this.colSValue.OptionsColumn.AllowFocus = false;
            this.colSValue.OptionsColumn.AllowMove = false;
            this.colSValue.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colSValue.OptionsColumn.AllowSort = false;
            this.colSValue.OptionsColumn.FixedWidth = true;
            this.colSValue.OptionsColumn.ReadOnly = true;
            this.colSValue.Visible = true;
            this.colSValue.VisibleIndex = 1;
            this.colSValue.Width = 120;
            // 
            // colSSettings
            // 
            this.colSSettings.Caption = "Settings";
            this.colSSettings.FieldName = "Settings";
            this.colSSettings.Name = "colSSettings";
            this.colSSettings.OptionsColumn.AllowEdit = false;
            this.colSSettings.OptionsColumn.AllowFocus = false;
            this.colSSettings.OptionsColumn.AllowMove = false;
            this.colSSettings.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colSSettings.OptionsColumn.AllowSort = false;
            this.colSSettings.OptionsColumn.ReadOnly = true;
            this.colSSettings.Visible = true;
            this.colSSettings.VisibleIndex = 2;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.DropDownRows = 10;
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // lstSEditor
            // 
            this.lstSEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstSEditor.EditorItems = new CB_ReportGenerator.Controls.IListEditorItem[] {
        null};
            this.lstSEditor.Items = this.lstStandard;
            this.lstSEditor.Location = new System.Drawing.Point(630, 0);
            this.lstSEditor.MenuAdd = this.popupMenuSAdd;
            this.lstSEditor.Name = "lstSEditor";
            this.lstSEditor.Size = new System.Drawing.Size(80, 137);
            this.lstSEditor.TabIndex = 6;
            // 
            // popupMenuSAdd
            // 
            this.popupMenuSAdd.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSAddPageOfDocument),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuSBarCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSAddImageFromFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSAddText)});
            this.popupMenuSAdd.Manager = this.barManagerForPopupMenu;
            this.popupMenuSAdd.Name = "popupMenuSAdd";
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(8, 3);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(81, 13);
            this.lblStandard.TabIndex = 0;
            this.lblStandard.Text = "Standard report:";
            // 
            // colType
            // 
            this.colType.Caption = "Content";
            this.colType.FieldName = "Content";
            this.colType.Name = "colType";
            this.colType.OptionsColumn.AllowEdit = false;
            this.colType.OptionsColumn.AllowFocus = false;
            this.colType.OptionsColumn.AllowMove = false;
            this.colType.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colType.OptionsColumn.AllowSort = false;
            this.colType.OptionsColumn.ReadOnly = true;
            this.colType.Visible = true;
            this.colType.VisibleIndex = 0;
            this.colType.Width = 210;
            // 
            // colLeft
            // 
            this.colLeft.Caption = "Left";
            this.colLeft.FieldName = "Left";
            this.colLeft.Format.FormatString = "##0.00";
            this.colLeft.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLeft.Name = "colLeft";
            this.colLeft.OptionsColumn.AllowEdit = false;
            this.colLeft.OptionsColumn.AllowFocus = false;
            this.colLeft.OptionsColumn.AllowMove = false;
            this.colLeft.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colLeft.OptionsColumn.AllowSort = false;
            this.colLeft.OptionsColumn.ReadOnly = true;
            this.colLeft.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Integer;
            this.colLeft.Visible = true;
            this.colLeft.VisibleIndex = 1;
            // 
            // colWidth
            // 
            this.colWidth.Caption = "Width";
            this.colWidth.FieldName = "Width";
            this.colWidth.Format.FormatString = "##0.00";
            this.colWidth.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWidth.Name = "colWidth";
            this.colWidth.OptionsColumn.AllowEdit = false;
            this.colWidth.OptionsColumn.AllowFocus = false;
            this.colWidth.OptionsColumn.AllowMove = false;
            this.colWidth.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colWidth.OptionsColumn.AllowSort = false;
            this.colWidth.OptionsColumn.ReadOnly = true;
            this.colWidth.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Integer;
            this.colWidth.Visible = true;
            this.colWidth.VisibleIndex = 2;
            // 
            // colMargin
            // 
            this.colMargin.Caption = "Margin";
            this.colMargin.FieldName = "Margin";
            this.colMargin.Format.FormatString = "##0.00";
            this.colMargin.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMargin.Name = "colMargin";
            this.colMargin.OptionsColumn.AllowEdit = false;
            this.colMargin.OptionsColumn.AllowFocus = false;
            this.colMargin.OptionsColumn.AllowMove = false;
            this.colMargin.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colMargin.OptionsColumn.AllowSort = false;
            this.colMargin.OptionsColumn.ReadOnly = true;
            this.colMargin.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Integer;
            this.colMargin.Visible = true;
            this.colMargin.VisibleIndex = 3;
            // 
            // lstExpressIndexField
            // 
            this.lstExpressIndexField.AutoHeight = false;
            this.lstExpressIndexField.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstExpressIndexField.DropDownRows = 10;
            this.lstExpressIndexField.Name = "lstExpressIndexField";
            this.lstExpressIndexField.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // lblPrinterName
            // 
            this.lblPrinterName.Location = new System.Drawing.Point(9, 27);
            this.lblPrinterName.Name = "lblPrinterName";
            this.lblPrinterName.Size = new System.Drawing.Size(31, 13);
            this.lblPrinterName.TabIndex = 0;
            this.lblPrinterName.Text = "Name:";
            // 
            // btnPrinterSetup
            // 
            this.btnPrinterSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrinterSetup.Enabled = false;
            this.btnPrinterSetup.Location = new System.Drawing.Point(631, 22);
            this.btnPrinterSetup.Name = "btnPrinterSetup";
            this.btnPrinterSetup.Size = new System.Drawing.Size(80, 23);
            this.btnPrinterSetup.TabIndex = 2;
            this.btnPrinterSetup.Text = "Properties...";
            this.btnPrinterSetup.Click += new System.EventHandler(this.btnPrinterSetup_Click);
            // 
            // lstPrinterName
            // 
            this.lstPrinterName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstPrinterName.Location = new System.Drawing.Point(107, 24);
            this.lstPrinterName.Name = "lstPrinterName";
            this.lstPrinterName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstPrinterName.Properties.DropDownRows = 9;
            this.lstPrinterName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstPrinterName.Size = new System.Drawing.Size(510, 20);
            this.lstPrinterName.TabIndex = 1;
            this.lstPrinterName.SelectedIndexChanged += new System.EventHandler(this.lstPrinterName_SelectedIndexChanged);
            // 
            // grpPrinter
            // 
            this.grpPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpPrinter.Controls.Add(this.chkPrint);
            this.grpPrinter.Controls.Add(this.lstOrientation);
            this.grpPrinter.Controls.Add(this.lblOrientation);
            this.grpPrinter.Controls.Add(this.txtCopies);
            this.grpPrinter.Controls.Add(this.lblCopies);
            this.grpPrinter.Controls.Add(this.lstPrinterName);
            this.grpPrinter.Controls.Add(this.btnPrinterSetup);
            this.grpPrinter.Controls.Add(this.lblPrinterName);
            this.grpPrinter.Location = new System.Drawing.Point(4, 2);
            this.grpPrinter.Name = "grpPrinter";
            this.grpPrinter.Size = new System.Drawing.Size(722, 76);
            this.grpPrinter.TabIndex = 0;
            this.grpPrinter.Text = "Printer";
            // 
            // chkPrint
            // 
            this.chkPrint.Location = new System.Drawing.Point(281, 51);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Properties.Caption = "Print report";
            this.chkPrint.Size = new System.Drawing.Size(95, 19);
            this.chkPrint.TabIndex = 5;
            this.chkPrint.CheckedChanged += new System.EventHandler(this.chkPrint_CheckedChanged);
            // 
            // lstOrientation
            // 
            this.lstOrientation.Location = new System.Drawing.Point(107, 50);
            this.lstOrientation.Name = "lstOrientation";
            this.lstOrientation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstOrientation.Properties.DropDownRows = 9;
            this.lstOrientation.Properties.Items.AddRange(new object[] {
            "Portrait",
            "Landscape"});
            this.lstOrientation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstOrientation.Size = new System.Drawing.Size(150, 20);
            this.lstOrientation.TabIndex = 4;
            // 
            // lblOrientation
            // 
            this.lblOrientation.Location = new System.Drawing.Point(9, 53);
            this.lblOrientation.Name = "lblOrientation";
            this.lblOrientation.Size = new System.Drawing.Size(58, 13);
            this.lblOrientation.TabIndex = 3;
            this.lblOrientation.Text = "Orientation:";
            // 
            // txtCopies
            // 
            this.txtCopies.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCopies.Enabled = false;
            this.txtCopies.Location = new System.Drawing.Point(477, 50);
            this.txtCopies.Name = "txtCopies";
            this.txtCopies.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCopies.Properties.Mask.EditMask = "##0";
            this.txtCopies.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.txtCopies.Size = new System.Drawing.Size(55, 20);
            this.txtCopies.TabIndex = 7;
            // 
            // lblCopies
            // 
            this.lblCopies.Enabled = false;
            this.lblCopies.Location = new System.Drawing.Point(382, 53);
            this.lblCopies.Name = "lblCopies";
            this.lblCopies.Size = new System.Drawing.Size(36, 13);
            this.lblCopies.TabIndex = 6;
            this.lblCopies.Text = "Copies:";
            // 
            // tabSettings
            // 
            this.tabSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabSettings.Location = new System.Drawing.Point(6, 6);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.SelectedTabPage = this.tabReport;
            this.tabSettings.Size = new System.Drawing.Size(732, 545);
            this.tabSettings.TabIndex = 0;
            this.tabSettings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabReport,
            this.tabExport});
            // 
            // tabReport
            // 
            this.tabReport.Controls.Add(this.grpPrinter);
            this.tabReport.Controls.Add(this.grpReportLayout);
            this.tabReport.Name = "tabReport";
            this.tabReport.Size = new System.Drawing.Size(730, 520);
            this.tabReport.Text = "Report";
            // 
            // tabExport
            // 
            this.tabExport.Controls.Add(this.lblExport);
            this.tabExport.Controls.Add(this.lstConnector);
            this.tabExport.Controls.Add(this.btnConnectorSetup);
            this.tabExport.Controls.Add(this.lstResolution);
            this.tabExport.Controls.Add(this.lblResolution);
            this.tabExport.Controls.Add(this.chkExport);
            this.tabExport.Name = "tabExport";
            this.tabExport.Size = new System.Drawing.Size(730, 520);
            this.tabExport.Text = "Export";
            // 
            // lblExport
            // 
            this.lblExport.Enabled = false;
            this.lblExport.Location = new System.Drawing.Point(42, 58);
            this.lblExport.Name = "lblExport";
            this.lblExport.Size = new System.Drawing.Size(36, 13);
            this.lblExport.TabIndex = 3;
            this.lblExport.Text = "E&xport:";
            // 
            // lstConnector
            // 
            this.lstConnector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstConnector.Enabled = false;
            this.lstConnector.Location = new System.Drawing.Point(144, 55);
            this.lstConnector.Name = "lstConnector";
            this.lstConnector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstConnector.Properties.DropDownRows = 15;
            this.lstConnector.Properties.Sorted = true;
            this.lstConnector.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstConnector.Size = new System.Drawing.Size(478, 20);
            this.lstConnector.TabIndex = 4;
            // 
            // btnConnectorSetup
            // 
            this.btnConnectorSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConnectorSetup.Enabled = false;
            this.btnConnectorSetup.Location = new System.Drawing.Point(636, 54);
            this.btnConnectorSetup.Name = "btnConnectorSetup";
            this.btnConnectorSetup.Size = new System.Drawing.Size(80, 23);
            this.btnConnectorSetup.TabIndex = 5;
            this.btnConnectorSetup.Text = "S&etup...";
            this.btnConnectorSetup.Click += new System.EventHandler(this.btnConnectorSetup_Click);
            // 
            // lstResolution
            // 
            this.lstResolution.Enabled = false;
            this.lstResolution.Location = new System.Drawing.Point(144, 29);
            this.lstResolution.Name = "lstResolution";
            this.lstResolution.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstResolution.Properties.DropDownRows = 9;
            this.lstResolution.Properties.Items.AddRange(new object[] {
            "150",
            "200",
            "300",
            "400",
            "600"});
            this.lstResolution.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstResolution.Size = new System.Drawing.Size(55, 20);
            this.lstResolution.TabIndex = 2;
            // 
            // lblResolution
            // 
            this.lblResolution.Enabled = false;
            this.lblResolution.Location = new System.Drawing.Point(42, 32);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.Size(54, 13);
            this.lblResolution.TabIndex = 1;
            this.lblResolution.Text = "Resolution:";
            // 
            // chkExport
            // 
            this.chkExport.Enabled = false;
            this.chkExport.Location = new System.Drawing.Point(12, 5);
            this.chkExport.Name = "chkExport";
            this.chkExport.Properties.Caption = "Export report";
            this.chkExport.Size = new System.Drawing.Size(100, 19);
            this.chkExport.TabIndex = 0;
            this.chkExport.CheckedChanged += new System.EventHandler(this.chkExport_CheckedChanged);
            // 
            // toolTipController
            // 
            this.toolTipController.AutoPopDelay = 20000;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(427, 561);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(110, 23);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "Print Test Page...";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreview.Enabled = false;
            this.btnPreview.Location = new System.Drawing.Point(338, 561);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(75, 23);
            this.btnPreview.TabIndex = 4;
            this.btnPreview.Text = "Preview...";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSettings.Location = new System.Drawing.Point(6, 561);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(75, 23);
            this.btnSettings.TabIndex = 1;
            this.btnSettings.Text = "Settings...";
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // popupMenuSettings
            // 
            this.popupMenuSettings.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuPaste)});
            this.popupMenuSettings.Manager = this.barManagerForPopupMenu;
            this.popupMenuSettings.Name = "popupMenuSettings";
            this.popupMenuSettings.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuSettings_BeforePopup);
            // 
            // btnPreviewFrames
            // 
            this.btnPreviewFrames.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreviewFrames.Enabled = false;
            this.btnPreviewFrames.Location = new System.Drawing.Point(189, 561);
            this.btnPreviewFrames.Name = "btnPreviewFrames";
            this.btnPreviewFrames.Size = new System.Drawing.Size(135, 23);
            this.btnPreviewFrames.TabIndex = 3;
            this.btnPreviewFrames.Text = "Preview with Frames...";
            this.btnPreviewFrames.Click += new System.EventHandler(this.btnPreviewFrames_Click);
            // 
            // popupMenuDocumentDocumentName
            // 
            this.popupMenuDocumentDocumentName.Manager = this.barManagerForPopupMenu;
            this.popupMenuDocumentDocumentName.Name = "popupMenuDocumentDocumentName";
            // 
            // popupMenuBatchDocumentName
            // 
            this.popupMenuBatchDocumentName.Manager = this.barManagerForPopupMenu;
            this.popupMenuBatchDocumentName.Name = "popupMenuBatchDocumentName";
            // 
            // SetupDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(742, 596);
            this.Controls.Add(this.btnPreviewFrames);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.tabSettings);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SetupDialog.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Print - {0} - Setup{1}";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetupDialog_FormClosing);
            this.Load += new System.EventHandler(this.SetupDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtLineTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpReportLayout)).EndInit();
            this.grpReportLayout.ResumeLayout(false);
            this.grpReportLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrintDocument)).EndInit();
            this.panelPrintDocument.ResumeLayout(false);
            this.panelPrintDocument.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoRotate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMargin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelList)).EndInit();
            this.panelList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabList)).EndInit();
            this.tabList.ResumeLayout(false);
            this.tabHeaderFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstHeaderFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuHAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).EndInit();
            this.tabLines.ResumeLayout(false);
            this.tabLines.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLines.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageBackground.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelStandard)).EndInit();
            this.panelStandard.ResumeLayout(false);
            this.panelStandard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstExpressIndexField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstPrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrinter)).EndInit();
            this.grpPrinter.ResumeLayout(false);
            this.grpPrinter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstOrientation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCopies.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).EndInit();
            this.tabSettings.ResumeLayout(false);
            this.tabReport.ResumeLayout(false);
            this.tabExport.ResumeLayout(false);
            this.tabExport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstConnector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstResolution.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDocumentDocumentName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuBatchDocumentName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
