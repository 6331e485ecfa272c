namespace DiskAnalyzerPro
{
    /// <summary>
    /// Column names of the file explorer table; each matches the DataPropertyName of its grid
    /// column.
    /// </summary>
    public static class cFIPropertyHeaderName
    {
        public const string Name = "Name";
        public const string Size = "Percentage of parent";
        public const string DocFileSize = "Size";
        public const string SizeOnDisk = "DisplaySizeOnDisk";
        public const string Contains = "Folders";
        public const string Files = "Files";
        public const string Type = "Type";
        public const string Date = "Last Modified";
        public const string Attributes = "Attributes";
        public const string CreatedDate = "Created Date";
        public const string LastAccessed = "Last Accessed";
        public const string SizeInBytes = "SizeInBytes";
        public const string DocFileBytes = "SizeOnDiskInBytes";
        public const string Icon = "Image";
    }

    /// <summary>
    /// Columns of the file viewer tables read by the filters.
    /// </summary>
    public static class cGridColumnNames
    {
        public const string FULLPATH = "Path";
        public const string SIZEINBYTES = "SizeInBytes";
        public const string ATTR = "Attributes";
    }

    /// <summary>
    /// Columns of the file viewer grid.
    /// </summary>
    public static class cUICommonConstatnts
    {
        public const string FILE_NAME = "Name";
        public const string FOLDER_PATH = "Path";
    }

    /// <summary>
    /// Grid column names of the overview files grid and the file explorer grid.
    /// </summary>
    public static class Translations
    {
        public const string COL_FILENAME = "Name_overview";
        public const string COL_DIRECTORY = "path_overview";
        public const string COL_TYPE = "Type";
    }

    public static class Constants
    {
        /// <summary>
        /// Method names written to the log.
        /// </summary>
        public static class ALL_METHODS
        {
            public const string PropertiesMenuItem_Click = "PropertiesMenuItem_Click";
            public const string PathBtn_Click = "PathBtn_Click";
            public const string populateTreeView = "populateTreeView";
            public const string CreateDirectoryNode = "CreateDirectoryNode";
            public const string button3_Click = "button3_Click";
            public const string button1_Click = "button1_Click";
            public const string getFiletypes = "getFiletypes";
            public const string AttrAnyCB_CheckedChanged = "AttrAnyCB_CheckedChanged";
            public const string ifDefaultSelected = "ifDefaultSelected";
        }
    }
}
