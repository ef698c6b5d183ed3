/*
 * Describes one table field by id, name, data type name and active flag.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class FieldDetails
    {
        public int? FieldId { get; set; }

        public string FieldName { get; set; }

        public string DataTypeName { get; set; }

        public bool IsActive { get; set; }

    }
}
