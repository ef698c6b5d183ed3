/*
 * Holds four strings that locate one record to update: a table name, a key value, the key column's
 * name and an office record id, all set by the constructor and writable afterwards.
 */
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class PMSRecordUpdateItem
    {
        public string TableName { get; set; }
        public string PrimaryKey { get; set; }
        public string OfficeRecId { get; set; }
        public string PrimaryKeyColumn { get; set; }
        public PMSRecordUpdateItem(string tableName, string primaryKey, string officeRecId, string primaryKeyColumn)
        {
            TableName = tableName;
            PrimaryKey = primaryKey;
            OfficeRecId = officeRecId;
            PrimaryKeyColumn = primaryKeyColumn;
        }
    }
}
