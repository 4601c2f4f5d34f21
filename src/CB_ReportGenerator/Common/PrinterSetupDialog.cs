using System;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace CB_ReportGenerator.Common
{
  /// <summary>
  /// Holds the chosen printer, copies and orientation, and can store its full settings as a binary
  /// blob.
  /// </summary>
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
      /// Only types from the System.Drawing.Printing namespace of System.Drawing resolve; any other
      /// type in the blob stops deserialization with an exception.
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
      // Copies is a short, so the int is narrowed; counts above 32767 do not survive the cast.
      m_Settings.Copies = (short)copies;
      m_Settings.DefaultPageSettings.Landscape = landscape;
      if (settingsData != null)
      {
        try
        {
          System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf =
            new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
          bf.Binder = new PrinterSettingsBinder();
          using (System.IO.MemoryStream mem = new System.IO.MemoryStream(settingsData))
          {
            PrinterSettings settings = (PrinterSettings)bf.Deserialize(mem);
            // A blob stored for another printer is ignored, and the settings built from the
            // arguments stay.
            if (printerName == settings.PrinterName)
            {
              // Save the blob only if the setting were deserialized successfully
              this.m_Settings = settings;
              // The copies and orientation passed in take precedence over those stored in the
              // blob.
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
        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf =
          new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
        using (System.IO.MemoryStream mem = new System.IO.MemoryStream())
        {
          bf.Serialize(mem, m_Settings);
          System.Diagnostics.Debug.Assert(m_Settings.IsValid);
          return mem.GetBuffer();
        }
      }
    }

    public DialogResult ShowDialog()
    {
      PrintDialog pd = new PrintDialog();
      pd.PrinterSettings = m_Settings;
      // On cancel the settings chosen earlier are kept unchanged.
      if(DialogResult.OK == pd.ShowDialog())
      {
        m_Settings = pd.PrinterSettings;
        return DialogResult.OK;
      }
      return DialogResult.Cancel;
    }
  }
}
