/*
 * Builds a throwaway folder with a random eight-character name under the temporary path. It lets a
 * test add zero-filled files of chosen sizes and write times at nested paths, and deletes the
 * whole tree on Dispose.
 */
using System;
using System.IO;

namespace DiskAnalyzerPro.Tests
{
    /// <summary>A folder tree of known files in the temporary folder, removed on Dispose.</summary>
    public sealed class TestTree : IDisposable
    {
        public readonly string Root;

        public TestTree()
        {
            Root = Path.Combine(Path.GetTempPath(), "dap-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(Root);
        }

        public string File(string relativePath, int size, DateTime? modified = null)
        {
            string path = Path.Combine(Root, relativePath);
            // Creates any missing parent folders, so a path such as "sub/three.txt" works without
            // a separate folder step.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            System.IO.File.WriteAllBytes(path, new byte[size]);
            if (modified.HasValue)
            {
                System.IO.File.SetLastWriteTime(path, modified.Value);
            }
            return path;
        }

        public void Dispose()
        {
            // An IOException, such as a file still in use, is swallowed and leaves the folder
            // behind; other exceptions still propagate.
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }
}
