/*
 * Describes a link between a parent table field and a child table field by id and name, plus a
 * search request that may narrow by parent table, child table, both or neither.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class FieldRelationshipsDetail
    {
        public int FieldRealationShipID { get; set; }

        public int ParentTableId { get; set; }

        public string ParentTableName { get; set; }

        public int ChildTableId { get; set; }

        public string ChildTableName { get; set; }

        public int ParentFieldId { get; set; }

        public string ParentFieldName { get; set; }

        public int ChildFieldId { get; set; }

        public string ChildFieldName { get; set; }

        public bool IsActive { get; set; }

        /// <summary>
        /// A flag kept apart from IsActive; both default to false.
        /// </summary>
        public bool IsChecked { get; set; }
    }

    public class FieldRelationshipsSearchRequest
    {
        public int? ParentTableId { get; set; }

        public int? ChildTableId { get; set; }
    }
}
