
/*
 * Holds one attribute set on a component, with attribute and data type ids and names, a sort order
 * and a deletion flag.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ComponentAttributeDetail
    {
        public string CadId { get; set; }
        public string VesId { get; set; }
        public string PtrId { get; set; }
        public string MlaIdAttribute { get; set; }
        public string AttributeName { get; set; }
        public string VlkIdDataType { get; set; }
        public string AttributeDataType { get; set; }
        /// <summary>
        /// Kept as a string whatever the data type.
        /// </summary>
        public string AttributeValue { get; set; }
        public int SortOrder { get; set; }
        public bool IsDeleted { get; set; }
    }
}
