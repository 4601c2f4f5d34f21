using System;
using System.IO;

namespace GALRANIA.Common
{
	//==============================================================================

	internal static class TempDirectory
	{
		//--- Methods -------------------------------------------------------------

		internal static void Open(string name, int maxSize)
		{
			lock (m_Lock)
			{
				// Opening an open folder keeps it, so callers may open before each use.
				if (null != m_Path) return;
				m_Path = Path.Combine(Path.GetTempPath(), name);
				DirectoryInfo directory = Directory.CreateDirectory(m_Path);

				// The oldest files go first until the folder holds no more than maxSize bytes.
				FileInfo[] files = directory.GetFiles();
				Array.Sort(files, (a, b) => a.LastWriteTimeUtc.CompareTo(b.LastWriteTimeUtc));
				long size = 0;
				foreach (FileInfo file in files) size += file.Length;
				for (int i = 0; i < files.Length && size > maxSize; ++i)
				{
					size -= files[i].Length;
					files[i].Delete();
				}
			}
		}

		internal static string NewFileName(string extension)
		{
			return Path.Combine(m_Path, Guid.NewGuid().ToString("N") + extension);
		}

		internal static void Close()
		{
			lock (m_Lock)
			{
				m_Path = null;
			}
		}

		//--- Data members --------------------------------------------------------

		private static readonly object m_Lock = new object();
		private static string m_Path;							// null while closed
	}
}
