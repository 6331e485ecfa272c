using System.IO;

namespace DiskAnalyzerPro
{
    public static class cShellFunctions
    {
        /// <summary>
        /// Makes the folder selected in the tree the process's current folder, so relative paths
        /// and started programs work from there. A path that is not an existing folder is ignored.
        /// </summary>
        public static void SetCurrentFolder(string path)
        {
            if (Directory.Exists(path))
            {
                Directory.SetCurrentDirectory(path);
            }
        }
    }
}
