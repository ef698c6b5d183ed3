/*
 * Holds one onboard service of a crew member: sign-on and sign-off, contract terms, travel, the
 * joining port, the extension, and nested note and extension rows. The class is plain data with no
 * logic.
 */
using System;

namespace EvraTo.Contracts.DtoClasses
{
    public class CrewServiceOnBoard
    {
        public DateTime? SignOffDate { get; set; }
        public bool ExcludeFromPayroll { get; set; }
        public string ContractType { get; set; }
        public string ContractCompany { get; set; }
        public string ContractCompanyName { get; set; }
        public string CrewServiceId { get; set; }
        public string VesselId { get; set; }
        public string StxId { get; set; }
        public string VesselName { get; set; }
        public string Notes { get; set; }
        public string MobilisationServiceNotes { get; set; }
        public DateTime? SignOnDate { get; set; }
        public DateTime? ContractStartDate { get; set; }
        public DateTime? TransitStartDate { get; set; }
        public DateTime? TransitContractStartDate { get; set; }
        public int? OverlapDays { get; set; }
        public int? TravelDays { get; set; }
        /// <summary>
        /// InitialContractLength and Extension are bare numbers whose unit sits in the string field
        /// after each, so reading either one needs its unit.
        /// </summary>
        public int? InitialContractLength { get; set; }
        public string InitialContractLengthUnit { get; set; }
        public int? ActualContractDays { get; set; }
        public int? Extension { get; set; }
        public string ExtensionUnit { get; set; }
        public string CoordinatingOffice { get; set; }
        public string JoiningPortId { get; set; }
        public string JoiningPortCountryId { get; set; }
        public string JoiningPortName { get; set; }
        /// <summary>
        /// This is a long, while CrewServiceDetailExtension.ExtExtensionReason is an int, so
        /// copying this value into that row needs an explicit narrowing cast.
        /// </summary>
        public long? ExtensionReasonId { get; set; }
        /// <summary>
        /// These fields mirror the agreement, valid-until and approval fields of
        /// CrewServiceDetailExtension, and nothing here keeps the two in step.
        /// </summary>
        public bool? AgreedBySeafarer { get; set; }
        public DateTime? SetExtensionValidUntil { get; set; }
        public bool? SetIsExtensionApproved { get; set; }
        public System.Collections.Generic.List<EvraTo.Contracts.DtoClasses.CrewServiceOnBoardTypes.CrewServiceNote> CrewServiceNotes { get; set; }
        public System.Collections.Generic.List<EvraTo.Contracts.DtoClasses.CrewServiceOnBoardTypes.CrewServiceDetailExtension> CrewServiceDetailExtensions { get; set; }
    }
}
