using System.IO;
using System.Linq;
using System.Text;
using DAPLibrary;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    /// <summary>The Windows calls that the main path makes, through the program's own classes.</summary>
    public class Win32StandInTests
    {
        [Fact]
        public void IniFileIsWrittenAndReadBack()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ini");
            try
            {
                cIniFile ini = new cIniFile(path);
                ini.IniWriteValue("Main", "Key", "value one");
                Assert.Equal("value one", ini.IniReadValue("MAIN", "key"));
                Assert.Contains("Key=value one", File.ReadAllText(path));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void SizeIsFormattedInTheAutomaticUnit()
        {
            Assert.Equal("1.50 KB", DiskDriveDetails.StrFormatByteSize(1536));
        }

        [Fact]
        public void DriveListHoldsTheRoot()
        {
            var drives = new DiskDriveDetails().GetAllDrives();
            Assert.Contains(drives.Rows.Cast<System.Data.DataRow>(), r => (string)r["DriveName"] == "/");
        }
    }
}
