using System;
using EvraTo.DataServices.Shared.Contracts.Crew;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Crew-change line-up at a port call, holding the crew signing off and signing on.
    /// </summary>
    public class CrewLineupDetail
    {
        public string? LineupId { get; set; }
        public string? VesselGenType { get; set; }
        public string? LineupName { get; set; }
        public string? VesselId { get; set; }
        public string? VesselName { get; set; }
        public string? PortId { get; set; }
        public string? PortName { get; set; }
        public string? AgentId { get; set; }
        public string? AgentName { get; set; }
        public string? LineupNotes { get; set; }
        /// <summary>
        /// Not nullable, unlike the other ids here, so a line-up is expected to carry a position.
        /// </summary>
        public string PositionId { get; set; }
        public DateTime? ArrivalDate { get; set; }
        public DateTime? DepartureDate { get; set; }
        /// <summary>
        /// Off-signer and on-signer lists may be null as well as empty; callers check for both
        /// before iterating.
        /// </summary>
        public List<CrewListDetail>? OffSigners { get; set; }
        public List<CrewListDetail>? OnSigners { get; set; }
        public string? ItineraryComment { get; set; }
        public string VoyageNumber { get; set; }
        public bool LineupActive { get; set; }
        public int? NoOfAttachment { get; set; }
        public string? PortCountryCode { get; set; }
        public string? OwnerId { get; set; }
        public string? OwnerName { get; set; }
        /// <summary>
        /// Count and last-memo fields summarise the memo list below so list views can show them
        /// without loading every memo.
        /// </summary>
        public int? LineupMemoCount { get; set; }
        public string? LastLineupMemoNote { get; set; }
        public string? LastLineupMemoUpdatedBy { get; set; }
        public DateTime? LastLineupMemoUpdatedOn { get; set; }
        public List<MemoDetail> LineupMemoDetails { get; set; }
        public string? AirportId { get; set; }
        /// <summary>
        /// Cancellation is kept apart from the active flag, so a line-up can be inactive without
        /// being cancelled.
        /// </summary>
        public bool LineupCancelled { get; set; }
    }
}
