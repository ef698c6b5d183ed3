/*
 * One attribute value on an office MOC. It uses the same identifier set as the stakeholder detail,
 * plus a text value, a deletion flag and a description.
 */
namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    public class OfficeMOCAttributeDetail
    {
        public string MsaId { get; set; }
        public string VesselId { get; set; }
        public string MoaId { get; set; }
        public string SsmId { get; set; }
        public string ReferenceId { get; set; }
        public string TextValue { get; set; }
        public bool IsDeleted { get; set; }
        public string AttributeDescription { get; set; }
    }
}
