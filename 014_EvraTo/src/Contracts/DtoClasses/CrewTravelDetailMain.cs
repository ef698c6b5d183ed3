/*
 * Holds one travel arrangement for a crew member, with a segment list that is null until assigned,
 * plus cost, approval and provider details. Status, type and provider are nullable ints and the
 * costs are nullable decimals, so unset values are null rather than zero.
 */
namespace EvraTo.Contracts.DtoClasses
{ 
    public class CrewTravelDetailMain
    {
        public System.DateTime? DepartureDate { get; set; }
        
        public System.DateTime? ArrivalDate { get; set; }
        
        public string ResponsibleForTravelUserName { get; set; }
        
        public bool IsOfficeVisit { get; set; }
        
        public string TravelCluster { get; set; }
        
        public string TravelPIC { get; set; }
        
        public string TravelApprovedBy { get; set; }
        
        public string TravelApprovedByUserName { get; set; }
        
        public decimal? OnSignerTargetCost { get; set; }
        
        public decimal? OffSignerTargetCost { get; set; }
        
        /// <summary>
        /// Only ActualCostInUSD names its currency in its name; TriCost and the two target costs do
        /// not, and CurId is the only separate currency field.
        /// </summary>
        public decimal? ActualCostInUSD { get; set; }
        
        public string TravelReasonForCrewChange { get; set; }
        
        public string TravelRequestedBy { get; set; }
        
        public string CrewId { get; set; }
        
        public System.Collections.Generic.List<EvraTo.Contracts.DtoClasses.CrewTravelDetailMainTypes.CrewTravelSegment> CrewTravelSegments { get; set; }
        
        public string CurId { get; set; }
        
        public bool IsCancelled { get; set; }
        
        public string LineupId { get; set; }
        
        public string ServiceId { get; set; }
        
        public string TravelBookingReference { get; set; }
        
        public string TravelFrom { get; set; }
        
        public string TravelId { get; set; }
        
        /// <summary>
        /// TravelProvider is a number while TravelProviderName holds text; nothing here keeps the
        /// two in step.
        /// </summary>
        public int? TravelProvider { get; set; }
        
        public string TravelProviderName { get; set; }
        
        public int? TravelStatus { get; set; }
        
        public string TravelTo { get; set; }
        
        public int? TravelType { get; set; }
        
        public decimal? TriCost { get; set; }
        
        public bool TriHasLoungeAccess { get; set; }
        
        public bool TriIsOkayToBoard { get; set; }
        
        public int? TriNumberOfFlights { get; set; }
        
        public string TriResponsibleForTravel { get; set; }
        /// <summary>
        /// This is a non-nullable bool, so it is false unless explicitly set, even when the input
        /// omits it.
        /// </summary>
        public bool IsCrewOnSigner { get; set; }
    }
}
