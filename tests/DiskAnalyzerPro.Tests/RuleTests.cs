using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BackupScanner;
using DAPLibrary;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    /// <summary>Rules of the program's own classes that the jobs rest on.</summary>
    public class RuleTests
    {
        [Fact]
        public void TreeSortersOrderByNameBehindThePrefixAndBySizeBiggestFirst()
        {
            TreeNode[] nodes =
            {
                Node("<1 KB>  beta", "beta", 1024),
                Node("<9 MB>  alpha", "alpha", 9437184),
                Node("<300 KB>  Gamma", "Gamma", 307200)
            };
            TreeNode[] byName = (TreeNode[])nodes.Clone();
            System.Array.Sort(byName, new NodeSorterName());
            Assert.Equal(new[] { "alpha", "beta", "Gamma" }, byName.Select(n => ((FolderInfo)n.Tag).displayName));
            TreeNode[] bySize = (TreeNode[])nodes.Clone();
            System.Array.Sort(bySize, new NodeSorterSize());
            Assert.Equal(new[] { "alpha", "Gamma", "beta" }, bySize.Select(n => ((FolderInfo)n.Tag).displayName));
        }

        private static TreeNode Node(string text, string name, long size)
        {
            return new TreeNode(text) { Tag = new FolderInfo { displayName = name, sizeInBytes = size } };
        }

        [Fact]
        public void ScanDataRoundTripsThroughXml()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            var folders = new Dictionary<string, List<cFileItem>>
            {
                { "docs", new List<cFileItem> { new cFileItem { FN = "docs/a.txt", FZ = 12 } } },
                { "empty", new List<cFileItem>() }
            };
            try
            {
                Assert.True(new cSerializer().SerializeToXML(folders, file));
                Dictionary<string, List<cFileItem>> read = null;
                Assert.True(new cSerializer().DeserializeFromXML(ref read, file));
                Assert.Equal(new[] { "docs", "empty" }, read.Keys.OrderBy(k => k));
                Assert.Equal(12, read["docs"].Single().FZ);
                Assert.Equal("docs/a.txt", read["docs"].Single().FN);
            }
            finally
            {
                File.Delete(file + ".xml");
            }
        }
            [Fact]
        public void ScanLeavesOutExcludedFoldersAndFilePatterns()
        {
            using (TestTree tree = new TestTree())
            {
                tree.File("keep/a.bin", 5000);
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
                }
                finally
                {
                    DiskDriveDetails.ExPaths = DiskDriveDetails.Exfiles = "";
                }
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
