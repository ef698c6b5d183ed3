/*
 * Summarises one vessel for onboard crew work. It covers identity and type, country, size figures,
 * management, technical and crewing offices, client and account company, pay frequency, payroll
 * state and the master's name.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewVesselSummary
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string InternationalMaritimeOrganizationNumber { get; set; }
        public string VesselType { get; set; }
        public string VesselTypeId { get; set; }
        public string CountryId { get; set; }
        public string CountryName { get; set; }
        /// <summary>
        /// Deadweight is int? but GrossTon is float?, so arithmetic that mixes the two needs a
        /// conversion.
        /// </summary>
        public int? VesselDeadWeightTonnage { get; set; }
        public float? GrossTon { get; set; }
        public string ManagementOfficeType { get; set; }
        public int? NumberOfCrewOnBoard { get; set; }
        /// <summary>
        /// A full nullable DateTime rather than an int year, so callers read .Year when they need
        /// only the year.
        /// </summary>
        public DateTime? VesselBuildYear { get; set; }
        public string FleetPersonnelManager { get; set; }
        public string TechnicalOfficeName { get; set; }
        public string CrewingOfficeName { get; set; }
        public string VesselClientName { get; set; }
        public string VesselSuperintendent { get; set; }
        public string VesselCrewManager { get; set; }
        public bool IsAlcoholProhibited { get; set; }
        public string WageGroupTypeId { get; set; }
        public string ClientId { get; set; }
        public string AccountCompanyId { get; set; }
        public string AccountCompanyName { get; set; }
        public string PayFrequency { get; set; }
        public string PayFrequencyId { get; set; }
        /// <summary>
        /// PayFrequencyDays and OBSubmissionDay are plain ints, so unset values arrive as 0,
        /// whereas PayDays is int? and can be null.
        /// </summary>
        public int PayFrequencyDays { get; set; }
        public string ClientCurrency { get; set; }
        /// <summary>
        /// bool? gives three states: true, false, or null when no value is supplied.
        /// </summary>
        public bool? IsVesselOnboard { get; set; }
        public string PayrollStatus { get; set; }
        public int? PayDays { get; set; }
        public string PayId { get; set; }
        public string VesGenType { get; set; }
        public int OBSubmissionDay { get; set; }
        public string AccountStatusId { get; set; }
        public string OnboardPeriodHeaderId { get; set; }
        public string EarningDeductionStatusId { get; set; }
        public string VesselMasterForeName { get; set; }
        public string VesselMasterLastName { get; set; }
    }
}
