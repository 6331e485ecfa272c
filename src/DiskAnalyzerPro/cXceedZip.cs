using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace DiskAnalyzerPro
{
    /// <summary>
    /// Zip wrapper used by the file compression tool: packs files and folders into one archive.
    /// </summary>
    public class cXceedZip
    {
        public bool IncludeHiddenFiles;
        public bool DeleteAfterCompression;
        public bool Recursive;

        private List<string> m_ArchivedFiles;
        private List<string> m_ArchivedFolders;

        public cXceedZip()
        {
            IncludeHiddenFiles = false;
            DeleteAfterCompression = false;
            Recursive = false;
        }

        /// <summary>
        /// Writes zipPath holding each path (file, or folder under its own name). Hidden items are
        /// left out unless IncludeHiddenFiles; subfolders only with Recursive. With
        /// DeleteAfterCompression the archived files, then the folders left empty, are deleted
        /// once the archive is complete. Returns false when there is nothing to archive.
        /// </summary>
        public bool CreateArchive(string zipPath, List<string> paths)
        {
            if (paths == null || paths.Count == 0)
            {
                return false;
            }
            m_ArchivedFiles = new List<string>();
            m_ArchivedFolders = new List<string>();
            string fullZipPath = Path.GetFullPath(zipPath);
            using (ZipArchive archive = ZipFile.Open(fullZipPath, ZipArchiveMode.Create))
            {
                foreach (string path in paths)
                {
                    string entryName = Path.GetFileName(path.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar));
                    if (Directory.Exists(path))
                    {
                        AddFolder(archive, new DirectoryInfo(path), entryName, fullZipPath);
                    }
                    else
                    {
                        AddFile(archive, new FileInfo(path), entryName, fullZipPath);
                    }
                }
            }
            if (DeleteAfterCompression)
            {
                foreach (string file in m_ArchivedFiles)
                {
                    File.Delete(file);
                }
                // Folders were listed parent first, so going backwards removes children first.
                for (int i = m_ArchivedFolders.Count - 1; i >= 0; i--)
                {
                    if (Directory.GetFileSystemEntries(m_ArchivedFolders[i]).Length == 0)
                    {
                        Directory.Delete(m_ArchivedFolders[i]);
                    }
                }
            }
            return true;
        }

        private void AddFolder(ZipArchive archive, DirectoryInfo folder, string entryName, string fullZipPath)
        {
            archive.CreateEntry(entryName + "/");
            m_ArchivedFolders.Add(folder.FullName);
            foreach (FileInfo file in folder.GetFiles())
            {
                if (IncludeHiddenFiles || (file.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                {
                    AddFile(archive, file, entryName + "/" + file.Name, fullZipPath);
                }
            }
            if (Recursive)
            {
                foreach (DirectoryInfo subFolder in folder.GetDirectories())
                {
                    // Links and junctions to other folders are not followed.
                    if ((IncludeHiddenFiles || (subFolder.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden) && (subFolder.Attributes & FileAttributes.ReparsePoint) != FileAttributes.ReparsePoint)
                    {
                        AddFolder(archive, subFolder, entryName + "/" + subFolder.Name, fullZipPath);
                    }
                }
            }
        }

        private void AddFile(ZipArchive archive, FileInfo file, string entryName, string fullZipPath)
        {
            // The archive being written is never packed into itself.
            if (string.Equals(file.FullName, fullZipPath, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            archive.CreateEntryFromFile(file.FullName, entryName, CompressionLevel.Optimal);
            m_ArchivedFiles.Add(file.FullName);
        }
    }
}
