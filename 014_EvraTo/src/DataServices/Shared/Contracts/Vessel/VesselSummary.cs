/*
 * Summarises one vessel: identity, type, size, managing offices, crew on board, and planning and
 * alcohol flags.
 */
namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class VesselSummary
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string InternationalMaritimeOrganizationNumber { get; set; }
        public string VesselType { get; set; }
        /// <summary>
        /// An int here while VesselDetails holds GrossTon as a float, so copying from VesselDetails
        /// needs an explicit conversion that drops any fraction.
        /// </summary>
        public int? GrossTon { get; set; }
        public string TechnicalOfficeName { get; set; }
        public string CrewingOfficeName { get; set; }
        public string ManagementOfficeType { get; set; }
        /// <summary>
        /// Nullable, so null means no count given rather than zero crew.
        /// </summary>
        public int? NumberOfCrewOnBoard { get; set; }
        public int? VesselDeadWeightTonnage { get; set; }
        public string CountryId { get; set; }
        public string VesselSuperintendent { get; set; }
        public string VesselCrewManager { get; set; }
        public bool IsAlcoholProhibited { get; set; }
        public bool IsForwardPlanningApplicable { get; set; }
    }
}
