using System.Data;
using System.IO;
using System.Linq;
using DAPLibrary;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    /// <summary>Rules of the program's own classes that the jobs rest on.</summary>
    public class RuleTests
    {
        [Fact]
        public void ScanLeavesOutExcludedFoldersAndFilePatterns()
        {
            using (TestTree tree = new TestTree())
            {
                tree.File("keep/a.bin", 5000);
                tree.File("keep/e.tmp", 300);
                tree.File("skip/b.bin", 700);
                tree.File("c.tmp", 100);
                tree.File("d.txt", 1);
                DiskDriveDetails.ExPaths = Path.Combine(tree.Root, "skip") + ";";
                DiskDriveDetails.Exfiles = "*.tmp;";
                try
                {
                    FolderInfo info = new DiskDriveDetails().getAllDetailsOfRootDirectory(tree.Root);
                    Assert.Equal(5001, info.sizeInBytes);
                    Assert.Equal(2, info.noOfFiles);
                    Assert.Equal(new[] { "keep" }, info.foldersInfo.Select(f => f.displayName));
                    // A drive root, which ends with its separator, scans too (here without its folders).
                    DiskDriveDetails.ExPaths = string.Join(";", Directory.GetDirectories("/"));
                    Assert.Equal("/", new DiskDriveDetails().getAllDetailsOfRootDirectory("/").name);
                }
                finally
                {
                    DiskDriveDetails.ExPaths = DiskDriveDetails.Exfiles = "";
                }
            }
        }

        [Fact]
        public void FolderListsHoldOnlyTheFolderAndShowEachFileUnderItsOwnFolder()
        {
            using (TestTree tree = new TestTree())
            {
                string own = tree.File("a/x.txt", 1), sibling = tree.File("ab/y.txt", 1), named = tree.File("x.txt.old/x.txt", 1);
                DiskDriveDetails details = new DiskDriveDetails { AllFilesInfo = new[] { own, sibling, named }.Select(f => new FileInfo(f)).ToList() };
                // A sibling whose name starts with the folder's name is no part of the folder.
                Assert.Equal(new[] { own }, details.GetAllFilesRecursively(Path.Combine(tree.Root, "a")).Rows.Cast<DataRow>().Select(r => (string)r[1] + r[0]));
                // A file whose name also begins its folder's name is shown under that whole folder.
                Assert.Contains(Path.GetDirectoryName(named) + Path.DirectorySeparatorChar, details.GetFilesOfDate("This Month", "Created").Rows.Cast<DataRow>().Select(r => (string)r[1]));
            }
        }

        [Fact]
        public void SizesAreShownInTheChosenUnit()
        {
            DiskDriveDetails details = new DiskDriveDetails();
            Assert.Equal("1536 Bytes", details.convertFileSizeToDesiredUnit(1536, "Byte"));
            Assert.Equal(1.5 + " KB", details.convertFileSizeToDesiredUnit(1536, "KB"));
            Assert.Equal(2.5 + " MB", details.convertFileSizeToDesiredUnit(2621440, "MB"));
            Assert.Equal(1.5 + " GB", details.convertFileSizeToDesiredUnit(1610612736, "GB"));
            // No decimal places set: two are shown.
            DiskDriveDetails.DecimalPlaces = 0;
            Assert.Equal(2.93 + " KB", details.convertFileSizeToDesiredUnit(3000, "KB"));
            DiskDriveDetails.DecimalPlaces = 1;
        }
    }
}
