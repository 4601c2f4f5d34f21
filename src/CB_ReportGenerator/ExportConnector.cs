#region Using Directives

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.ComponentModel;
using System.IO;
using Kofax.Eclipse.Base;
using GALRANIA.Common;
using CB_ReportGenerator.Print.List;
using CB_ReportGenerator_3._3;
using CB_ProductInfo;

#endregion

namespace CB_ReportGenerator
{
    /// <summary>
    /// A connector that prints.
    /// </summary>
    public class ExportConnector : IReleaseScript2, ICbProductInfo
    {
        /// <summary>
        /// Set in StartRelease from the saved activation state; while false, StartBatch enforces
        /// the demonstration limits and every printer and exporter is created in demonstration
        /// mode.
        /// </summary>
        private bool m_Activated;
        /// <summary>
        /// Demonstration limit: a batch with more than 10 documents is rejected in StartBatch.
        /// Exactly 10 is still accepted.
        /// </summary>
        private const int MaxiDocuments = 10;
        /// <summary>
        /// Demonstration limit on the total image count of the batch. The check is strict, so 100
        /// pages pass and 101 are rejected.
        /// </summary>
        private const int MaxiPages = 100;

        /// <summary>
        /// Filled by StartRelease or CustomizeSettings and handed on unchanged to the wrapped
        /// connector in ExportBatch.
        /// </summary>
        private IList<IExporter> m_Exporters = null;
        /// <summary>
        /// Set only by CustomizeSettings. ExportBatch reads job.IndexFields from it, so the host
        /// must call CustomizeSettings before a batch with export enabled ends.
        /// </summary>
        private IJob m_Job = null;
        /// <summary>
        /// May be null when the release was started from the Admin Console. It is passed on as is.
        /// </summary>
        private IDictionary<string, string> m_ReleaseData = null;
        private IApplication m_LicenseData = null;

        private ReportSettings m_Settings = null;
        /// <summary>
        /// Exists only for the list report. It is created when document number 1 is released and
        /// closed in EndBatch.
        /// </summary>
        private ListToPrinter m_Print = null;
        private IBatch m_Batch = null;
        /// <summary>
        /// Non-null only when the report type is standard or list and export is switched on. Each
        /// released document is appended to it, and EndBatch closes it and passes it to the
        /// configured connector.
        /// </summary>
        private BatchExport m_BatchExport = null; // set to non-null if need to Export as well
        /// <summary>
        /// Captured once per batch so every page, list line and document name in the batch shows
        /// the same time stamp.
        /// </summary>
        private DateTime m_ExportStart; // start time of the export

        #region IReleaseScript2 interface events

        /// <summary>
        /// Returns a textual identifier of the configuration.
        /// </summary>
        internal static string StringId
        {
            get
            {
                return "Report Generator";
            }
        }

        /// <summary>
        /// Returns unique identifier of this connector
        /// </summary>
        internal static Guid ConnectorId
        {
            get
            {
                // The assembly must carry a GuidAttribute. Without one, attr is null and this
                // getter throws a NullReferenceException, which also breaks Id.
                GuidAttribute attr = (GuidAttribute)Attribute.GetCustomAttribute(
                   Assembly.GetAssembly(typeof(ExportConnector)), typeof(GuidAttribute), false);
                return new Guid(attr.Value);
            }
        }

        /// <summary>
        /// Returns the unique identifier of this connector.
        /// </summary>
        public Guid Id
        {
            get
            {
                return ConnectorId;
            }
        }

        /// <summary>
        /// Returns the connector name.
        /// </summary>
        public string Name
        {
            get
            {
                return "Print";
            }
        }

        /// <summary>
        /// Returns a description of the connector.
        /// </summary>
        public string Description
        {
            get
            {
                return "Prints a report.";
            }
        }

        /// <summary>
        /// Returns the mode of working with the release module - 
        /// one document at a time
        /// </summary>
        public ReleaseMode WorkingMode
        {
            get
            {
                // SingleDocument means the host calls Release(IDocument). The page-based members
                // below therefore throw.
                return ReleaseMode.SingleDocument;
            }
        }

        /// <summary>
        /// Specifies whether the connector supports the mode or not.
        /// </summary>
        /// <param name="mode">The release mode to check.</param>
        /// <returns>true if the mode equals the working mode and false otherwise.</returns>
        public bool IsSupported(ReleaseMode mode)
        {
            return (mode == WorkingMode);
        }

        /// <summary>
        /// Sets the current connector configuration settings according 
        /// to the specified stream.
        /// </summary>
        /// <param name="input">The stream with configuration settings.</param>
        public void DeserializeSettings(Stream input)
        {
            // Deserialize never throws for a bad or unknown stream. It falls back to defaults, so
            // m_Settings is always set after this call.
            m_Settings = (ReportSettings)(new ReportSettings()).Deserialize(new Deserializer(input));
        }

        /// <summary>
        /// Returns the serialized settings.
        /// </summary>
        /// <param name="output">The stream to be filled with configuration settings.</param>
        public void SerializeSettings(Stream output)
        {
            // Always written in the newest layout (version 12), whatever version was read.
            m_Settings.Serialize(StringId, output);
        }

        /// <summary>
        /// Called at each iteration prior to releasing a document.
        /// </summary>
        /// <param name="batch">The current batch.</param>
        /// <returns>If necessary, this method returns a handle that is provided
        /// to the object of the <see cref="IReleaseScript"/>.<see cref="IReleaseScript.Release(IBatch)"/>
        /// method. If no handle is needed, this method returns null.</returns>
        public object StartBatch(IBatch batch)
        {
            // Runs before any Release call of the batch, so all per-batch state is reset here.
            // Release depends on m_Batch and m_ExportStart.
            m_Batch = batch;
            m_BatchExport = null; // Do not export until we know that we should
            m_ExportStart = DateTime.Now;
            // A list printer left over from an earlier batch must not receive lines from this
            // batch.
            m_Print = null;

            if (false == m_Activated)
            {
                // Prefix added to both demonstration messages when the activation code has
                // expired. It is empty otherwise.
                string strActivated = ExportConnectorSettings.Instance.IsExpired ? "Your Activation Code has expired. " : "";

                // Throwing here stops the whole batch before anything is printed or exported.
                if (MaxiDocuments < batch.DocumentCount
                    || MaxiPages < Utilities.BatchPageCount(batch))
                {
                    string strMaxi = string.Format(
                        "You are currently running in demonstration mode, only batches containing up to {0} documents or a total of {1} images can be exported."
                        + Environment.NewLine + "Please delete some documents or images and try again.",
                        MaxiDocuments, MaxiPages);
                    // The hint about activating is shown only when an Express id is known.
                    string strSwitch = string.IsNullOrEmpty(ExportConnectorSettings.Instance.ExpressId) ? "" : Environment.NewLine + "To switch the selected export connector to production mode, click 'Activate...' in the export setup dialog.";

                    throw new Exception(strActivated + strMaxi + strSwitch);
                }

                string strMsg = string.Format("Do you want to export batch {0}?", batch.Name);

                string strAct = "You are currently running in demonstration mode, a stamp may be applied to some or all images.";

                // The confirmation prompt appears only when an activation code is stored. With no
                // code, an unlicensed batch within the limits runs without asking.
                if (false == string.IsNullOrEmpty(ExportConnectorSettings.Instance.ActivationCode)
                    && DialogResult.Yes != SupraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default,
                    strActivated + strAct + Environment.NewLine + Environment.NewLine + strMsg, Name))
                {
                    throw new Exception("Export cancelled by user.");
                }
            }

            // The document report type never builds a BatchExport, so export is ignored for it
            // even when switched on.
            if (ReportSettings.ReportTypeDocument != m_Settings.ReportType)
            {
                if (m_Settings.Export)
                {
                    // The bool after PageBackground is passed as a constant false. The next
                    // argument tells BatchExport whether to render the list layout or the standard
                    // one.
                    m_BatchExport = new BatchExport(!m_Activated,
                       m_Settings.PrinterName, m_Settings.Landscape, m_Settings.ExportResolution,
                       m_Batch, m_ExportStart, m_Settings.PageBackground, false, ReportSettings.ReportTypeList == m_Settings.ReportType,
                       m_Settings.StandardItems, m_Settings.ListItems, m_Settings.HeaderItems,
                       m_Settings.LineCount, m_Settings.LineTopCm, m_Settings.LineHeightCm);
                }
            }

            // No per-batch handle is needed; the state lives in fields.
            return null;
        }

        /// <summary>
        /// Releases a single document.
        /// </summary>
        /// <param name="nullFieldDocument">The document containing null fields, 
        /// representing current index field values for current document.</param>
        public void Release(IDocument nullFieldDocument)
        {
            // Wrapping the host document makes index reads below see no null values, so name
            // evaluation and print items need no null checks.
            IDocument document = new NoNullFieldDocument(nullFieldDocument);

            #region Print document
            if (m_Settings.Print)
            {
                // we need a valid document name before printing
                string docName = string.Empty;
                // For the list report the name covers the whole batch and is evaluated only for
                // document 1 further down. Other types get a name for each document.
                if (ReportSettings.ReportTypeList != m_Settings.ReportType)
                {
                    List<string> indexValues = new List<string>();
                    for (int i = 0; i < document.IndexDataCount; i++)
                        indexValues.Add(document.GetIndexDataValue(i));
                    // The evaluated expression comes from the settings. The default expression is
                    // the quoted literal "document".
                    docName = EvaluateDocumentDocumentName.Instance.Evaluate(
                        m_Settings.DocumentName,
                        m_Batch.Name,
                        m_ExportStart,
                        document.Number,
                        document.PageCount,
                        indexValues);
                    // set to default
                    if (string.IsNullOrEmpty(docName))
                    {
                        docName = "document";
                    }
                }

                switch (m_Settings.ReportType)
                {
                    case ReportSettings.ReportTypeStandard:
                        {
                            // Standard report: one self-contained print job per document, created
                            // and printed at once.
                            new Print.Standard.StandardToPrinter(
                               !m_Activated,
                               m_Settings.PrinterName,
                               docName,
                               m_Settings.Copies, m_Settings.Landscape, m_Settings.PrinterSettings,
                               m_Batch.Name, m_Batch.DocumentCount, m_ExportStart,
                               m_Settings.PageBackground,
                false
, m_Settings.StandardItems, document).Print();
                            break;
                        }
                    case ReportSettings.ReportTypeList:
                        {
                            // Relies on the host numbering documents from 1. If document 1 is
                            // never released, m_Print stays null and PrintLine throws.
                            if (1 == document.Number) // first document of Batch
                            {
                                // we need a valid document name before printing
                                List<string> indexValues = new List<string>();
                                for (int i = 0; i < document.IndexDataCount; i++)
                                    indexValues.Add(document.GetIndexDataValue(i));
                                // The batch variant takes no document number or page count,
                                // because the name stands for the whole list.
                                docName = EvaluateBatchDocumentName.Instance.Evaluate(
                                    m_Settings.DocumentName,
                                    m_Batch.Name,
                                    m_ExportStart,
                                    indexValues);
                                // set to default
                                if (string.IsNullOrEmpty(docName))
                                {
                                    docName = "document";
                                }

                                m_Print = new ListToPrinter(
                                   !m_Activated,
                                   m_Settings.PrinterName,
                                   docName,
                                   m_Settings.Copies, m_Settings.Landscape, m_Settings.PrinterSettings, m_Batch,
                                   m_ExportStart, m_Settings.PageBackground,
                       false
, m_Settings.HeaderItems, m_Settings.LineCount, m_Settings.LineTopCm, m_Settings.LineHeightCm);
                            }
                            // Each document adds one line to the open list job. The job is
                            // finished only in EndBatch.
                            m_Print.PrintLine(m_Settings.ListItems, document);
                            break;
                        }
                    case ReportSettings.ReportTypeDocument:
                        {
                            // Document report: prints the scanned pages themselves, scaled to fit
                            // or placed with the given margin.
                            new Print.Document.DocumentToPrinter(!m_Activated, m_Settings.PrinterName, docName,
                                m_Settings.Copies, m_Settings.Landscape, m_Settings.PrinterSettings,
                                m_Settings.PageBackground, m_Settings.PrintFit, m_Settings.PrintMarginCm, document).Print();
                            break;
                        }
                    default:
                        break;
                }
            }
            #endregion

            #region Add to BatchExport
            // Appended even when printing is switched off, so export works on its own.
            if (null != m_BatchExport)
            {
                m_BatchExport.Append(document);
            }
            #endregion
        }

        /// <summary>
        /// Not supported by this document based connector.
        /// </summary>
        public object StartDocument(IDocument doc)
        {
            throw new Exception(string.Format("Multipage connector is called like a single-page one: {0}", Name));
        }

        /// <summary>
        /// Not supported by this document based connector.
        /// </summary>
        public void Release(IPage page)
        {
            throw new Exception(string.Format("Multipage connector is called like a single-page one: {0}", Name));
        }

        /// <summary>
        /// Not supported by this document based connector.
        /// </summary>
        public void EndDocument(IDocument doc, object handle, ReleaseResult result)
        {
            throw new Exception(string.Format("Multipage connector is called like a single-page one: {0}", Name));
        }

        /// <summary>
        /// Called at the end of the release process for each batch.
        /// </summary>
        /// <param name="batch">The current batch.</param>
        /// <param name="handle">The handle returned by <see cref="StartBatch(IBatch)"/>.</param>
        /// <param name="result">The result of the releasing.</param>
        public void EndBatch(IBatch batch, object handle, ReleaseResult result)
        {
            if (m_Settings.Print)
            {
                if (ReportSettings.ReportTypeList == m_Settings.ReportType)
                {
                    if (null != m_Print)
                    {
                        // On a failed release the list job is cancelled rather than printed. It is
                        // still closed so its resources are released.
                        if (result != ReleaseResult.NoErrors)
                        {
                            m_Print.Cancel();
                        }
                        m_Print.Close();
                    }
                }
            }

            if (null != m_BatchExport)
            {
                // The rendered batch must be closed before export so that all pages are complete
                // when the wrapped connector reads them.
                m_BatchExport.Close();
                // All is ready, now export; a failed release, as its list print, is not exported
                if (result == ReleaseResult.NoErrors)
                {
                    ExportBatch(m_Exporters, m_Job, m_ReleaseData, m_LicenseData, 
                        m_Settings.Connector, m_Settings.ConnectorSettings, m_BatchExport);
                }
            }
        }
        /// <summary>
        /// Called at the end of the release process.
        /// </summary>
        /// <param name="handle">The handle returned by <see cref="StartRelease(IList{IExporter}, IIndexField[], IDictionary{string, string}, IApplication)"/>.</param>
        /// <param name="result">The result of the releasing.</param>
        public void EndRelease(object handle, ReleaseResult result)
        {
            try
            {
                // do nothing
            }
            finally
            {
                // Placed in finally so the temporary folder opened in StartRelease is released
                // whatever the release body does.
                TempDirectory.Close();
            }
        }

        /// <summary>
        /// To use the connector setup functionality at configuration time, 
        /// the implementor has to implement this method and create the appropriate UI.
        /// </summary>
        /// <param name="exporters">The exporters list.</param>
        /// <param name="job">The current job with all batch classes.</param>
        /// <param name="releaseData">The set of pairs "name = value" which
        /// can be input from command line via the "release" operation. 
        /// Can be null in case the release operation was started directly 
        /// from the Admin Console.</param>
        /// <param name="licenseData">The license information.</param>
        public void Setup(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData,
            IApplication licenseData)
        {
            // Settings are edited in place by the dialog. The host saves them afterwards through
            // SerializeSettings.
            m_Settings.Setup(this, StringId, exporters, job, releaseData, licenseData);
        }

        /// <summary>
        /// Called to allow a connector to store customized references to exporters and jobs.
        /// </summary>
        /// <param name="exporters">The complete list of exporters as defined in the Admin Console.</param>
        /// <param name="job">The complete job as defined in the Admin Console. Provides all job parameters, 
        /// batch classes and their document classes.</param>
        /// <param name="licenseData">An object containing the information related to the License Module. 
        /// Expected to be used by a connector implementation to check if the License Module is active or not.</param>
        public void CustomizeSettings(IList<IExporter> exporters, IJob job, IApplication licenseData)
        {
            m_Exporters = exporters;
            m_Job = job;
            m_LicenseData = licenseData;
        }
        #endregion

        #region IExportConnector interface events (v2.0+)

        /// <summary>
        /// Called before start of the release iteration.
        /// </summary>
        /// <param name="exporters">The exporters list.</param>
        /// <param name="indexFields">The list of the index fields for current batch.</param>
        /// <param name="releaseData">Pairs &lt;Parameter name&gt;=&lt;Parameter value&gt; which
        /// can be input from the command line via "release" operation. May be null in case the
        /// release operation was started directly from the Admin Console.</param>
        /// <param name="licenseData">The license information.</param>
        /// <returns>A handle that is provided to
        /// <see cref="EndRelease(Object, ReleaseResult)"/>.</returns>
        public object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields,
           IDictionary<string, string> releaseData, IApplication licenseData)
        {
            m_Exporters = exporters;
            m_ReleaseData = releaseData;
            m_LicenseData = licenseData;
            // Must run before CheckActivated and before any StartBatch, because both read
            // ExportConnectorSettings.Instance.
            ExportConnectorSettings.CreateInstance(StringId, licenseData.SerialNumber, GALRANIA.Common.Utilities.LicenseLevel(licenseData));
            m_Activated = ExportConnectorSettings.Instance.CheckActivated();

            // Opens the temporary folder used for rendered output. It is closed in EndRelease.
            TempDirectory.Open(StringId, 749999999);

            // The returned handle is not used by EndRelease.
            return true;
        }

        // obsolete 
        /// <summary>
        /// Obsolete method.
        /// </summary>
        public void Setup(IList<IExporter> exporters, IIndexField[] indexFields,
            IDictionary<string, string> releaseData)
        {
            throw new Exception("Obsolete method is called: Setup() v1.0");
        }

        // obsolete 
        /// <summary>
        /// Obsolete method.
        /// </summary>
        public object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields,
           IDictionary<string, string> releaseData)
        {
            throw new Exception("Obsolete method is called: StartRelease() v1.0");
        }

        /// <summary>
        /// Passes the printed batch to the configured export connector.
        /// </summary>
        /// <param name="exporters">The exporters list.</param>
        /// <param name="job">The current job.</param>
        /// <param name="releaseData">The release parameters.</param>
        /// <param name="licenseData">The license information.</param>
        /// <param name="connectorId">The id of the export connector.</param>
        /// <param name="connectorSettings">The settings of the export connector.</param>
        /// <param name="expressBatch">The batch to export.</param>
        internal static void ExportBatch(
            IList<IExporter> exporters,
            IJob job,
            IDictionary<string, string> releaseData,
            IApplication licenseData,
            Guid connectorId,
            IDictionary<Guid, byte[]> connectorSettings,
            IBatch expressBatch)
        {
            // Drives another connector through the host's release sequence: StartRelease,
            // StartBatch, Release per document or page, EndBatch, EndRelease.
            IReleaseScript2 wrappedConnector = null;
            object handleStartRelease = null;
            // The flags record which start calls succeeded, so the finally block calls only the
            // matching End methods, each at most once.
            bool releaseStarted = false;
            object handleStartBatch = null;
            bool batchStarted = false;
            try
            {
                wrappedConnector = Utilities.DeserializeConnector(connectorId, connectorSettings);
                // CustomizeSettings must come before StartRelease, in the same order the host
                // uses.
                wrappedConnector.CustomizeSettings(exporters, job, licenseData);
                // job must be non-null here.
                handleStartRelease = wrappedConnector.StartRelease(exporters, job.IndexFields, releaseData, licenseData);
                releaseStarted = true;

                // Make sure StartBatch is not called if StartRelease failed

                handleStartBatch = wrappedConnector.StartBatch(expressBatch);
                batchStarted = true;
                // Document numbers run from FirstDocumentNumber to LastDocumentNumber inclusive.
                // An empty range releases nothing but still ends the batch normally.
                for (int i = expressBatch.FirstDocumentNumber; i <= expressBatch.LastDocumentNumber; i++)
                {
                    IDocument doc = expressBatch.GetDocument(i);
                    if (wrappedConnector.WorkingMode == ReleaseMode.SingleDocument)
                    {
                        wrappedConnector.Release(doc);
                    }
                    else
                    {
                        // Stays HasErrors unless every page of the document was released, so a
                        // page that throws reports errors to EndDocument.
                        ReleaseResult result = ReleaseResult.HasErrors;
                        object handleStartDocument = wrappedConnector.StartDocument(doc);
                        try
                        {
                            // Pages are numbered from 1 through PageCount inclusive.
                            for (int n = 1; n <= doc.PageCount; n++)
                            {
                                wrappedConnector.Release(doc.GetPage(n));
                            }
                            result = ReleaseResult.NoErrors;
                        }
                        finally
                        {
                            // EndDocument always follows a successful StartDocument, even when a
                            // page fails.
                            wrappedConnector.EndDocument(doc, handleStartDocument, result);
                        }
                    }
                }

                // Avoid passing EndBatch and EndRelease to connector if those methods fail
                batchStarted = false;
                // The flag is cleared first, so if EndBatch itself throws, the finally block does
                // not call EndBatch again.
                wrappedConnector.EndBatch(expressBatch, handleStartBatch, ReleaseResult.NoErrors);
                // Cleared before EndRelease for the same reason: a failing EndRelease is not
                // repeated.
                releaseStarted = false;
                wrappedConnector.EndRelease(handleStartRelease, ReleaseResult.NoErrors);
            }
            finally
            {
                if (releaseStarted)
                {
                    try
                    {
                        if (batchStarted)
                        {
                            // Reached only after a failure between StartBatch and the normal
                            // EndBatch. The wrapped connector then sees HasErrors.
                            wrappedConnector.EndBatch(expressBatch, handleStartBatch, ReleaseResult.HasErrors);
                        }
                    }
                    finally
                    {
                        // Nested finally: EndRelease runs even when the error-path EndBatch
                        // throws.
                        wrappedConnector.EndRelease(handleStartRelease, ReleaseResult.HasErrors);
                    }
                }
            }
        }

        #endregion

        #region ICbProductInfo Member

        public IDictionary<string, string[]> ProductInfos(IDictionary<string, string[]> parameters)
        {
            IDictionary<string, string[]> res = new Dictionary<string, string[]>();
            // Product description entry; the version is read from this assembly at run time.
            res.Add("GALRANIA.Id",
                new string[] { "0", Id.ToString(), Name, StringId,
                          System.Reflection.Assembly.GetAssembly(GetType()).GetName().Version.ToString(),
                          "Kofax Express,Export Connectors", "Kofax Express,3.3" });
            // Extra files this product installs with it.
            res.Add("GALRANIA.Exp.Bin", new string[] { "MessagingToolkit.QRCode.dll" });
            // Files removed only when this is the last product that uses them.
            res.Add("GALRANIA.Exp.Bin.DelIfLast", new string[] { "CB_ProductInfo.dll" });
            
            return res;
        }


        #endregion
    }
}
