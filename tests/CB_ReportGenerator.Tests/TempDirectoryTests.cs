/*
 * Checks TempDirectory on an existing folder. Open with a limit of 1000 is expected to drop the
 * oldest files, and a second Open while open is ignored. NewFileName must give distinct names in
 * that folder with the asked extension, and Close ends the session before the checks.
 */
using System.IO;
using GALRANIA.Common;
using Xunit;

namespace CB_ReportGenerator.Tests
{
    public class TempDirectoryTests
    {
        [Fact]
        public void OpenDropsTheOldestFilesAndNamesAreNew()
        {
            string folder = Path.Combine(Path.GetTempPath(), "TempDirectoryTests");
            Directory.CreateDirectory(folder);
            string old = Path.Combine(folder, "old.tif"), recent = Path.Combine(folder, "recent.tif");
            File.WriteAllBytes(old, new byte[600]);
            File.WriteAllBytes(recent, new byte[600]);
            // The two files make 1200 bytes, over the 1000 given to Open; the back-dated file is
            // the oldest, so it is the one expected to go.
            File.SetLastWriteTimeUtc(old, new System.DateTime(2000, 1, 1));

            TempDirectory.Open("TempDirectoryTests", 1000);
            // Opening again while open changes nothing.
            TempDirectory.Open("Other", 0);
            string first = TempDirectory.NewFileName(".tif"), second = TempDirectory.NewFileName(".tif");
            TempDirectory.Close();

            Assert.False(File.Exists(old));
            Assert.True(File.Exists(recent));
            Assert.Equal(folder, Path.GetDirectoryName(first));
            Assert.Equal(".tif", Path.GetExtension(first));
            Assert.NotEqual(first, second);
            // Removes the folder and any files left in it.
            Directory.Delete(folder, true);
        }
    }
}
