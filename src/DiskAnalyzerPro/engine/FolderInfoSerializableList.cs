using System;
using System.Collections.Generic;

namespace DiskAnalyzerPro.engine
{
    /// <summary>
    /// The folder info serializable class
    /// </summary>
    public class FolderInfoSerializableList
    {
        #region Variables
        /// <summary>
        /// Records are kept in insertion order. Duplicates and nulls are stored exactly as passed.
        /// </summary>
        public List<FolderInfoSerializable> folderInfoSerializableList;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public FolderInfoSerializableList()
        {
            // Created here so that Add never needs a null check on a new instance.
            folderInfoSerializableList = new List<FolderInfoSerializable>();
        }
        #endregion

        #region Functions
        #region Public
        /// <summary>
        /// Add Folder Info serializable object
        /// </summary>
        /// <param name="folderInfoSerializable">Folder Info Serializable Object</param>
        public void AddFolderInfoSerializable(FolderInfoSerializable folderInfoSerializable)
        {
            this.folderInfoSerializableList.Add(folderInfoSerializable);
        }
        #endregion
        #endregion
    }
}
