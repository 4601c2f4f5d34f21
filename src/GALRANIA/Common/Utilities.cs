using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using CB_ReportGenerator.Controls;
using CB_ReportGenerator.Lists;
using DevExpress.XtraBars;
using Kofax.Eclipse.Base;

namespace GALRANIA.Common
{
	//==============================================================================

	internal static class Utilities
	{
		//--- Types ---------------------------------------------------------------

		internal enum SpecialName
		{
			ConnectorDataFileName
		}

		//--- Units ---------------------------------------------------------------

		// The local unit is the centimetre where the region is metric, the inch elsewhere.
		private static decimal CmPerLocalUnit
		{
			get { return RegionInfo.CurrentRegion.IsMetric ? 1m : 2.54m; }
		}

		internal static decimal CmToLocal(this float cm)
		{
			return (decimal)cm / CmPerLocalUnit;
		}

		internal static float LocalToCm(this decimal value)
		{
			return (float)(value * CmPerLocalUnit);
		}

		internal static int CmToPixelsH(Graphics graphics, float cm)
		{
			return (int)Math.Round(cm * graphics.DpiX / 2.54f);
		}

		internal static int CmToPixelsV(Graphics graphics, float cm)
		{
			return (int)Math.Round(cm * graphics.DpiY / 2.54f);
		}

		internal static string FormatSizeCm(float cm)
		{
			return cm.CmToLocal().ToString("0.00") + (RegionInfo.CurrentRegion.IsMetric ? " cm" : " in");
		}

		internal static string FormatSizeCm(SizeF sizeCm)
		{
			return sizeCm.Width.CmToLocal().ToString("0.00") + " x " + FormatSizeCm(sizeCm.Height);
		}

		internal static string FormatSizeCm(ListPrintItem item)
		{
			return FormatSizeCm(item.SizeCm);
		}

		//--- Printing and batches ------------------------------------------------

		// The entry of the printer list that stands for whatever printer is the default when
		// printing.
		internal static string DefaultPrinter
		{
			get { return "(Default printer)"; }
		}

		internal static int BatchPageCount(IBatch batch)
		{
			int count = 0;
			for (int i = batch.FirstDocumentNumber; i <= batch.LastDocumentNumber; ++i)
			{
				count += batch.GetDocument(i).PageCount;
			}
			return count;
		}

		internal static string GetValue(IList<string> values, int index)
		{
			// An index past the values reads as an empty value.
			return null != values && 0 <= index && index < values.Count ? values[index] : string.Empty;
		}

		internal static string GetAssemblyVersion(Type type)
		{
			return type.Assembly.GetName().Version.ToString();
		}

		//--- Licence -------------------------------------------------------------

		internal static string GetSpecialName(SpecialName name, string connectorStringId)
		{
			// ConnectorDataFileName, the only name: the connector's data file, kept per machine.
			string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), typeof(Utilities).Namespace);
			Directory.CreateDirectory(folder);
			return Path.Combine(folder, connectorStringId + ".xml");
		}

		internal static string LicenseLevel(IApplication licenseData)
		{
			// Read from the host's licence object when it has one; the interface does not carry it.
			PropertyInfo property = licenseData.GetType().GetProperty("LicenseLevel");
			return null == property ? string.Empty : Convert.ToString(property.GetValue(licenseData, null));
		}

		internal static string ExpressId(string serialNumber, string licenseLevel)
		{
			// The id a customer quotes to be given a code: empty without a serial number.
			if (string.IsNullOrEmpty(serialNumber)) return string.Empty;
			return string.IsNullOrEmpty(licenseLevel) ? serialNumber.Trim() : serialNumber.Trim() + "-" + licenseLevel.Trim();
		}

		internal static string Format(string code)
		{
			// The hexadecimal digits only, upper case, in groups of five joined by '-'.
			StringBuilder formatted = new StringBuilder();
			foreach (char c in (code ?? string.Empty).ToUpperInvariant())
			{
				if (!Uri.IsHexDigit(c)) continue;
				if (0 < formatted.Length && 5 == formatted.Length % 6) formatted.Append('-');
				formatted.Append(c);
			}
			return formatted.ToString();
		}

		//--- Windows -------------------------------------------------------------

		internal static void ShowMenu(Form parent, Control button, PopupMenu menu)
		{
			// Just below the button, at its left edge.
			menu.ShowPopup(button.PointToScreen(new Point(0, button.Height)));
		}

		internal static void SetWindowTopMost(IntPtr hwnd)
		{
			Form form = Control.FromHandle(hwnd) as Form;
			if (null != form)
			{
				form.TopMost = true;
				form.BringToFront();
			}
		}

		internal static void ToClipboard(ISerializable settings)
		{
			// Stored under the settings' type id, so only settings of that type are read back.
			using (MemoryStream stream = new MemoryStream())
			{
				settings.Serialize(new Serializer(stream));
				Clipboard.SetData(settings.TypeId.ToString(), stream.ToArray());
			}
		}

		internal static ISerializable FromClipboard(ISerializable prototype)
		{
			byte[] data = Clipboard.GetData(prototype.TypeId.ToString()) as byte[];
			return null == data ? null : prototype.Deserialize(new Deserializer(new MemoryStream(data)));
		}

		//--- Connectors ----------------------------------------------------------

		internal static IEnumerable<ConnectorInfo> LoadConnectorInfo(string stringId)
		{
			List<ConnectorInfo> connectors = new List<ConnectorInfo>();
			foreach (KeyValuePair<Guid, Type> connector in Connectors())
			{
				connectors.Add(new ConnectorInfo(((IReleaseScript2)Activator.CreateInstance(connector.Value)).Name, connector.Key));
			}
			return connectors;
		}

		internal static IReleaseScript2 DeserializeConnector(Guid connectorId, IDictionary<Guid, byte[]> settings)
		{
			foreach (KeyValuePair<Guid, Type> connector in Connectors())
			{
				if (connector.Key != connectorId) continue;
				IReleaseScript2 releaseScript = (IReleaseScript2)Activator.CreateInstance(connector.Value);
				byte[] data;
				using (MemoryStream input = settings.TryGetValue(connectorId, out data) ? new MemoryStream(data) : new MemoryStream())
				{
					releaseScript.DeserializeSettings(input);
				}
				return releaseScript;
			}
			throw new Exception(string.Format("The export connector {0} is not installed.", connectorId));
		}

		internal static void SerializeConnector(IReleaseScript2 connector, ref IDictionary<Guid, byte[]> settings)
		{
			// A new map, so the one handed in stays as it was until the caller keeps the new one.
			settings = new Dictionary<Guid, byte[]>(settings);
			using (MemoryStream output = new MemoryStream())
			{
				connector.SerializeSettings(output);
				settings[connector.Id] = output.ToArray();
			}
		}

		private static List<KeyValuePair<Guid, Type>> Connectors()
		{
			// The connectors installed beside this assembly: each assembly with a GuidAttribute
			// and a public IReleaseScript2 class. CodeBase, unlike Location, is not a shadow copy.
			List<KeyValuePair<Guid, Type>> connectors = new List<KeyValuePair<Guid, Type>>();
			string folder = Path.GetDirectoryName(new Uri(typeof(Utilities).Assembly.CodeBase).LocalPath);
			foreach (string fileName in Directory.GetFiles(folder, "*.dll"))
			{
				try
				{
					Assembly assembly = Assembly.LoadFrom(fileName);
					GuidAttribute guid = (GuidAttribute)Attribute.GetCustomAttribute(assembly, typeof(GuidAttribute), false);
					Type type = null == guid ? null : Array.Find(assembly.GetExportedTypes(), t => t.IsClass && !t.IsAbstract && typeof(IReleaseScript2).IsAssignableFrom(t));
					if (null != type)
					{
						connectors.Add(new KeyValuePair<Guid, Type>(new Guid(guid.Value), type));
					}
				}
				catch (Exception)
				{
					// not an assembly, or one that does not load here: no connector
				}
			}
			return connectors;
		}
	}
}
