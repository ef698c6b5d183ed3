/*
 * One risk assessment linked to an office MOC. It carries identifiers, work activity and system
 * area, review interval and dates, nested hazard and bookmark lists, and summary risk figures.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    public class OfficeMOCRiskAssessmentDetail
    {
        public string MrkId { get; set; }
        public string ModId { get; set; }
        public string RavId { get; set; }
        public string RagId { get; set; }
        public string WorkActivityId { get; set; }
        public string WorkActivityDescription { get; set; }
        public string SystemAreaId { get; set; }
        public string SystemAreaDescription { get; set; }
        public string Originator { get; set; }
        public int RefNumber { get; set; }
        public int Interval { get; set; }
        /// <summary>
        /// Both assessment dates are nullable, so an assessment with no recorded or planned date
        /// holds null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? LastAssessment { get; set; }
        public DateTime? NextAssessment { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// The nested lists stay null unless a caller assigns them, so consumers must check before
        /// iterating.
        /// </summary>
        public List<OfficeMOCHazardDetail> HazardList { get; set; }
        public List<OfficeMOCBookmarkDetail> MOCRABookmarkDetail { get; set; }
        public string MaxRiskFactorDescription { get; set; }
        public int MaxRiskCount { get; set; }
        public string AverageRiskFactorDescription { get; set; }
        /// <summary>
        /// Held as a double, unlike the int maximum count, so a non-whole average such as 3.5 is
        /// kept rather than truncated.
        /// </summary>
        public double AverageRiskCount { get; set; }
        public bool IsDeleted {  get; set; }
        public string StatusId { get; set; }
        /// <summary>
        /// External Third Party Design Id
        /// </summary>
        public string EtdId { get; set; }
    }
}
