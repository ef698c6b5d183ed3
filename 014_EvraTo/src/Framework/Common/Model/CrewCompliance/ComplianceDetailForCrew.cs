/*
 * A plain data holder with no logic. It keeps the crew member's identity and names, the vessel
 * assignment with nullable start and end dates, the rank, and the cells responsible for planning
 * and mobilisation. For the required document it holds the issue and expiry dates and the waiver,
 * statutory and lock flags.
 */
using System;

namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary>
    /// One compliance requirement of one crew member, as the compliance router returns it: the
    /// crew member, the assignment and the document required, with its grace period.
    /// </summary>
    public class ComplianceDetailForCrew
    {
        public string CrwId { get; set; }
        public string CrwPid { get; set; }
        public string CrwFirstName { get; set; }
        public string CrwMiddleName { get; set; }
        public string CrwSurName { get; set; }
        public string Status { get; set; }
        public string StatusDescription { get; set; }
        public string VesId { get; set; }
        public string VesselName { get; set; }
        public string Owner { get; set; }
        /// <summary>
        /// SasId is a nullable int, unlike the string ids around it, so a row can leave it null.
        /// </summary>
        public int? SasId { get; set; }
        public string SetId { get; set; }
        public DateTime? SetStartDate { get; set; }
        public DateTime? SetEndDate { get; set; }
        public string RankId { get; set; }
        public string RankDescription { get; set; }
        public string PlanningCell { get; set; }
        public string MobilisationCell { get; set; }
        public string Resp_for_Mobilisation { get; set; }
        public string DocumentId { get; set; }
        public string DocumentName { get; set; }
        public string Template { get; set; }
        public string Requirement { get; set; }
        /// <summary>
        /// An int rather than a bool like the flags below, so it can hold more than two values; the
        /// class does not restrict the range.
        /// </summary>
        public int Mandatory { get; set; }
        public string Notes { get; set; }
        public string Country { get; set; }
        public DateTime? Issued { get; set; }
        public DateTime? Expiry { get; set; }
        public string SignOnStatus { get; set; }
        public string SignOffStatus { get; set; }
        /// <summary>
        /// The count is nullable and its unit is a separate string, so read it together with
        /// GracePeriodUnit whatever the property name says.
        /// </summary>
        public int? GracePeriodWeeks { get; set; }
        public string GracePeriodUnit { get; set; }
        public bool IsCrewLock { get; set; }
        public bool IsStatutory { get; set; }
        public bool IsAllowWaiver { get; set; }
        public string DocumentStatus { get; set; }
    }
}
