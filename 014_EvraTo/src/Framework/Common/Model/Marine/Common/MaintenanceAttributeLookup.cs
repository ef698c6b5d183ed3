/*
 * Lookup entry for a maintenance attribute: id, name, description, lookup code, nullable
 * SortOrder, an image path and two parameter strings.
 */
namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class MaintenanceAttributeLookup
    {
        public string AttributeId { get; set; }
        public string AttributeName { get; set; }
        public string AttributeDescription { get; set; }
        public string LookupCode { get; set; }
        public int? SortOrder { get; set; }
        public string PathButtonImage { get; set; }
        public string MlaParams { get; set; }
        public string MlaParam2 { get; set; }
    }
}
