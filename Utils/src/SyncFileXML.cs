/*
 * Holds one sync file entry as public get/set properties, which suits XmlSerializer from the
 * imported namespace. The class has no behaviour.
 */
using System.Xml.Serialization;

namespace Utils
{
    public class SyncFileXML
    {
        public long DateCreated { get; set; }
        public string SyncFileId { get; set; }
        public string SyncFileIdHash { get; set; }
        public string TableName { get; set;}
        public string RecordIdColumn { get; set; }
        public string ExpireWhereColumn { get; set; }
        public string ExpireWhereValue { get; set; }
        public string SqlCommand { get; set; }
        public string SqlHash { get; set; }
        public string DbVersion { get; set; }
    }
}
