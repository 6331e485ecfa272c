using System.Data;

namespace DiskAnalyzerPro
{
    // A report table already built for one folder; the lists in Program hold them so a folder
    // selected again is shown without rescanning.

    public class OverviewTabInfo
    {
        public string path;
        public DataTable gridviewTable;
    }

    public class OverviewTabInfoLower
    {
        public string path;
        public DataTable gridviewTable;
    }

    public class FileTypesInfo
    {
        public string path;
        public DataTable gridviewTable;
    }

    public class FileAttributesInfo
    {
        public string path;
        public DataTable gridviewTable;
    }

    public class FileSizeInfo
    {
        public string path;
        public DataTable gridviewTable;
    }

    /// <summary>
    /// property: the date the table was built on (created, modified or accessed).
    /// </summary>
    public class FileDateInfo
    {
        public string path;
        public string property;
        public DataTable gridviewTable;
    }

    public class FileTimeInfo
    {
        public string path;
        public string property;
        public DataTable gridviewTable;
    }

    public class FileOwnershipInfo
    {
        public string path;
        public DataTable gridviewTable;
    }

    public class CustomTypesSummaryInfo
    {
        public string path;
        public DataTable gridviewTable;
    }

    public class FoldersSubFoldersInfo
    {
        public string path;
        public DataTable gridviewTable;
    }

    /// <summary>
    /// Results of one scan; a new one is made when a scan starts.
    /// </summary>
    public class ScanResults
    {
    }
}
