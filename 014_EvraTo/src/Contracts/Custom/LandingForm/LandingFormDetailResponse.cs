/*
 * Flat read model for one landing form: reference, description, landing type, date and port,
 * status as id, short code and description, vessel and country, the crew member's name parts and
 * rank, two agents with their companies, and item counters. Each looked-up value comes as an id
 * paired with its display text, so the class needs no nested types. Nullable DateTime and int
 * properties hold null when no value is set.
 */
using System;

namespace EvraTo.Contracts.Custom.LandingForm
{
    public class LandingFormDetailResponse
    {
        public string LfdId { get; set; }
        public string ReferenceNumber { get; set; }
        public string Description { get; set; }
        public string MlaIdType { get; set; }
        public string LandingType { get; set; }
        public DateTime? LandingDate { get; set; }
        public string LandingPortId { get; set; }
        public string LandingPortName { get; set; }
        public string PosId { get; set; }
        public string StatusId { get; set; }
        public string StatusShortCode { get; set; }
        public string StatusDescription { get; set; }
        public string VesselId { get; set; }
        public string CountryName { get; set; }
        public string LandingPortStatus { get; set; }
        public DateTime? DateOfArrival { get; set; }
        public string ActivityShortCode { get; set; }
        public string Activity { get; set; }
        /// <summary>
        /// TotalPackages and TotalItemsCount are nullable, but CountReturnToVessel is a plain int
        /// that defaults to 0, so for it an unset value and a real zero look the same.
        /// </summary>
        public int? TotalPackages { get; set; }
        public string CrewId { get; set; }
        public string CrewIdTp { get; set; }
        public string CrewForeName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewSurname { get; set; }
        public string CrewRankId { get; set; }
        public string CrewRankDescription { get; set; }
        public string Comment { get; set; }
        public string LandedWithAgentName { get; set; }
        public string LandedWithAgentPosition { get; set; }
        public string LandedWithAgentCmpId { get; set; }
        public string LandedWithAgentCompanyName { get; set; }
        public string ForwardingAgentName { get; set; }
        public string ForwardingAgentCmpId { get; set; }
        public string ForwardingAgentCompanyName { get; set; }
        public int CountReturnToVessel { get; set; }
        public int? TotalItemsCount { get; set; }
        /// <summary>
        /// A plain bool, so it reads false unless set.
        /// </summary>
        public bool IsReturnToVesselIscon { get; set; }
        public string MlaIdLandingType { get; set; }
        public string LandingFormType { get; set; }
    }
}
