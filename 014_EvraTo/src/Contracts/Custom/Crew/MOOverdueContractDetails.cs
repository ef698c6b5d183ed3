/*
 * Describes one overdue crew contract: crew and vessel, rank, service end date, overdue days,
 * contract and extension lengths with their units, a reason, an agreement flag, a validity date
 * and two plain bool flags.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class MOOverdueContractDetails
    {
        public string CrewId { get; set; }
        public string VesselId { get; set; }
        public string VesName { get; set; }
        public string CrewPCN { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string RankDescription { get; set; }
        public int? ServiceExtension { get; set; }
        public string ServiceExtensionUnit { get; set; }
        public DateTime? ServiceEndDate { get; set; }
        public int? OverdueDays { get; set; }
        public int? ContractLength { get; set; }
        public string ContractLengthUnit { get; set; }
        public string ReasonDescription { get; set; }
        /// <summary>
        /// IsAgreed is a nullable bool, so it can be true, false or not set.
        /// </summary>
        public bool? IsAgreed { get; set; }
        public DateTime? ValidTillDate { get; set; }
        public bool IsCrewLock { get; set; }
        public bool IsExtensionAuthorization { get; set; }
    }

}
