// The example host: plays the document-capture host's part and no more. It loads the connector as a
// plug-in (the public IReleaseScript2 class in CB_ReportGenerator.dll beside this program) and
// calls it as the host does, on a job and a batch made from a batch folder (HostObjects.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Kofax.Eclipse.Base;

namespace Host
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            // Exactly three or four arguments with a known mode are accepted. Anything else prints
            // the usage line and exits with code 2.
            if (args.Length < 3 || args.Length > 4 || ("setup" != args[0] && "release" != args[0]))
            {
                Console.Error.WriteLine("usage: Host.exe setup|release <settings-file> <batch-folder> [<serial-number>]");
                return 2;
            }
            string settingsFile = args[1];
            // Without a fourth argument the serial number is the empty string.
            LicenseData licenseData = new LicenseData { SerialNumber = 4 == args.Length ? args[3] : string.Empty };
            IList<IExporter> exporters = new List<IExporter>();
            try
            {
                Job job = new Job(args[2]);
                // The only release value handed to the connector is the current batch name.
                IDictionary<string, string> releaseData = new Dictionary<string, string> { { "CurrentBatchName", job.Batch.Name } };
                IReleaseScript2 connector = LoadConnector();
                // No settings file yet: an empty stream, which gives the defaults.
                using (Stream input = File.Exists(settingsFile) ? File.OpenRead(settingsFile) : (Stream)new MemoryStream())
                {
                    // Settings are always loaded before CustomizeSettings, in both modes.
                    connector.DeserializeSettings(input);
                }
                connector.CustomizeSettings(exporters, job, licenseData);
                if ("setup" == args[0])
                {
                    connector.Setup(exporters, job, releaseData, licenseData);
                    // Only setup writes the settings file, and only after Setup has returned.
                    // File.Create replaces an existing file, so an exception in Setup leaves the
                    // old file as it was.
                    using (Stream output = File.Create(settingsFile))
                    {
                        connector.SerializeSettings(output);
                    }
                }
                else
                {
                    Release(connector, exporters, job, releaseData, licenseData);
                }
                return 0;
            }
            catch (Exception e)
            {
                // Prints the whole exception chain, outer message first. A document failure
                // therefore shows the "Document n of batch" line followed by the connector's own
                // message, and the exit code is 1.
                for (Exception inner = e; null != inner; inner = inner.InnerException)
                {
                    Console.Error.WriteLine(inner.Message);
                }
                return 1;
            }
        }

        static IReleaseScript2 LoadConnector()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CB_ReportGenerator.dll");
            // Takes the first exported concrete class that implements IReleaseScript2.
            Type type = Assembly.LoadFrom(file).GetExportedTypes().FirstOrDefault(t => t.IsClass && !t.IsAbstract && typeof(IReleaseScript2).IsAssignableFrom(t));
            if (null == type)
            {
                throw new Exception("No connector class in " + file);
            }
            // Activator.CreateInstance needs a public parameterless constructor and throws
            // otherwise.
            return (IReleaseScript2)Activator.CreateInstance(type);
        }

        /// <summary>
        /// The release cycle for one batch. A document that fails ends the batch with errors; the
        /// error is then reported by Main.
        /// </summary>
        internal static void Release(IReleaseScript2 connector, IList<IExporter> exporters, Job job, IDictionary<string, string> releaseData, IApplication licenseData)
        {
            // Both results start as HasErrors and become NoErrors only after everything inside has
            // succeeded, so any exception reaching a finally block reports errors.
            ReleaseResult releaseResult = ReleaseResult.HasErrors;
            object releaseHandle = connector.StartRelease(exporters, job.IndexFields, releaseData, licenseData);
            try
            {
                // EndBatch runs only once StartBatch has returned, while EndRelease runs even if
                // StartBatch throws.
                object batchHandle = connector.StartBatch(job.Batch);
                ReleaseResult batchResult = ReleaseResult.HasErrors;
                try
                {
                    // The first failing document ends the loop, and later documents are not
                    // released.
                    for (int i = job.Batch.FirstDocumentNumber; i <= job.Batch.LastDocumentNumber; i++)
                    {
                        try
                        {
                            connector.Release(job.Batch.GetDocument(i));
                        }
                        catch (Exception e)
                        {
                            // Wrapping adds the document number and batch name; the connector's
                            // exception stays available as InnerException.
                            throw new Exception(string.Format("Document {0} of batch {1} failed.", i, job.Batch.Name), e);
                        }
                    }
                    batchResult = ReleaseResult.NoErrors;
                }
                finally
                {
                    connector.EndBatch(job.Batch, batchHandle, batchResult);
                }
                releaseResult = ReleaseResult.NoErrors;
            }
            finally
            {
                connector.EndRelease(releaseHandle, releaseResult);
            }
        }
    }
}
