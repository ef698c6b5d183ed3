/*
 * Flat record that joins an objective with its crew, service, vessel, rank, status and review
 * details, so one object carries the ids and the display text together. Nullable dates and the
 * nullable IsAgreed tell a value that was never set apart from false or the minimum date.
 * HasHistory, IsDeleted and ServiceActiveStatusId are plain value types that read as false or zero
 * when unset.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class OfficeCrewObjective
    {
        public string CojId { get; set; }
        public string CahId { get; set; }
        public string CohId { get; set; }
        public string CrewId { get; set; }
        public string ServiceId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string RankId { get; set; }
        public string RankShortCode { get; set; }
        public string RankDesc { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Nullable, so it has three states: agreed, not agreed, or not yet recorded.
        /// </summary>
        public Nullable<bool> IsAgreed { get; set; }
        public Nullable<DateTime> DueDate { get; set; }
        public Nullable<DateTime> NextDueDate { get; set; }
        public string StatusId { get; set; }
        public string StatusDesc { get; set; }
        public Nullable<int> SourceTypeId { get; set; }
        public bool HasHistory { get; set; }
        /// <summary>
        /// ReviewedBy, ReviewedByCrewId and the three reviewer name fields are separate strings,
        /// and this type does not keep them consistent with one another.
        /// </summary>
        public string ReviewedBy { get; set; }
        public string ReviewedByCrewId { get; set; }
        public string ReviewedByName { get; set; }
        /// <summary>
        /// The next-status pair sits beside StatusId and StatusDesc, so one row holds both the
        /// current state and the following one.
        /// </summary>
        public string NextStatusId { get; set; }
        public string NextStatusDescription { get; set; }
        public string ReviewNotes { get; set; }
        public Nullable<DateTime> ReviewDate { get; set; }
        public string ReviewedByFirstName { get; set; }
        public string ReviewedByLastName { get; set; }
        public bool IsDeleted { get; set; }
        public Nullable<DateTime> StartDate { get; set; }
        public Nullable<DateTime> EndDate { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as 0 rather than null.
        /// </summary>
        public int ServiceActiveStatusId { get; set; }
        public string Supdt_UsrId { get; set; }
    }
}
