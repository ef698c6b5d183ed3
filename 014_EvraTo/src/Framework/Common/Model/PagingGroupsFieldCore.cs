namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// One paging group entry: an entity, a column and the field value.
    /// </summary>
    public class PagingGroupsFieldCore
    {
        public string EntityName { get; set; }
        public string ColumnName { get; set; }
        public string FieldValue { get; set; }

        /// <summary>
        /// Join Query Original Reference Entity Name, overriding alias for clean usability on columns
        /// </summary>
        public string QueryAlias { get; set; }

    }
}
