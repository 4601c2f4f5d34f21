/*
 * Keeps one process-wide activation and option record for a connector, which CreateInstance must
 * create before Instance is read. Each CreateInstance call runs Refresh, which clears the state,
 * reads the connector's XML data file and checks the stored activation code against an MD5 of the
 * code's embedded time value, the express id and the connector id. A valid code sets IsActivated
 * and raises Activated. A code past its date sets IsExpired, raises Expired and leaves the record
 * inactive. Save writes the version 1 layout that Load reads.
 */
using CB_ReportGenerator.Lists;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using CB_ReportGenerator;

namespace GALRANIA.Common
{
	#region class ConnectorSettings................................................FQFQ.

	internal class ExportConnectorSettings
	{
		#region internal static event.............................................

		internal static event EventHandler Activated;
		internal static event EventHandler Expired;

		#endregion

		#region private static readonly object NewInstanceLock.................SRQ__

		private static readonly object NewInstanceLock = new object();

		#endregion

		#region internal static void CreateInstance...............................

		/// <summary>
		/// Double-checked locking creates the instance only once, so a later call with a different
		/// stringId still refreshes the first connector; Refresh runs outside the lock on every
		/// call.
		/// </summary>
		internal static void CreateInstance(string stringId, string expressSerialNumber, string expressLicenseLevel)
		{
			if (null == m_ExportSettings)
			{
				lock (NewInstanceLock)
				{
					if (null == m_ExportSettings)
					{
						m_ExportSettings = new ExportConnectorSettings(stringId);
					}
				}
			}
			m_ExportSettings.Refresh(expressSerialNumber, expressLicenseLevel);
		}

		#endregion

		#region internal static Instance..........................................

		/// <summary>
		/// Throws until CreateInstance has run.
		/// </summary>
		internal static ExportConnectorSettings Instance {
			get {
				if (null == m_ExportSettings) {
					throw new Exception();
				}
				return m_ExportSettings;
			}
		}

		#endregion

		#region internal IsActivated..............................................

		internal bool IsActivated {
			get {
				return m_Activated;
			}
		}

		#endregion

		#region internal IsExpiring...............................................

		internal bool IsExpiring {
			get {
				return m_Expiring;
			}
		}

		#endregion

		#region internal IsExpired................................................

		internal bool IsExpired {
			get {
				return m_Expired;
			}
		}

		#endregion

		#region internal ExpressActivated.........................................

		internal bool ExpressActivated {
			get {
				return !string.IsNullOrEmpty(m_ExpressId);
			}
		}

		#endregion

		#region internal ExpressId................................................

		internal string ExpressId {
			get {
				return m_ExpressId;
			}
		}

		#endregion

		#region internal ActivationCode...........................................

		internal string ActivationCode
		{
			get {
				return m_ActivationCode;
			}
		}

		#endregion

		#region internal GenerateLog..............................................

		internal bool GenerateLog
		{
			get {
				return (m_GenerateLog);
			}
		}

		#endregion

		#region internal DeleteBySize..............................................

		internal bool DeleteBySize {
			get {
				return (m_DeleteBySize);
			}
		}

		#endregion

		#region private readonly string m_ConnectorStringId.......................

		private readonly string m_ConnectorStringId;

		#endregion

		#region private string m_ActivationCode...................................

		private string m_ActivationCode;

		#endregion

		#region private string m_StartTime........................................

		/// <summary>
		/// Read by Load and written back by Save; nothing else in this class uses it.
		/// </summary>
		private string m_StartTime;

		#endregion

		#region private bool m_GenerateLog.........................................

		private bool m_GenerateLog;

		#endregion

		#region private bool m_DeleteBySize.........................................

		private bool m_DeleteBySize;

		#endregion

        #region private string m_ExpressId........................................

		private string m_ExpressId;

		#endregion

		#region private bool m_Activated..........................................

		private bool m_Activated;

		#endregion

		#region private bool m_Expiring...........................................

		private bool m_Expiring;

		#endregion

		#region private bool m_Expired............................................

		private bool m_Expired;

		#endregion

		#region private static ExportConnectorSettings m_ExportSettings............

		/// <summary>
		/// volatile lets the unlocked first check in CreateInstance see a fully assigned reference.
		/// </summary>
		private static volatile ExportConnectorSettings m_ExportSettings;

		#endregion

		#region private ExportConnectorSettings...................................

		private ExportConnectorSettings(string stringId)
		{
			m_ConnectorStringId = stringId;
		}

		#endregion

        #region private void Refresh..............................................

		/// <summary>
		/// All failures are swallowed, so a missing, invalid or expired code leaves the record
		/// inactive instead of throwing; an unreadable file leaves the code empty, and the second
		/// Load then fails its length check.
		/// </summary>
		private void Refresh(string expressSerialNumber, string expressLicenseLevel)
		{
			m_ActivationCode = string.Empty;
			m_ExpressId = string.Empty;
			m_Activated = false;
			m_Expiring = false;
			m_Expired = false;
			try {
				Load();
				Load(m_ActivationCode, expressSerialNumber, expressLicenseLevel);
			}
			catch (Exception) {
				// ignore
			}
		}

		#endregion

		#region private void Load.................................................

		/// <summary>
		/// A missing file, a missing node or any version other than 1 leaves the empty code and
		/// false flags set above.
		/// </summary>
		private void Load()
		{
			m_ActivationCode = string.Empty;
			m_StartTime = string.Empty;
			m_GenerateLog = false;
			m_DeleteBySize = false;
			try
			{
				XmlDocument document = new XmlDocument();
				document.Load(Utilities.GetSpecialName(Utilities.SpecialName.ConnectorDataFileName, m_ConnectorStringId));

				XmlNode connector = document.DocumentElement.SelectSingleNode("ExportConnector");
				int version = Convert.ToInt32(connector.SelectSingleNode("Version").InnerText);
				XmlNode members = connector.SelectSingleNode("Members");

				switch (version)
				{
					case 1:
						m_ActivationCode = members.SelectSingleNode("ActivationCode").InnerText;
						m_StartTime = members.SelectSingleNode("StartTime").InnerText;
						m_GenerateLog = Convert.ToBoolean(members.SelectSingleNode("GenerateLog").InnerText);
						m_DeleteBySize = Convert.ToBoolean(members.SelectSingleNode("DeleteBySize").InnerText);
						break;
					default:
						throw new Exception();
				}
			}
			catch (Exception)
			{
				// ignore
			}
		}

		#endregion

		#region internal void Load................................................

		/// <summary>
		/// Throws on any invalid or expired code after the flags are reset. m_ExpressId is updated
		/// even when the check fails, and m_ActivationCode changes only on success.
		/// </summary>
		internal void Load(string dataId, string expressSerialNumber, string expressLicenseLevel)
		{
			m_Activated = false;
			m_Expiring = false;
			m_Expired = false;
			m_ExpressId = Utilities.ExpressId(expressSerialNumber, expressLicenseLevel);

			string activationCode = Utilities.Format(dataId);
			// The formatted code must be exactly 41 characters long, and its last four characters
			// are two hex bytes that hold the time value.
			if (activationCode.Length != (2 + 31 + 6 + 2))
			{
				throw new Exception("Invalid activation code.");
			}

			// Little-endian: the pair before the last is the low byte. For example, a code ending
			// "3930" gives 0x3039, which is 12345.
			ushort activationTime = BitConverter.ToUInt16(new byte[]{
                    byte.Parse(activationCode.Substring(activationCode.Length - 2 - 2, 2), System.Globalization.NumberStyles.HexNumber),
                    byte.Parse(activationCode.Substring(activationCode.Length - 2, 2), System.Globalization.NumberStyles.HexNumber) }, 0);

			// The expected code is the MD5 of the UTF-16 string made of the five-digit time, the
			// express id, the connector id with " New" and a trailing "2", rendered as dashed hex
			// plus the two time bytes, with the first character dropped and passed through
			// Utilities.Format. If that doesn't match, the same is tried without " New", and
			// either match is accepted.
			string newSource = String.Format("{0:D5}{1}{2}2", (UInt32)activationTime, m_ExpressId, m_ConnectorStringId + " New");
			byte[] newMd5 = (new MD5CryptoServiceProvider()).ComputeHash(Encoding.Unicode.GetBytes(newSource));
			if (string.Compare(activationCode, Utilities.Format((BitConverter.ToString(newMd5) + BitConverter.ToString(new byte[2] { (byte)activationTime, (byte)(activationTime >> 8) })).Substring(1))) != 0) {
				string oldSource = String.Format("{0:D5}{1}{2}2", (UInt32)activationTime, m_ExpressId, m_ConnectorStringId);
				byte[] oldMd5 = (new MD5CryptoServiceProvider()).ComputeHash(Encoding.Unicode.GetBytes(oldSource));
				if (string.Compare(activationCode, Utilities.Format((BitConverter.ToString(oldMd5) + BitConverter.ToString(new byte[2] { (byte)activationTime, (byte)(activationTime >> 8) })).Substring(1))) != 0) {
					throw new Exception("Invalid activation code.");
				}
			}

			// Any value other than 45678 is read as an expiry day: the value divided by 100 is the
			// day of the year and the value mod 100 is the year after 2000. For example, 12345
			// gives day 123 of year 2000+45, and the code counts as expired from that moment on.
			m_Expiring = (45678 != activationTime);
			if (m_Expiring)
			{
				DateTime expirationDate = new DateTime(2000 + (UInt16)(activationTime % 100), 1, 1).AddDays(activationTime / 100 - 1);
				if (DateTime.Now >= expirationDate)
				{
					m_Expired = true;
					if (null != Expired)
					{
						Expired(this, new EventArgs());
					}
					throw new Exception("This Activation Code has expired.");
				}
			}

			m_ActivationCode = activationCode;
			m_Activated = true;
			if (null != Activated)
			{
				Activated(this, new EventArgs());
			}
		}

		#endregion

		#region internal void Save().......................... MQ..

		/// <summary>
		/// Overwrites the data file. The Connector element is written even though Load never reads
		/// it.
		/// </summary>
		internal void Save()
		{
			XmlDocument document = new XmlDocument();
			document.AppendChild(document.CreateXmlDeclaration("1.0", "utf-8", null));
			XmlNode root = document.AppendChild(document.CreateElement("SerializedRoot"));
			XmlNode connector = root.AppendChild(document.CreateElement("ExportConnector"));
			connector.AppendChild(document.CreateElement("Version")).InnerText = "1";
			XmlNode members = connector.AppendChild(document.CreateElement("Members"));

			members.AppendChild(document.CreateElement("Connector")).InnerText = m_ConnectorStringId;
			members.AppendChild(document.CreateElement("ActivationCode")).InnerText = m_ActivationCode;
			members.AppendChild(document.CreateElement("StartTime")).InnerText = m_StartTime;
			members.AppendChild(document.CreateElement("GenerateLog")).InnerText = m_GenerateLog.ToString();
			members.AppendChild(document.CreateElement("DeleteBySize")).InnerText = m_DeleteBySize.ToString();

			document.Save(Utilities.GetSpecialName(Utilities.SpecialName.ConnectorDataFileName, m_ConnectorStringId));
		}

		#endregion

		#region internal bool CheckActivated().....................................

		/// <summary>
		/// For expiring codes, this fails when the file's last write time is more than one minute
		/// ahead of the clock, then loads and resaves the file so its write time moves to now. The
		/// expiry date isn't checked again here.
		/// </summary>
		internal bool CheckActivated()
		{
			if (IsExpiring)
			{
				string filePath = Utilities.GetSpecialName(Utilities.SpecialName.ConnectorDataFileName, m_ConnectorStringId);
				var fileInfo = new FileInfo(filePath);
				if (DateTime.Now + new TimeSpan(0, 1, 0) < fileInfo.LastWriteTime)
				{
					throw new Exception("Time trial license error. Please contact info@vendor.example.");
				}

				XmlDocument datafile = new XmlDocument();
				datafile.Load(filePath);
				datafile.Save(filePath);
			}

			return IsActivated;
		}

		#endregion

	} // class ConnectorSettings

	#endregion

} // namespace GALRANIA.Common
