/*
 * Attribute value on an MOC task. It mirrors the MOC-level attribute shape but adds a nullable
 * bool beside the text value.
 */
namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    public class OfficeMocTaskAttributeDetail
    {
        public string MsaId { get; set; }
        public string VesselId { get; set; }
        public string MoaId { get; set; }
        public string SsmId { get; set; }
        public string ReferenceId { get; set; }
        public string TextValue { get; set; }
        /// <summary>
        /// Null means no boolean value was given.
        /// </summary>
        public bool? BitValue { get; set; }
        public bool IsDeleted { get; set; }
        public string AttributeDescription { get; set; }
    }
}
