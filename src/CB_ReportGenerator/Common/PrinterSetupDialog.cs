/*
 * Keeps printer settings between sessions and lets the user change them in a print dialog. The
 * constructor builds settings from a printer name, copy count and orientation, then tries to
 * restore a blob made earlier by the Settings property. That blob is read with a binder limited to
 * printing types and with a surrogate that writes and rebuilds a fixed set of values. ShowDialog
 * hands the current settings to a PrintDialog and keeps its result only on OK.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace CB_ReportGenerator.Common
{
  public class PrinterSetupDialog
  {
    private readonly Form m_Parent;
    private PrinterSettings m_Settings;

    //
    // Only printer settings types may be restored from the stored blob
    //
    private sealed class PrinterSettingsBinder : System.Runtime.Serialization.SerializationBinder
    {
      /// <summary>
      /// Accepts a type only if its assembly name starts with "System.Drawing," and its type name
      /// lies in System.Drawing.Printing, and the name resolves in the assembly holding
      /// PrinterSettings. The trailing comma rules out assemblies such as System.Drawing.Design.
      /// Anything else throws, which stops deserialization.
      /// </summary>
      public override Type BindToType(string assemblyName, string typeName)
      {
        if (assemblyName != null && typeName != null &&
          assemblyName.StartsWith("System.Drawing,", StringComparison.Ordinal) &&
          typeName.StartsWith("System.Drawing.Printing.", StringComparison.Ordinal))
        {
          Type type = typeof(PrinterSettings).Assembly.GetType(typeName, false);
          if (type != null)
          {
            return type;
          }
        }
        throw new System.Runtime.Serialization.SerializationException("Unexpected type in printer settings.");
      }
    }

    public PrinterSetupDialog(Form parent, string printerName, int copies, bool landscape, 
      byte[] settingsData)
    {
      this.m_Parent = parent;
      this.m_Settings = new PrinterSettings();
      m_Settings.PrinterName = printerName;
      // In the default unchecked context the cast keeps the low 16 bits, so 70000 copies becomes
      // 4464.
      m_Settings.Copies = (short)copies;
      m_Settings.DefaultPageSettings.Landscape = landscape;
      // A null blob skips restoring. Any exception while reading leaves the settings built above,
      // including a type the binder rejects or a root that isn't PrinterSettings.
      if (settingsData != null)
      {
        try
        {
          System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf =
            new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
          bf.Binder = new PrinterSettingsBinder();
          bf.SurrogateSelector = PrinterSettingsSurrogate.Selector;
          using (System.IO.MemoryStream mem = new System.IO.MemoryStream(settingsData))
          {
            PrinterSettings settings = (PrinterSettings)bf.Deserialize(mem);
            // A blob saved for another printer is dropped, e.g. settings stored for "A" when the
            // caller now names "B".
            if (printerName == settings.PrinterName)
            {
              // Save the blob only if the setting were deserialized successfully
              this.m_Settings = settings;
              // The copies and orientation passed in override the stored ones, so the blob
              // supplies only the other fields.
              m_Settings.Copies = (short)copies;
              m_Settings.DefaultPageSettings.Landscape = landscape;
            }
          }
        }
        catch (Exception)
        {
        }
      }
    }

    public string PrinterName
    {
      get
      {
        return m_Settings.PrinterName;
      }
    }

    public int Copies
    {
      get
      {
        return m_Settings.Copies;
      }
    }

    public bool Landscape
    {
      get
      {
        return m_Settings.DefaultPageSettings.Landscape;
      }
    }

    public Byte[] Settings
    {
      get
      {
        // Writing goes through the same surrogate, so the blob holds only the values GetObjectData
        // adds and the constructor can read it back.
        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf =
          new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
        bf.SurrogateSelector = PrinterSettingsSurrogate.Selector;
        using (System.IO.MemoryStream mem = new System.IO.MemoryStream())
        {
          bf.Serialize(mem, m_Settings);
          System.Diagnostics.Debug.Assert(m_Settings.IsValid);
          return mem.GetBuffer();
        }
      }
    }

    /// <summary>
    /// On any result other than OK this reports Cancel and keeps m_Settings. On OK, m_Settings
    /// becomes the dialog's settings.
    /// </summary>
    public DialogResult ShowDialog()
    {
      PrintDialog pd = new PrintDialog();
      pd.PrinterSettings = m_Settings;
      if(DialogResult.OK == pd.ShowDialog())
      {
        m_Settings = pd.PrinterSettings;
        return DialogResult.OK;
      }
      return DialogResult.Cancel;
    }
  }

  /// <summary>
  /// Writes printer settings as the values a print dialog sets and reads them back into new
  /// settings for that printer. Mono's PrinterSettings holds its printer's paper, source and
  /// resolution lists and its printing service, which cannot be serialized.
  /// </summary>
  internal sealed class PrinterSettingsSurrogate : System.Runtime.Serialization.ISerializationSurrogate
  {
    /// <summary>
    /// Each read builds a new selector that maps PrinterSettings to this surrogate in every
    /// streaming context. Reading and writing both use it.
    /// </summary>
    internal static System.Runtime.Serialization.ISurrogateSelector Selector
    {
      get
      {
        System.Runtime.Serialization.SurrogateSelector selector = new System.Runtime.Serialization.SurrogateSelector();
        selector.AddSurrogate(typeof(PrinterSettings), new System.Runtime.Serialization.StreamingContext(System.Runtime.Serialization.StreamingContextStates.All), new PrinterSettingsSurrogate());
        return selector;
      }
    }

    /// <summary>
    /// Adds twelve named values: job options from PrinterSettings and orientation, color, paper
    /// size and margins from its default page settings. PaperSize and Margins are left to the
    /// formatter as objects.
    /// </summary>
    public void GetObjectData(object obj, System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    {
      PrinterSettings settings = (PrinterSettings)obj;
      info.AddValue("PrinterName", settings.PrinterName);
      info.AddValue("Copies", settings.Copies);
      info.AddValue("Collate", settings.Collate);
      info.AddValue("PrintRange", settings.PrintRange);
      info.AddValue("FromPage", settings.FromPage);
      info.AddValue("ToPage", settings.ToPage);
      info.AddValue("PrintToFile", settings.PrintToFile);
      info.AddValue("PrintFileName", settings.PrintFileName);
      info.AddValue("Landscape", settings.DefaultPageSettings.Landscape);
      info.AddValue("Color", settings.DefaultPageSettings.Color);
      info.AddValue("PaperSize", settings.DefaultPageSettings.PaperSize);
      info.AddValue("Margins", settings.DefaultPageSettings.Margins);
    }

    /// <summary>
    /// Ignores the supplied object and returns a fresh PrinterSettings, which the formatter then
    /// uses. The keys and types must match GetObjectData, e.g. Copies is written as a short and
    /// read with GetInt16.
    /// </summary>
    public object SetObjectData(object obj, System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context, System.Runtime.Serialization.ISurrogateSelector selector)
    {
      PrinterSettings settings = new PrinterSettings();
      settings.PrinterName = info.GetString("PrinterName");
      settings.Copies = info.GetInt16("Copies");
      settings.Collate = info.GetBoolean("Collate");
      settings.PrintRange = (PrintRange)info.GetValue("PrintRange", typeof(PrintRange));
      settings.FromPage = info.GetInt32("FromPage");
      settings.ToPage = info.GetInt32("ToPage");
      settings.PrintToFile = info.GetBoolean("PrintToFile");
      settings.PrintFileName = info.GetString("PrintFileName");
      settings.DefaultPageSettings.Landscape = info.GetBoolean("Landscape");
      settings.DefaultPageSettings.Color = info.GetBoolean("Color");
      settings.DefaultPageSettings.PaperSize = (PaperSize)info.GetValue("PaperSize", typeof(PaperSize));
      settings.DefaultPageSettings.Margins = (Margins)info.GetValue("Margins", typeof(Margins));
      return settings;
    }
  }
}
