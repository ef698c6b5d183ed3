/*
 * Flat shape for one approver or stakeholder entry of an office MOC. It holds several string
 * identifiers, a free-text value, a deletion flag, and comments, role, office and name fields for
 * display.
 */
namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    public class OfficeMOCApproverStakeholderDetail
    {
        public string MsaId { get; set; }
        public string VesselId { get; set; }
        public string MoaId { get; set; }
        public string SsmId { get; set; }
        /// <summary>
        /// UserId for Approver, ShipStandardId for ExternalStakeholder
        /// </summary>
        public string ReferenceId { get; set; }
        public string TextValue { get; set; }
        /// <summary>
        /// A plain bool, so it reads false whenever incoming data leaves it out.
        /// </summary>
        public bool IsDeleted { get; set; }
        public string Comments { get; set; }
        public string Role { get; set; }
        public string Office { get; set; }
        public string Name { get; set; }
    }
}
