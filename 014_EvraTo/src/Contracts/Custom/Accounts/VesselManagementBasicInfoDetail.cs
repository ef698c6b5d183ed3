/*
 * Carries a vessel's management type and its owner names (beneficial, registered and owner
 * client). It also holds the business establishment's name, address, contact numbers, email and
 * VAT number, all as strings.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The vessel management basic info detail returned by GetVesselMgmtBasicInfoDetail.
    /// </summary>
    public class VesselManagementBasicInfoDetail
    {
        public string BeneficialOwnerName { get; set; }
        /// <summary>
        /// The postal address is this single address line plus town, post code and country name.
        /// </summary>
        public string BusinessEstablishmentAddress1 { get; set; }
        public string BusinessEstablishmentCountryName { get; set; }
        public string BusinessEstablishmentEMail { get; set; }
        public string BusinessEstablishmentFax { get; set; }
        public string BusinessEstablishmentName { get; set; }
        public string BusinessEstablishmentPostCode { get; set; }
        public string BusinessEstablishmentTelephone { get; set; }
        public string BusinessEstablishmentTown { get; set; }
        public string BusinessEstablishmentVATNumber { get; set; }
        public string ManagementType { get; set; }
        public string OwnerClientName { get; set; }
        public string RegisteredOwnerName { get; set; }
    }
}
