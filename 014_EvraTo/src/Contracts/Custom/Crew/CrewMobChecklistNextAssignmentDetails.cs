/*
 * Holds one crew member's next assignment for a mobilisation checklist. It covers the vessel, rank
 * and planned dates, and who planned, mobilised, accepted and approved it. It also holds the
 * checklist header's status and colour, the planning cell and manager, the signing and completion
 * stamps, an attachment count and the linked lineup.
 */
using System;
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewMobChecklistNextAssignmentDetails
    {
        /// <summary>
        /// SetId and CrewId are the only leading strings not marked nullable.
        /// </summary>
        public string SetId { get; set; }
        public string CrewId { get; set; }
        public string? VesId { get; set; }
        public string? RankId { get; set; }
        public string? RankShortCode { get; set; }
        public string? RankDescription { get; set; }
        public DateTime? PlanToJoin { get; set; }
        public DateTime? DueRelief { get; set; }
        public string? CsaId { get; set; }
        /// <summary>
        /// Nullable int read together with LocUnit; a number alone has no unit.
        /// </summary>
        public int? LOC { get; set; }
        public string? LocUnit { get; set; }
        public string? PlannedBy { get; set; }
        public DateTime? PlannedOn { get; set; }
        public string? StsId { get; set; }
        /// <summary>
        /// A nullable int, while StsId above is a string.
        /// </summary>
        public int? SasId { get; set; }
        public string? MobilisedByUsrId { get; set; }
        public string? MobilisedByUsrName { get; set; }
        public string? MobilisationAcceptedByUsrId { get; set; }
        public string? MobilisationAcceptedByUsrName { get; set; }
        public string? ExtId { get; set; }
        public DateTime? EstReadiness { get; set; }
        /// <summary>
        /// The header fields are all nullable, so an assignment may exist before any header.
        /// </summary>
        public string? HeaderId { get; set; }
        public string? HeaderStatusId { get; set; }
        public string? HeaderStatusDesc { get; set; }
        public string? HeaderStatusShortCode { get; set; }
        public string? HeaderStatusColorCode { get; set; }
        public bool? IsCurrentActive { get; set; }
        public string? PlanningCellId { get; set; }
        public string? PlanningCellDesc { get; set; }
        /// <summary>
        /// Not marked nullable, unlike PlanningCellId and PlanningCellDesc just above.
        /// </summary>
        public string PlanningManagerUsrId { get; set; }
        public string PlanningManagerUsrName { get; set; }
        public string VesselName { get; set; }
        public DateTime? AcceptedOn { get; set; }
        public string? ApprovedBy { get; set; }
        public DateTime? ApprovedOn { get; set; }
        public string MobilisationCellId { get; set; }

        /// <summary>
        /// The signing stamp mirrors the one on CrewMobChecklistHeaderDetails, but here every part
        /// is nullable.
        /// </summary>
        public string? SignedById { get; set; }
        public string? SignedByName { get; set; }
        public DateTime? SignedOn { get; set; }
        public string? SignedIP { get; set; }
        public string? SignedServer { get; set; }
        /// <summary>
        /// A plain int, so it reads 0 when unset.
        /// </summary>
        public int AttachmentCount { get; set; }
        public string? CompletedById { get; set; }
        public string? CompletedByName { get; set; }
        public DateTime? CompletedOn { get; set; }
        public string RejectReason { get; set; }

        /// <summary>
        /// The lineup id, name and port are not marked nullable, but the two lineup dates are.
        /// </summary>
        public string LineupId { get; set; }
        public string LineupName { get; set; }
        public string LineupPortName { get; set; }
        public DateTime? LineupArrivalDate { get; set; }
        public DateTime? LineupDepartureDate { get; set; }
    }
}
