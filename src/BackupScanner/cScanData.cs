/*
 * Describes scanned files for XML serialization and groups them in string-keyed dictionaries of
 * file lists. cFileItem carries a name and a size under the short XML names FI, FN and FZ;
 * cScanData holds one dictionary per category plus DtAllFiles. Only DtAllFiles is created by the
 * constructor, so the category dictionaries stay null until they are assigned.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace BackupScanner
{
    [Serializable(), System.Xml.Serialization.XmlType(TypeName = "FI")]
    public class cFileItem
    {
        private string mFN;
        private long mFZ;
        [XmlElement("FN")]
        public string FN { get { return mFN; } set { mFN = value; } }
        [XmlElement("FZ")]
        public long FZ { get { return mFZ; } set { mFZ = value; } }

        /// <summary>
        /// Identity rests on FN alone, so two items with the same name but different FZ sizes are
        /// equal; GetHashCode uses the same field, which keeps hashed collections consistent with
        /// Equals.
        /// </summary>
        public override bool Equals(Object obj)
        {
            // Check for null values and compare run-time types.
            if (obj == null || !(obj is cFileItem))
                return false;
            cFileItem item2 = (cFileItem)obj;
            return item2.FN.Equals(this.FN);
        }

        public override int GetHashCode()
        {
            return this.FN.GetHashCode();
        }

        /// <summary>
        /// Orders by the hash codes of FN rather than by the text, so the order is not alphabetical
        /// and two names with equal hash codes compare as 0.
        /// </summary>
        public int CompareTo(cFileItem other)
        {
            if (this.FN.GetHashCode() < other.FN.GetHashCode())
                return -1;
            else if (this.FN.GetHashCode() > other.FN.GetHashCode())
                return 1;
            else
                return 0;
        }

    } // end of cFileItem class

    public class cScanData
    {
        // Pictures
        public SerializableDictionary<string, List<cFileItem>> DtPics;
        // Music
        public SerializableDictionary<string, List<cFileItem>> DtMusic;
        // Finance
        public SerializableDictionary<string, List<cFileItem>> DtFinance;
        // Docs
        public SerializableDictionary<string, List<cFileItem>> DtDocs;
        // Videos
        public SerializableDictionary<string, List<cFileItem>> DtVideos;
        // E-Books
        public SerializableDictionary<string, List<cFileItem>> DtEbooks;
        // Browser Data
        public SerializableDictionary<string, List<cFileItem>> DtBrowserData;

        // Other
        public SerializableDictionary<string, List<cFileItem>> DtOther;

        public SerializableDictionary<string, List<cFileItem>> DtAllFiles;

        public cScanData()
        {
            DtAllFiles = new SerializableDictionary<string, List<cFileItem>>();
        }

        public void SplitDataOnTypes()
        {
        }

    } // end of cScanData class

} // end of BackupScanner namespace
