/*
 * Three XML strings: rows to delete, rows to insert and vessel-type crew rank rows to insert.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveMinimumSafeManningMappingRequest
    {
        public string XmlToDelete { get; set; }
        public string XmlToInsert { get; set; }
        public string XmlToInsertVesselTypeCrewRank { get; set; }
    }
}
