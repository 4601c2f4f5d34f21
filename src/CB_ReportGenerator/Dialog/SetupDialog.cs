/*
 * Edits the settings of a report export step in a modal form. The constructor does the setup. It
 * collects index field labels from the job, fills the connector and printer lists, and loads the
 * incoming ReportSettings into the controls through Display. OK checks the document name and
 * writes the controls back into that same ReportSettings through Save. Preview, test print and
 * copy call Save on a fresh ReportSettings, so the caller's object changes only on a successful
 * OK. Values with no control of their own live in m_PrinterSettings, m_ConnectorSettings and
 * m_LineHeightCm. Licensing events, subscribed in Load and removed in FormClosing, update the
 * caption and the Activate button.
 */
using Kofax.Eclipse.Base;
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GALRANIA.Common;
using System.Collections;
using CB_ReportGenerator_3._3.Dialogs;

namespace CB_ReportGenerator.Dialog
{
	/// <summary>
	/// Cancel closes through btnCancel's DialogResult without calling Save, so m_Settings keeps
	/// whatever it held when the form opened.
	/// </summary>
	public class SetupDialog : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// The caller's settings object. Display reads it in the constructor, and only btnOK_Click
        /// writes into it.
        /// </summary>
        private readonly ReportSettings m_Settings;
        /// <summary>
        /// The designer caption, which holds {0} for the assembly version and {1} for a licensing
        /// suffix. It is captured in Load, before InitExportConnectorSettings first overwrites
        /// Text.
        /// </summary>
        private string m_CaptionFormat;
        private readonly IList<IExporter> m_Exporters;
        private readonly IJob m_Job;
        /// <summary>
        /// Index field labels from the job, in job order. They feed the document name menus and the
        /// list editors' parameters.
        /// </summary>
        private readonly List<string> m_IndexFieldNames;
        private readonly List<string> m_IndexFieldValues;
        private readonly List<string> m_IndexFieldValueNames;
        private readonly IDictionary<string, string> m_ReleaseData;
        private readonly IApplication m_LicenseData;
        /// <summary>
        /// Set only when the release data carries a current batch name. btnPrint_Click reads its Id
        /// as the key for the serialized settings.
        /// </summary>
        private readonly ExportConnector m_Connector;
        /// <summary>
        /// Null unless a current batch is named in the release data. While it is null, the preview
        /// and print buttons stay disabled (see lstType_SelectedIndexChanged), so TestBatch is
        /// never reached without a batch.
        /// </summary>
        private readonly IBatch m_Batch;
        /// <summary>
        /// Fixed once at construction, so every sample document name is evaluated against the same
        /// timestamp while the user types.
        /// </summary>
        private readonly DateTime m_SetupStart;
        /// <summary>
        /// Serialized settings of export connectors, keyed by connector Guid. Display takes them
        /// from the settings, btnConnectorSetup_Click may replace them through ref, and Save hands
        /// them back.
        /// </summary>
        private IDictionary<Guid, byte[]> m_ConnectorSettings;
				private System.ComponentModel.Container components = null;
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
				private DevExpress.XtraBars.PopupMenu popupMenuHAdd;
				private DevExpress.XtraBars.BarButtonItem btnHAddText;
				private DevExpress.XtraTab.XtraTabControl tabList;
				private DevExpress.XtraTab.XtraTabPage tabHeaderFooter;
				private DevExpress.XtraTab.XtraTabPage tabLines;
				private CB_ReportGenerator.Controls.ListPrintItemEditor lstHEditor;
				private DevExpress.XtraTreeList.TreeList lstHeaderFooter;
				private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
				private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
				private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
				private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn8;
				private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
				private DevExpress.XtraEditors.LabelControl lblColumns;
				private CB_ReportGenerator.Controls.ListPrintItemEditor lstCEditor;
				private DevExpress.XtraBars.PopupMenu popupMenuCAdd;
				private DevExpress.XtraTreeList.TreeList lstColumns;
				private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn9;
				private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn10;
				private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn11;
				private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn12;
				private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
				private DevExpress.XtraBars.BarButtonItem btnCAddText;
				private DevExpress.XtraBars.BarButtonItem btnCAddImageFromFile;
				private DevExpress.XtraBars.BarButtonItem btnHAddImageFromFile;
				private DevExpress.XtraBars.BarSubItem mnuHBarCode;
				private DevExpress.XtraBars.BarButtonItem btnHAddCode128;
				private DevExpress.XtraBars.BarSubItem mnuCBarCode;
				private DevExpress.XtraBars.BarButtonItem btnCAddCode128;
				private DevExpress.XtraBars.BarButtonItem btnCAddPageOfDocument;
				private DevExpress.XtraBars.BarButtonItem btnHAddQrCode;
				private DevExpress.XtraBars.BarButtonItem btnCAddQrCode;
				private DevExpress.XtraEditors.SimpleButton btnPrint;
				private DevExpress.XtraEditors.CheckEdit chkPrint;
				private DevExpress.XtraEditors.CheckEdit chkExport;
				private DevExpress.XtraEditors.ComboBoxEdit lstResolution;
				private DevExpress.XtraEditors.LabelControl lblResolution;
				private DevExpress.XtraEditors.LabelControl lblExport;
				private DevExpress.XtraEditors.ComboBoxEdit lstConnector;
				private DevExpress.XtraEditors.SimpleButton btnConnectorSetup;
        private DevExpress.XtraEditors.SimpleButton btnSettings;
        private DevExpress.XtraEditors.SimpleButton btnPreview;
        private DevExpress.XtraBars.BarButtonItem mnuCopy;
        private DevExpress.XtraBars.BarButtonItem mnuPaste;
        private DevExpress.XtraBars.PopupMenu popupMenuSettings;
        private DevExpress.XtraEditors.SimpleButton btnPreviewFrames;
        private DevExpress.XtraEditors.LabelControl lblDocumentName;
        private DevExpress.XtraEditors.LabelControl txtSampleDocumentName;
        private DevExpress.XtraEditors.SimpleButton btnDocumentName;
        private DevExpress.XtraEditors.TextEdit txtDocumentName;
        private DevExpress.XtraBars.PopupMenu popupMenuDocumentDocumentName;
        private DevExpress.XtraBars.PopupMenu popupMenuBatchDocumentName;

        /// <summary>
        /// Copies every field of the given settings into the controls. The constructor uses it, and
        /// so does Paste, which can replace the whole screen. Assigning to controls fires their
        /// change handlers, so the order below matters.
        /// </summary>
        private void Display(ReportSettings settings)
		{
            lstPrinterName.Text = settings.PrinterName;
			chkPrint.Checked = settings.Print;
			txtCopies.Value = settings.Copies;
			lstOrientation.SelectedIndex = settings.Landscape ? 1 : 0;
			// This runs after the printer name is set, because changing the printer selection
			// fires lstPrinterName_SelectedIndexChanged, which empties m_PrinterSettings.
			// Reversing the two lines would drop the stored printer settings.
			m_PrinterSettings = settings.PrinterSettings;
            txtPageBackground.Text = settings.PageBackground;

      // When the index changes, this fires lstType_SelectedIndexChanged, which swaps the visible
      // panel and refreshes the sample name. The name is refreshed again once txtDocumentName is
      // filled on the next line.
      lstType.SelectedIndex = settings.ReportType;
            // The stored name is turned back into display text by the evaluator that matches the
            // stored report type: the batch evaluator for List reports and the document evaluator
            // otherwise.
            txtDocumentName.Text = ReportSettings.ReportTypeList == settings.ReportType ? CB_ReportGenerator.EvaluateBatchDocumentName.Instance.Localize(settings.DocumentName) : CB_ReportGenerator.EvaluateDocumentDocumentName.Instance.Localize(settings.DocumentName);
            lstSEditor.EditorItems = settings.StandardItems;

			txtLines.Value = settings.LineCount;
			// Lengths are stored in centimetres and shown in the local unit. Save reverses the
			// conversion with LocalToCm.
			txtLineTop.Value = Utilities.CmToLocal(settings.LineTopCm);
			// Changing the line height fires txtLineHeight_EditValueChanged. That handler rescales
			// the column items shown at that moment, and those are still the previous ones because
			// ListItems is assigned two lines below.
			txtLineHeight.Value = Utilities.CmToLocal(settings.LineHeightCm);
			lstCEditor.EditorItems = settings.ListItems;
			lstHEditor.EditorItems = settings.HeaderItems;
			chkAutoRotate.Checked = settings.PrintFit;
			txtMargin.Value = Utilities.CmToLocal(settings.PrintMarginCm);

			chkExport.Checked = settings.Export;
			// The resolution is shown as text in a list combo. Save parses it back with
			// Convert.ToInt32.
			lstResolution.Text = Convert.ToString(settings.ExportResolution);

            // Selects the connector whose Guid matches the stored one. If no loaded connector
            // matches, the current selection is left as it is.
            foreach (ConnectorInfo info in lstConnector.Properties.Items)
            {
                if (info.Guid.Equals(settings.Connector))
                {
                    lstConnector.SelectedItem = info;
                    break;
                }
            }
			// Keeps the dictionary reference from the settings, not a copy. Save writes this same
			// field back.
			m_ConnectorSettings = settings.ConnectorSettings;
		}

        /// <summary>
        /// Normalizes the trimmed name text with the evaluator for the selected report type (batch
        /// for List, document otherwise). An exception from Normalize is how btnOK_Click detects an
        /// invalid name.
        /// </summary>
        private string DocumentName
        {
            get
            {
                return ReportSettings.ReportTypeList == lstType.SelectedIndex ? CB_ReportGenerator.EvaluateBatchDocumentName.Instance.Normalize(txtDocumentName.Text.Trim()) : CB_ReportGenerator.EvaluateDocumentDocumentName.Instance.Normalize(txtDocumentName.Text.Trim());
            }
        }

		/// <summary>
		/// The reverse of Display: writes the control values into the given settings object.
		/// Preview, Print, Copy and OK each call it, and only OK passes m_Settings.
		/// </summary>
		private void Save(ReportSettings settings)
		{
            settings.PrinterName = lstPrinterName.Text.Trim();
			settings.Print = chkPrint.Checked;
			settings.Copies = (int)txtCopies.Value;
			// Only index 1 (Landscape) counts as landscape. Portrait and no selection (-1) both
			// save as portrait.
			settings.Landscape = 1 == lstOrientation.SelectedIndex;
			settings.PrinterSettings = m_PrinterSettings;
            settings.PageBackground = txtPageBackground.Text.Trim();

            settings.ReportType = lstType.SelectedIndex;
            // Reading DocumentName can throw for an invalid name. btnOK_Click checks it first, but
            // Preview and Print reach it directly and report the exception in their catch blocks.
            settings.DocumentName = DocumentName;
			settings.StandardItems = IListPrintItem(lstSEditor.EditorItems);

			settings.LineCount = (int)txtLines.Value;
			settings.LineTopCm = Utilities.LocalToCm(txtLineTop.Value);
			settings.LineHeightCm = Utilities.LocalToCm(txtLineHeight.Value);
			settings.ListItems = IListPrintItem(lstCEditor.EditorItems);
			settings.HeaderItems = IListPrintItem(lstHEditor.EditorItems);
			settings.PrintFit = chkAutoRotate.Checked;
			settings.PrintMarginCm = Utilities.LocalToCm(txtMargin.Value);

			settings.Export = chkExport.Checked;
			// If the text is not an integer, Convert.ToInt32 throws. OK, Preview and Print catch
			// that and show the message.
			settings.ExportResolution = Convert.ToInt32(lstResolution.Text);
			// With no connector selected, the settings keep the one they have.
			if (null != lstConnector.SelectedItem)
			{
				settings.Connector = ((ConnectorInfo)lstConnector.SelectedItem).Guid;
			}
            settings.ConnectorSettings = m_ConnectorSettings;
		}

		/// <summary>
		/// Builds a print item array of the same length by casting each editor item in order. An
		/// empty list yields an empty array, and a null entry stays null in the result.
		/// </summary>
		private static CB_ReportGenerator.Lists.IListPrintItem[] IListPrintItem(IList<CB_ReportGenerator.Controls.IListEditorItem> items)
		{
			CB_ReportGenerator.Lists.IListPrintItem[] result = new CB_ReportGenerator.Lists.IListPrintItem[items.Count];
			for (int i = 0; i != items.Count; ++i)
			{
				result[i] = (CB_ReportGenerator.Lists.IListPrintItem)items[i];
			}
			return result;
		}
        
        /// <summary>
        /// Printer-specific settings returned by the printer properties dialog. An empty array
        /// means none are stored, and it is reset to empty whenever the printer selection changes.
        /// </summary>
        private byte[] m_PrinterSettings = new byte[0];
		/// <summary>
		/// -1 means no line height has been seen yet. The first txtLineHeight change only records
		/// the value and rescales nothing.
		/// </summary>
		private float m_LineHeightCm = -1f;

    /// <summary>
    /// The controls are prepared in this order: layout, job data, menus, units, connector and
    /// printer lists, list editor parameters. Display comes last, because it selects items in lists
    /// that must already be filled.
    /// </summary>
    internal SetupDialog (ReportSettings settings, ExportConnector connector, IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData)
		{
            m_Settings = settings;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The three report type panels are stacked on the same spot.
			// lstType_SelectedIndexChanged shows only the one for the selected type.
			panelList.Location = panelPrintDocument.Location = panelStandard.Location;

			// Stretches each panel from panelStandard's top to one pixel above the group's bottom.
			// With the designer values (group height 431, top 111), that gives a height of 319.
			panelStandard.Size = panelList.Size = panelPrintDocument.Size = new Size(panelStandard.Width, grpReportLayout.Height - panelStandard.Top - 1);

            m_Exporters = exporters;
            m_Job = job;
            m_Batch = null;
            // A batch is fetched only when the release data names one. Its documents become the
            // sample for preview and test print.
            if (releaseData.ContainsKey("CurrentBatchName"))
            {
                m_Connector = connector;
                m_Batch = job.GetBatch(releaseData["CurrentBatchName"]);
            }
            m_IndexFieldNames = new List<string>();
            m_IndexFieldValues = new List<string>();
            m_IndexFieldValueNames = new List<string>();
            // With no index fields, all three lists stay empty, and the name menus and list
            // editors get no field entries.
            if (null != job.IndexFields)
            {
                foreach (IIndexField indexField in job.IndexFields)
                {
                    m_IndexFieldNames.Add(indexField.Label);
                    m_IndexFieldValues.Add("@" + indexField.Label);
                    m_IndexFieldValueNames.Add("{@" + indexField.Label + "}");
                }
            }
            m_ReleaseData = releaseData;
            m_LicenseData = licenseData;

            // Makes the bar manager create its item links before UpdateMenu fills the two document
            // name popups below.
            barManagerForPopupMenu.ForceLinkCreate();

            m_SetupStart = DateTime.Now;
            // Both popups get entries built from the index field names. Clicking an entry inserts
            // it into txtDocumentName through the handlers at the end of the class.
            CB_ReportGenerator.EvaluateBatchDocumentName.Instance.UpdateMenu(popupMenuBatchDocumentName, popupMenuBatchDocumentName_ItemClick, m_IndexFieldNames);
            CB_ReportGenerator.EvaluateDocumentDocumentName.Instance.UpdateMenu(popupMenuDocumentDocumentName, popupMenuDocumentDocumentName_ItemClick, m_IndexFieldNames);

            // Outside metric regions, only the unit labels change to "in". The numbers are
            // converted by CmToLocal and LocalToCm.
            if (!System.Globalization.RegionInfo.CurrentRegion.IsMetric)
			{
                foreach (Control label in new Control[] { lblLineTopUnit, lblLineHeightUnit, lblMarginUnit })
				{
					label.Text = "in";
				}
			}

			// lstConnector is sorted by the designer, so connectors appear alphabetically,
			// whatever order LoadConnectorInfo returns.
			foreach (ConnectorInfo info in Utilities.LoadConnectorInfo(ExportConnector.StringId))
			{
				lstConnector.Properties.Items.Add(info);
			}

			// The default printer entry goes first and unsorted. The installed printers are sorted
			// in a throwaway ComboBoxEdit and then appended after it, which keeps the default
			// entry at the top.
			lstPrinterName.Properties.Items.Add(Utilities.DefaultPrinter);
			ComboBoxEdit printers = new ComboBoxEdit();
			printers.Properties.Sorted = true;
			printers.Properties.Items.AddRange(System.Drawing.Printing.PrinterSettings.InstalledPrinters);
			lstPrinterName.Properties.Items.AddRange(printers.Properties.Items);

			// Each editor gets its list type and the index field names, which the item setup
			// dialogs receive through the Parameters casts below.
			lstSEditor.Parameters = new CB_ReportGenerator.Lists.ListsSetupParameters(CB_ReportGenerator.Lists.ListsSetupParameters.ListType.Standard, m_IndexFieldNames);
			lstHEditor.Parameters = new CB_ReportGenerator.Lists.ListsSetupParameters(CB_ReportGenerator.Lists.ListsSetupParameters.ListType.Header, m_IndexFieldNames);
			lstCEditor.Parameters = new CB_ReportGenerator.Lists.ListsSetupParameters(CB_ReportGenerator.Lists.ListsSetupParameters.ListType.Column, m_IndexFieldNames);

			// Removes the two placeholder rows the designer adds to each tree list, before Display
			// assigns the real items.
			lstSEditor.Items.ClearNodes();
			lstHEditor.Items.ClearNodes();
            lstCEditor.Items.ClearNodes();

            Display(m_Settings);
		}

		/// <summary>
		/// Example on a 1040-pixel-high working area: Height becomes min(750, 1040) = 750, and Top
		/// becomes the area's top + (1040 - 750) / 2 = top + 145. MinimumSize is the designer size,
		/// so the form cannot shrink below its layout.
		/// </summary>
		private void SetupDialog_Load(object sender, System.EventArgs e)
		{
			// Size the form to the working area of the screen, at most 750 high
			Screen screen = Screen.FromControl(this);
			this.MaximumSize = new Size(screen.WorkingArea.Width, screen.WorkingArea.Height);
            this.MinimumSize = new Size(this.Size.Width, this.Size.Height);
			this.Height = Math.Min(750, this.MaximumSize.Height);
			this.Top = screen.WorkingArea.Top + (this.MaximumSize.Height - this.Height) / 2;

			// This must come before InitExportConnectorSettings, which replaces Text with the
			// formatted caption.
			m_CaptionFormat = this.Text;
			// These events are static, so the form unsubscribes in FormClosing. Removing a new
			// delegate for the same method on the same instance works because delegate equality
			// compares target and method.
			ExportConnectorSettings.Activated += new EventHandler(OnActivated);
			ExportConnectorSettings.Expired += new EventHandler(OnExpired);
			InitExportConnectorSettings();
		}

		private void SetupDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			ExportConnectorSettings.Activated -= new EventHandler(OnActivated);
			ExportConnectorSettings.Expired -= new EventHandler(OnExpired);
		}

        /// <summary>
        /// Lets the user pick the page background image. The path text stays unchanged if the
        /// dialog is cancelled.
        /// </summary>
        private void btnPageBackground_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog fileDlg = new System.Windows.Forms.OpenFileDialog();
            fileDlg.CheckFileExists = true;
            fileDlg.Filter = "All Picture files|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.tif;*.tiff|Bitmap Files|*.bmp|GIF|*.gif|JPEG|*.jpg;*.jpeg|PNG|*.png|TIFF|*.tif;*.tiff";
            fileDlg.Title = "Select the image to draw on B&W images";
            // GetDirectoryName throws on paths with invalid characters. The exception is ignored,
            // and the dialog then opens in its default folder.
            try
            {
                fileDlg.InitialDirectory = System.IO.Path.GetDirectoryName(txtPageBackground.Text);
            }
            catch (Exception)
            {
            }
            fileDlg.FileName = txtPageBackground.Text;
            if (System.Windows.Forms.DialogResult.OK == fileDlg.ShowDialog())
            {
                txtPageBackground.Text = fileDlg.FileName;
            }
        }

		/// <summary>
		/// Opens the activation dialog only when express activation is available and the product is
		/// not activated or is expiring. A resulting activation comes back through the Activated
		/// event, which refreshes the caption and button.
		/// </summary>
		private void btnActivate_Click(object sender, EventArgs e)
		{
			if (ExportConnectorSettings.Instance.ExpressActivated)
			{
				if (!ExportConnectorSettings.Instance.IsActivated || ExportConnectorSettings.Instance.IsExpiring)
				{
					ActivationDialog dlg = new ActivationDialog(m_LicenseData);
					dlg.ActivationCode = ExportConnectorSettings.Instance.ActivationCode;
					dlg.ShowDialog();
				}
			}
		}

		private void OnActivated(object sender, EventArgs e)
		{
			InitExportConnectorSettings();
		}

		private void OnExpired(object sender, EventArgs e)
		{
			InitExportConnectorSettings();
		}

		/// <summary>
		/// Example: an expiring and expired licence gives the suffix " - Trial mode (Expired)". Not
		/// expiring and not activated gives " - Demonstration mode", and activated gives an empty
		/// suffix. The button is shown whenever activation is missing or expiring, but is clickable
		/// only when express activation is available.
		/// </summary>
		private void InitExportConnectorSettings()
		{
			btnActivate.Visible = (!ExportConnectorSettings.Instance.IsActivated || ExportConnectorSettings.Instance.IsExpiring);
			btnActivate.Enabled = ExportConnectorSettings.Instance.ExpressActivated && btnActivate.Visible;
			this.Text = string.Format(m_CaptionFormat, Utilities.GetAssemblyVersion(this.GetType()), ExportConnectorSettings.Instance.IsExpiring ? " - Trial mode" + (ExportConnectorSettings.Instance.IsExpired ? " (Expired)" : "") : ExportConnectorSettings.Instance.IsActivated ? "" : " - Demonstration mode");
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Clear the result first so the form stays open when validation or saving throws. The
			// outer catch shows the exception, leaving the dialog visible with focus on the
			// name field.
			this.DialogResult = DialogResult.None;
			try
			{
                try
                {
                    // The name is evaluated only to see whether it throws. Its value is discarded,
                    // and Save reads DocumentName again.
                    string testCreateDocumentName = DocumentName;
                }
                catch (Exception)
                {
                    txtDocumentName.Focus();
                    // Replaces the evaluator's exception with a fixed message, which the outer
                    // catch shows after focus moves to the name field.
                    throw new Exception("Invalid Document name");
                }

				Save(m_Settings);

				// This is reached only when Save did not throw, so the form closes with OK only
				// after m_Settings holds the new values.
				this.DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text);
			}
		}

		/// <summary>
		/// Document type shows the print document panel, List shows the list panel, and any other
		/// index shows the standard panel. Hidden panels are also disabled. Preview and print need
		/// a batch and are off for the document type, and so is export.
		/// </summary>
		private void lstType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            PanelControl active = ReportSettings.ReportTypeDocument == lstType.SelectedIndex ? panelPrintDocument : (ReportSettings.ReportTypeList == lstType.SelectedIndex ? panelList : panelStandard);
            foreach (PanelControl panel in new PanelControl[] { panelStandard, panelList, panelPrintDocument })
			{
				panel.Enabled = panel.Visible = (panel == active);
			}

            UpdateSampleDocumentName();
            btnPreviewFrames.Enabled = btnPreview.Enabled = btnPrint.Enabled = (null != m_Batch) && !(ReportSettings.ReportTypeDocument == lstType.SelectedIndex);
            chkExport.Enabled = !(ReportSettings.ReportTypeDocument == lstType.SelectedIndex);
			// Calls the export checkbox handler directly, because disabling chkExport does not
			// change Checked and would otherwise leave its dependent controls enabled.
			chkExport_CheckedChanged(null, new EventArgs());
        }

		/// <summary>
		/// Opens the printer properties with the current name, copies, orientation and stored
		/// settings. On OK, all four are taken back.
		/// </summary>
		private void btnPrinterSetup_Click(object sender, EventArgs e)
		{
            CB_ReportGenerator.Common.PrinterSetupDialog dlg = new CB_ReportGenerator.Common.PrinterSetupDialog(this, lstPrinterName.Text, (int)txtCopies.Value, 1 == lstOrientation.SelectedIndex, m_PrinterSettings);
			if (DialogResult.OK == dlg.ShowDialog())
			{
                lstPrinterName.Text = dlg.PrinterName;
				txtCopies.Value = dlg.Copies;
                lstOrientation.SelectedIndex = dlg.Landscape ? 1 : 0;
				// This is assigned last, because setting lstPrinterName.Text above can fire the
				// selection handler, which empties m_PrinterSettings.
				m_PrinterSettings = dlg.Settings;
			}
		}
    
		/// <summary>
		/// A new printer makes the stored printer settings meaningless, so they are cleared.
		/// Properties is disabled for the default printer entry.
		/// </summary>
		private void lstPrinterName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			m_PrinterSettings = new byte[0];
            btnPrinterSetup.Enabled = (Utilities.DefaultPrinter != lstPrinterName.Text);
        }

		/// <summary>
		/// Each add handler follows the same pattern. It creates default settings for one item
		/// kind, edits them in that kind's modal dialog with the list's parameters, and inserts the
		/// item into the list only on OK.
		/// </summary>
		private void btnSAddPageOfDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			CB_ReportGenerator.Lists.Page.APageOfDocumentSetupDialog dlg = new CB_ReportGenerator.Lists.Page.APageOfDocumentSetupDialog(new CB_ReportGenerator.Lists.Page.APageOfDocumentSettings(), (CB_ReportGenerator.Lists.ListsSetupParameters)lstSEditor.Parameters);
			if (DialogResult.OK == dlg.ShowDialog())
			{
				lstSEditor.InsertNode(dlg.Settings);
			}
		}

		private void btnSAddCode128_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			CB_ReportGenerator.Lists.BarCode.Code128SetupDialog dlg = new CB_ReportGenerator.Lists.BarCode.Code128SetupDialog(new CB_ReportGenerator.Lists.BarCode.Code128Settings(), (CB_ReportGenerator.Lists.ListsSetupParameters)lstSEditor.Parameters);
			if (DialogResult.OK == dlg.ShowDialog())
			{
				lstSEditor.InsertNode(dlg.Settings);
			}
		}

		private void btnSAddQrCode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			CB_ReportGenerator.Lists.BarCode.QrCodeSetupDialog dlg = new CB_ReportGenerator.Lists.BarCode.QrCodeSetupDialog(new CB_ReportGenerator.Lists.BarCode.QrCodeSettings(), (CB_ReportGenerator.Lists.ListsSetupParameters)lstSEditor.Parameters);
			if (DialogResult.OK == dlg.ShowDialog())
			{
				lstSEditor.InsertNode(dlg.Settings);
			}
		}

		private void btnSAddImageFromFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			CB_ReportGenerator.Lists.Image.ImageFromAFileSetupDialog dlg = new CB_ReportGenerator.Lists.Image.ImageFromAFileSetupDialog(new CB_ReportGenerator.Lists.Image.ImageFromAFileSettings(), (CB_ReportGenerator.Lists.ListsSetupParameters)lstSEditor.Parameters);
			if (DialogResult.OK == dlg.ShowDialog())
			{
				lstSEditor.InsertNode(dlg.Settings);
			}
		}

		private void btnSAddText_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			CB_ReportGenerator.Lists.Text.TextSetupDialog dlg = new CB_ReportGenerator.Lists.Text.TextSetupDialog(new CB_ReportGenerator.Lists.Text.TextSettings(), (CB_ReportGenerator.Lists.ListsSetupParameters)lstSEditor.Parameters);
			if (DialogResult.OK == dlg.ShowDialog())
			{
				lstSEditor.InsertNode(dlg.Settings);
			}
		}

		private void btnHAddCode128_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			CB_ReportGenerator.Lists.BarCode.Code128SetupDialog dlg = new CB_ReportGenerator.Lists.BarCode.Code128SetupDialog(new CB_ReportGenerator.Lists.BarCode.Code128Settings(), (CB_ReportGenerator.Lists.ListsSetupParameters)lstHEditor.Parameters);
			if (DialogResult.OK == dlg.ShowDialog())
			{
				lstHEditor.InsertNode(dlg.Settings);
			}
		}

		private void btnHAddQrCode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			CB_ReportGenerator.Lists.BarCode.QrCodeSetupDialog dlg = new CB_ReportGenerator.Lists.BarCode.QrCodeSetupDialog(new CB_ReportGenerator.Lists.BarCode.QrCodeSettings(), (CB_ReportGenerator.Lists.ListsSetupParameters)lstHEditor.Parameters);
			if (DialogResult.OK == dlg.ShowDialog())
			{
				lstHEditor.InsertNode(dlg.Settings);
			}
		}

		private void btnHAddImageFromFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			CB_ReportGenerator.Lists.Image.ImageFromAFileSetupDialog dlg = new CB_ReportGenerator.Lists.Image.ImageFromAFileSetupDialog(new CB_ReportGenerator.Lists.Image.ImageFromAFileSettings(), (CB_ReportGenerator.Lists.ListsSetupParameters)lstHEditor.Parameters);
			if (DialogResult.OK == dlg.ShowDialog())
			{
				lstHEditor.InsertNode(dlg.Settings);
			}
		}

		private void btnHAddText_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			CB_ReportGenerator.Lists.Text.TextSetupDialog dlg = new CB_ReportGenerator.Lists.Text.TextSetupDialog(new CB_ReportGenerator.Lists.Text.TextSettings(), (CB_ReportGenerator.Lists.ListsSetupParameters)lstHEditor.Parameters);
			if (DialogResult.OK == dlg.ShowDialog())
			{
				lstHEditor.InsertNode(dlg.Settings);
			}
		}

		/// <summary>
		/// Column items start with the current line height converted to centimetres, so a new item
		/// fills one line. The standard and header handlers use the parameterless settings
		/// constructors.
		/// </summary>
		private void btnCAddPageOfDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			CB_ReportGenerator.Lists.Page.APageOfDocumentSetupDialog dlg = new CB_ReportGenerator.Lists.Page.APageOfDocumentSetupDialog(new CB_ReportGenerator.Lists.Page.APageOfDocumentSettings(Utilities.LocalToCm(txtLineHeight.Value)), (CB_ReportGenerator.Lists.ListsSetupParameters)lstCEditor.Parameters);
			if (DialogResult.OK == dlg.ShowDialog())
			{
				lstCEditor.InsertNode(dlg.Settings);
			}
		}

		private void btnCAddCode128_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			CB_ReportGenerator.Lists.BarCode.Code128SetupDialog dlg = new CB_ReportGenerator.Lists.BarCode.Code128SetupDialog(new CB_ReportGenerator.Lists.BarCode.Code128Settings(Utilities.LocalToCm(txtLineHeight.Value)), (CB_ReportGenerator.Lists.ListsSetupParameters)lstCEditor.Parameters);
			if (DialogResult.OK == dlg.ShowDialog())
			{
				lstCEditor.InsertNode(dlg.Settings);
			}
		}

		private void btnCAddQrCode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			CB_ReportGenerator.Lists.BarCode.QrCodeSetupDialog dlg = new CB_ReportGenerator.Lists.BarCode.QrCodeSetupDialog(new CB_ReportGenerator.Lists.BarCode.QrCodeSettings(Utilities.LocalToCm(txtLineHeight.Value)), (CB_ReportGenerator.Lists.ListsSetupParameters)lstCEditor.Parameters);
			if (DialogResult.OK == dlg.ShowDialog())
			{
				lstCEditor.InsertNode(dlg.Settings);
			}
		}

		private void btnCAddImageFromFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			CB_ReportGenerator.Lists.Image.ImageFromAFileSetupDialog dlg = new CB_ReportGenerator.Lists.Image.ImageFromAFileSetupDialog(new CB_ReportGenerator.Lists.Image.ImageFromAFileSettings(Utilities.LocalToCm(txtLineHeight.Value)), (CB_ReportGenerator.Lists.ListsSetupParameters)lstCEditor.Parameters);
			if (DialogResult.OK == dlg.ShowDialog())
			{
				lstCEditor.InsertNode(dlg.Settings);
			}
		}

		private void btnCAddText_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			CB_ReportGenerator.Lists.Text.TextSetupDialog dlg = new CB_ReportGenerator.Lists.Text.TextSetupDialog(new CB_ReportGenerator.Lists.Text.TextSettings(Utilities.LocalToCm(txtLineHeight.Value)), (CB_ReportGenerator.Lists.ListsSetupParameters)lstCEditor.Parameters);
			if (DialogResult.OK == dlg.ShowDialog())
			{
				lstCEditor.InsertNode(dlg.Settings);
			}
		}

		/// <summary>
		/// Column items whose height equals the previous line height follow the new height, and the
		/// others keep theirs. Example: going from 0.5 cm to 0.7 cm moves items at 0.5 to 0.7 and
		/// leaves an item at 1.0 alone. The comparison is exact float equality.
		/// </summary>
		private void txtLineHeight_EditValueChanged(object sender, System.EventArgs e)
		{
			if ((-1 != m_LineHeightCm) && (m_LineHeightCm != Utilities.LocalToCm(txtLineHeight.Value)))
			{
				foreach (CB_ReportGenerator.Lists.IListPrintItem item in IListPrintItem(lstCEditor.EditorItems))
				{
					if (m_LineHeightCm == item.ListPrintItem.HeightCm)
					{
						item.ListPrintItem.HeightCm = Utilities.LocalToCm(txtLineHeight.Value);
					}
				}

				foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in lstColumns.Nodes)
				{
					// Each node's editor item is read from column index 1 (the hidden second
					// column) and redrawn, so the settings column shows the new heights.
					lstCEditor.UpdateNode(node, (CB_ReportGenerator.Controls.IListEditorItem)node[lstColumns.Columns[1]]);
				}
			}
			m_LineHeightCm = Utilities.LocalToCm(txtLineHeight.Value);
		}

        private void btnPreviewFrames_Click(object sender, System.EventArgs e)
        {
            Preview(true);
        }

    private void btnPreview_Click(object sender, System.EventArgs e)
		{
            Preview(false);
        }

    /// <summary>
    /// Saves the current controls into a throwaway settings object and renders the test batch. It
    /// shows the first page of the first output document, and no dialog opens when nothing was
    /// produced. The frames flag comes from the button that called it.
    /// </summary>
    private void Preview(bool frames)
    {
      try
      {
        ReportSettings settings = new ReportSettings();
        Save(settings);

        IBatch batch = TestBatch();
        BatchExport export = new BatchExport(false, settings.PrinterName, settings.Landscape, settings.ExportResolution, batch, DateTime.Now, settings.PageBackground, frames, ReportSettings.ReportTypeList == settings.ReportType, settings.StandardItems, settings.ListItems, settings.HeaderItems, settings.LineCount, settings.LineTopCm, settings.LineHeightCm);
        // Documents are numbered from 1, and each is appended in batch order before Close finishes
        // the output.
        for (int i = 1; i <= batch.DocumentCount; ++i)
        {
          export.Append(batch.GetDocument(i));
        }
        export.Close();

        if (export.DocumentCount > 0)
        {
          PreviewDialog dlg = new PreviewDialog(export.GetDocument(1).GetPage(1).OutputFileName);
          dlg.ShowDialog();
          dlg.Dispose();
        }
      }
      catch (Exception ex)
      {
        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text);
      }
    }

		/// <summary>
		/// Runs a real export of the test batch with the on-screen values, forced to print and not
		/// to export. The settings are serialized into a fresh dictionary under this connector's
		/// Id, so m_ConnectorSettings and m_Settings stay untouched.
		/// </summary>
		private void btnPrint_Click(object sender, EventArgs e)
		{
			try
			{
				ReportSettings reportSettings = new ReportSettings();
				Save(reportSettings);
				reportSettings.Print = true;
				reportSettings.Export = false;
				IDictionary<Guid, byte[]> connectorSettings = new Dictionary<Guid, byte[]>();
				using (MemoryStream stream = new MemoryStream())
				{
					reportSettings.Serialize(ExportConnector.StringId, stream);
					connectorSettings.Add(m_Connector.Id, stream.ToArray());
				}

				ExportConnector.ExportBatch(m_Exporters, m_Job, m_ReleaseData, m_LicenseData, ExportConnector.ConnectorId, connectorSettings, TestBatch());
			}
			catch (Exception ex)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text);
			}
		}

        /// <summary>
        /// Builds a batch from the first documents of m_Batch. A List report takes as many
        /// documents as there are lines per page, and other types take one. Example: 10 lines and a
        /// 4-document batch give all 4 documents, and Standard gives only the first.
        /// </summary>
        private IBatch TestBatch()
        {
            Batch testBatch = new Batch(m_Batch);

            int unitCount = ReportSettings.ReportTypeList == lstType.SelectedIndex ? (int)txtLines.Value : 1;
            for (int i = 1; (i <= unitCount) && (i <= m_Batch.DocumentCount); ++i)
            {
                testBatch.AppendDocument(m_Batch.GetDocument(i));
            }

            return testBatch;
        }

		private void chkExport_CheckedChanged(object sender, System.EventArgs e)
		{
			// chkExport_CheckedChanged is also called from the type handler with a null sender.
			// Dependent controls are enabled only when the checkbox is both enabled and checked.
			bool enabled = chkExport.Enabled && chkExport.Checked;
            foreach (Control control in new Control[] { lblResolution, lstResolution, lblExport, lstConnector, btnConnectorSetup })
			{
				control.Enabled = enabled;
			}
		}

		private void btnConnectorSetup_Click(object sender, EventArgs e)
		{
			// The connector's own setup edits its settings, and the serialized result replaces the
			// entry in m_ConnectorSettings through ref. With no connector selected there is nothing to set up.
			if (null == lstConnector.SelectedItem)
			{
				return;
			}
			IReleaseScript2 releaseScript = Utilities.DeserializeConnector(((ConnectorInfo)lstConnector.SelectedItem).Guid, m_ConnectorSettings);
			// The connector's own setup gets the same exporters, job, release data and licence
			// data this dialog received.
			releaseScript.Setup(m_Exporters, m_Job, m_ReleaseData, m_LicenseData);
			Utilities.SerializeConnector(releaseScript, ref m_ConnectorSettings);
		}

		/// <summary>
		/// The copies spin and its label are usable only while printing is ticked.
		/// </summary>
		private void chkPrint_CheckedChanged(object sender, EventArgs e)
		{
			foreach (Control control in new Control[] { lblCopies, txtCopies })
			{
				control.Enabled = chkPrint.Checked;
			}
		}

		/// <summary>
		/// Copies the on-screen values, not m_Settings, so unsaved edits are included.
		/// </summary>
		private void mnuCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ReportSettings settings = new ReportSettings();
			Save(settings);
			Utilities.ToClipboard(settings);
		}

		/// <summary>
		/// FromClipboard returns null when the clipboard holds no readable settings, and nothing
		/// changes then. Otherwise Display replaces every control, including the connector
		/// settings.
		/// </summary>
		private void mnuPaste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ReportSettings settings = (ReportSettings)Utilities.FromClipboard(new ReportSettings());
			if (null != settings)
			{
				Display(settings);
			}
		}

		private void btnSettings_Click(object sender, EventArgs e)
		{
			// btnSettings sits directly on the form, so its Location is already in form client
			// coordinates. Offsetting by its height puts the menu just below it.
			System.Drawing.Point location = btnSettings.Location;
			location.Offset(0, btnSettings.Height);
			popupMenuSettings.ShowPopup(PointToScreen(location));
		}

		private void popupMenuSettings_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Paste is enabled only when the clipboard currently holds settings that can be read
			// back.
			mnuPaste.Enabled = (null != Utilities.FromClipboard(new ReportSettings()));
		}

        private void txtDocumentName_EditValueChanged(object sender, EventArgs e)
        {
            UpdateSampleDocumentName();
        }

        private void UpdateSampleDocumentName()
        {
            try
            {
                txtSampleDocumentName.Text = ReportSettings.ReportTypeList == lstType.SelectedIndex ? CB_ReportGenerator.EvaluateBatchDocumentName.Instance.Evaluate(CB_ReportGenerator.EvaluateBatchDocumentName.Instance.Normalize(txtDocumentName.Text), "Batch001", m_SetupStart, m_IndexFieldValues) : CB_ReportGenerator.EvaluateDocumentDocumentName.Instance.Evaluate(CB_ReportGenerator.EvaluateDocumentDocumentName.Instance.Normalize(txtDocumentName.Text), "Batch001", m_SetupStart, 12345, 456, m_IndexFieldValues);
                txtDocumentName.Properties.Appearance.ForeColor = txtSampleDocumentName.Text.Contains("<") ? System.Drawing.Color.Red : lstOrientation.Properties.Appearance.ForeColor;
            }
            catch (Exception)
            {
                txtSampleDocumentName.Text = string.Empty;
                txtDocumentName.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// btnDocumentName is nested in grpReportLayout, then tabReport, then tabSettings. Adding
        /// each container's location turns its position into form client coordinates before
        /// PointToScreen.
        /// </summary>
        private void btnDocumentName_Click(object sender, EventArgs e)
        {
            System.Drawing.Point location = btnDocumentName.Location;
            location.Offset(0, btnDocumentName.Height);
            location.Offset(tabReport.Location);
            location.Offset(grpReportLayout.Location);
            location.Offset(tabSettings.Location);
            if (ReportSettings.ReportTypeList == lstType.SelectedIndex)
            {
                popupMenuBatchDocumentName.ShowPopup(PointToScreen(location));
            }
            else
            {
                popupMenuDocumentDocumentName.ShowPopup(PointToScreen(location));
            }
        }

        /// <summary>
        /// Both popups insert the clicked item into the name text in the same way. Which popup is
        /// shown depends on the report type (see btnDocumentName_Click).
        /// </summary>
        private void popupMenuBatchDocumentName_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EvaluateText.UpdateText(txtDocumentName, e.Item);
        }

        private void popupMenuDocumentDocumentName_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EvaluateText.UpdateText(txtDocumentName, e.Item);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components holds the popup menus, the bar manager and the tooltip controller
				// that InitializeComponent creates with it.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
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
            this.lstType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.lblPageBackground = new DevExpress.XtraEditors.LabelControl();
            this.btnPageBackground = new DevExpress.XtraEditors.SimpleButton();
            this.txtPageBackground = new DevExpress.XtraEditors.TextEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.panelStandard)).BeginInit();
            this.panelStandard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageBackground.Properties)).BeginInit();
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
            this.btnActivate.Location = new System.Drawing.Point(112, 561);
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
            this.btnCancel.Location = new System.Drawing.Point(637, 561);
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
            this.lblLineCount.Location = new System.Drawing.Point(2, 5);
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
            this.grpReportLayout.Controls.Add(this.panelStandard);
            this.grpReportLayout.Controls.Add(this.lstType);
            this.grpReportLayout.Controls.Add(this.lblType);
            this.grpReportLayout.Controls.Add(this.lblPageBackground);
            this.grpReportLayout.Controls.Add(this.btnPageBackground);
            this.grpReportLayout.Controls.Add(this.txtPageBackground);
            this.grpReportLayout.Location = new System.Drawing.Point(2, 81);
            this.grpReportLayout.Name = "grpReportLayout";
            this.grpReportLayout.Size = new System.Drawing.Size(711, 431);
            this.grpReportLayout.TabIndex = 1;
            this.grpReportLayout.Text = "Report";
            // 
            // txtSampleDocumentName
            // 
            this.txtSampleDocumentName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSampleDocumentName.Appearance.Options.UseTextOptions = true;
            this.txtSampleDocumentName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.txtSampleDocumentName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtSampleDocumentName.Location = new System.Drawing.Point(107, 70);
            this.txtSampleDocumentName.Name = "txtSampleDocumentName";
            this.txtSampleDocumentName.Size = new System.Drawing.Size(596, 18);
            this.txtSampleDocumentName.TabIndex = 5;
            // 
            // lblDocumentName
            // 
            this.lblDocumentName.Location = new System.Drawing.Point(9, 50);
            this.lblDocumentName.Name = "lblDocumentName";
            this.lblDocumentName.Size = new System.Drawing.Size(81, 13);
            this.lblDocumentName.TabIndex = 2;
            this.lblDocumentName.Text = "Document name:";
            // 
            // btnDocumentName
            // 
            this.btnDocumentName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDocumentName.Location = new System.Drawing.Point(626, 46);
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
            this.txtDocumentName.Location = new System.Drawing.Point(107, 47);
            this.txtDocumentName.Name = "txtDocumentName";
            this.txtDocumentName.Size = new System.Drawing.Size(513, 20);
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
            this.panelPrintDocument.Size = new System.Drawing.Size(709, 45);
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
            this.chkAutoRotate.Location = new System.Drawing.Point(104, 1);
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
            this.panelList.Size = new System.Drawing.Size(709, 178);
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
            this.tabList.Size = new System.Drawing.Size(704, 177);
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
            this.tabHeaderFooter.Size = new System.Drawing.Size(695, 146);
            this.tabHeaderFooter.Text = "Header and Footer";
            // 
            // lstHEditor
            // 
            this.lstHEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.lstHEditor.EditorItems = new CB_ReportGenerator.Controls.IListEditorItem[] {
                                                                                              null};
            this.lstHEditor.Items = this.lstHeaderFooter;
            this.lstHEditor.Location = new System.Drawing.Point(619, 2);
            this.lstHEditor.MenuAdd = this.popupMenuHAdd;
            this.lstHEditor.Name = "lstHEditor";
            this.lstHEditor.Size = new System.Drawing.Size(75, 142);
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
            this.lstHeaderFooter.Location = new System.Drawing.Point(100, 2);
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
            this.lstHeaderFooter.OptionsBehavior.AllowIncrementalSearch = true;
            this.lstHeaderFooter.OptionsMenu.EnableColumnMenu = false;
            this.lstHeaderFooter.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lstHeaderFooter.OptionsView.ShowFocusedFrame = false;
            this.lstHeaderFooter.OptionsView.ShowIndicator = false;
            this.lstHeaderFooter.OptionsView.ShowRoot = false;
            this.lstHeaderFooter.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                                                                                                                    this.repositoryItemComboBox3});
            this.lstHeaderFooter.Size = new System.Drawing.Size(513, 142);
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
            this.tabLines.Size = new System.Drawing.Size(695, 146);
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
            this.lstColumns.Location = new System.Drawing.Point(100, 25);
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
            this.lstColumns.OptionsBehavior.AllowIncrementalSearch = true;
            this.lstColumns.OptionsMenu.EnableColumnMenu = false;
            this.lstColumns.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lstColumns.OptionsView.ShowFocusedFrame = false;
            this.lstColumns.OptionsView.ShowIndicator = false;
            this.lstColumns.OptionsView.ShowRoot = false;
            this.lstColumns.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                                                                                                               this.repositoryItemComboBox4});
            this.lstColumns.Size = new System.Drawing.Size(425, 119);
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
            this.lblColumns.Location = new System.Drawing.Point(2, 28);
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
            this.lstCEditor.Location = new System.Drawing.Point(529, 25);
            this.lstCEditor.MenuAdd = this.popupMenuCAdd;
            this.lstCEditor.Name = "lstCEditor";
            this.lstCEditor.Size = new System.Drawing.Size(75, 119);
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
            // panelStandard
            // 
            this.panelStandard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.panelStandard.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelStandard.Controls.Add(this.lstStandard);
            this.panelStandard.Controls.Add(this.lstSEditor);
            this.panelStandard.Controls.Add(this.lblStandard);
            this.panelStandard.Location = new System.Drawing.Point(1, 111);
            this.panelStandard.Name = "panelStandard";
            this.panelStandard.Size = new System.Drawing.Size(709, 141);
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
            this.lstStandard.Location = new System.Drawing.Point(106, 0);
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
            this.lstStandard.OptionsBehavior.AllowIncrementalSearch = true;
            this.lstStandard.OptionsMenu.EnableColumnMenu = false;
            this.lstStandard.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lstStandard.OptionsView.ShowFocusedFrame = false;
            this.lstStandard.OptionsView.ShowIndicator = false;
            this.lstStandard.OptionsView.ShowRoot = false;
            this.lstStandard.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                                                                                                                this.repositoryItemComboBox2});
            this.lstStandard.Size = new System.Drawing.Size(513, 137);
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
            this.lstSEditor.Location = new System.Drawing.Point(625, 0);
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
            this.lblPageBackground.Location = new System.Drawing.Point(9, 91);
            this.lblPageBackground.Name = "lblPageBackground";
            this.lblPageBackground.Size = new System.Drawing.Size(37, 13);
            this.lblPageBackground.TabIndex = 6;
            this.lblPageBackground.Text = "Layout:";
            // 
            // btnPageBackground
            // 
            this.btnPageBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPageBackground.Location = new System.Drawing.Point(626, 87);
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
            this.txtPageBackground.Location = new System.Drawing.Point(107, 88);
            this.txtPageBackground.Name = "txtPageBackground";
            this.txtPageBackground.Size = new System.Drawing.Size(513, 20);
            this.txtPageBackground.TabIndex = 7;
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
            this.colLeft.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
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
            this.colWidth.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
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
            this.colMargin.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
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
            this.btnPrinterSetup.Location = new System.Drawing.Point(626, 23);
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
            this.lstPrinterName.Size = new System.Drawing.Size(513, 20);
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
            this.grpPrinter.Location = new System.Drawing.Point(2, 2);
            this.grpPrinter.Name = "grpPrinter";
            this.grpPrinter.Size = new System.Drawing.Size(711, 73);
            this.grpPrinter.TabIndex = 0;
            this.grpPrinter.Text = "Printer";
            // 
            // chkPrint
            // 
            this.chkPrint.Location = new System.Drawing.Point(281, 48);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Properties.Caption = "Print report";
            this.chkPrint.Size = new System.Drawing.Size(95, 19);
            this.chkPrint.TabIndex = 5;
            this.chkPrint.CheckedChanged += new System.EventHandler(this.chkPrint_CheckedChanged);
            // 
            // lstOrientation
            // 
            this.lstOrientation.Location = new System.Drawing.Point(107, 47);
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
            this.lblOrientation.Location = new System.Drawing.Point(9, 50);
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
            this.txtCopies.Location = new System.Drawing.Point(477, 47);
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
            this.lblCopies.Location = new System.Drawing.Point(382, 50);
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
            this.tabSettings.Size = new System.Drawing.Size(724, 545);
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
            this.tabReport.Size = new System.Drawing.Size(715, 514);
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
            this.tabExport.Size = new System.Drawing.Size(715, 514);
            this.tabExport.Text = "Export";
            // 
            // lblExport
            // 
            this.lblExport.Enabled = false;
            this.lblExport.Location = new System.Drawing.Point(42, 53);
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
            this.lstConnector.Location = new System.Drawing.Point(144, 50);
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
            this.btnConnectorSetup.Location = new System.Drawing.Point(628, 49);
            this.btnConnectorSetup.Name = "btnConnectorSetup";
            this.btnConnectorSetup.Size = new System.Drawing.Size(80, 23);
            this.btnConnectorSetup.TabIndex = 5;
            this.btnConnectorSetup.Text = "S&etup...";
            this.btnConnectorSetup.Click += new System.EventHandler(this.btnConnectorSetup_Click);
            // 
            // lstResolution
            // 
            this.lstResolution.Enabled = false;
            this.lstResolution.Location = new System.Drawing.Point(144, 27);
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
            this.lblResolution.Location = new System.Drawing.Point(42, 30);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.Size(54, 13);
            this.lblResolution.TabIndex = 1;
            this.lblResolution.Text = "Resolution:";
            // 
            // chkExport
            // 
            this.chkExport.Enabled = false;
            this.chkExport.Location = new System.Drawing.Point(5, 5);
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
            this.btnPrint.Location = new System.Drawing.Point(420, 561);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(125, 23);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "Print Test Page...";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreview.Enabled = false;
            this.btnPreview.Location = new System.Drawing.Point(339, 561);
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
            this.btnPreviewFrames.Location = new System.Drawing.Point(198, 561);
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
            this.ClientSize = new System.Drawing.Size(734, 596);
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
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Print - {0} - Setup{1}";
            this.Load += new System.EventHandler(this.SetupDialog_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetupDialog_FormClosing);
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
            ((System.ComponentModel.ISupportInitialize)(this.panelStandard)).EndInit();
            this.panelStandard.ResumeLayout(false);
            this.panelStandard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageBackground.Properties)).EndInit();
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

		}
		#endregion
	}
}
