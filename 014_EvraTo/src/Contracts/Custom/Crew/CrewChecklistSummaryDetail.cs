/*
 * Flat row for one crew checklist summary. It joins the crew member, vessel, rank, planned join
 * and due relief dates, LOC with its unit, planning and mobilisation cell data, and the names and
 * dates of acceptance and approval.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewChecklistSummaryDetail
    {
        public string HeaderStatusId { get; set; }
        public string SetId { get; set; }
        public string CrewId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string VesId { get; set; }
        public string VesselName { get; set; }
        public string RankId { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public DateTime? PlanToJoin { get; set; }
        public DateTime? DueRelief { get; set; }
        public string CsaId { get; set; }
        /// <summary>
        /// LOC is a nullable Int32 whose unit is held as a separate string in LocUnit, so the
        /// number alone has no fixed scale.
        /// </summary>
        public Int32? LOC { get; set; }
        public string LocUnit { get; set; }
        public string StsId { get; set; }
        /// <summary>
        /// SasId is an Int32?, while the other *Id fields here are strings.
        /// </summary>
        public Int32? SasId { get; set; }
        public string ExtId { get; set; }
        public DateTime? EstReadiness { get; set; }
        public string PlanningCellId { get; set; }
        public string PlanningCellDesc { get; set; }
        /// <summary>
        /// Each cell appears as an id, a description and the manager's user name, and the same
        /// triple repeats for the mobilisation cell.
        /// </summary>
        public string PlanningManagerUsrName { get; set; }
        public string MobilisationCellId { get; set; }
        public string MobilisationCellDesc { get; set; }
        public string MobilisationManagerUsrName { get; set; }
        public string MobilisedByUsrName { get; set; }
        public string MobilisationAcceptedByUsrName { get; set; }
        /// <summary>
        /// AcceptedOn and ApprovedOn are nullable. A row can carry a name without a date, or the
        /// reverse, because nothing here ties them together.
        /// </summary>
        public DateTime? AcceptedOn { get; set; }
        public string ApprovedBy { get; set; }
        public DateTime? ApprovedOn { get; set; }
        public string PCN { get; set; }
    }
}
