/*
 * Describes one risk assessment through its ids, work activity and system area, reference number,
 * interval, assessment dates, hazard and bookmark lists, and maximum and average risk summaries.
 * Separate flags mark the active and deleted states.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    public class MOCRiskAssessmentDetail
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
        /// <summary>
        /// RefNumber and Interval are plain ints that read 0 when unset.
        /// </summary>
        public int RefNumber { get; set; }
        public int Interval { get; set; }
        /// <summary>
        /// LastAssessment and NextAssessment are nullable, so either date may be absent.
        /// </summary>
        public DateTime? LastAssessment { get; set; }
        public DateTime? NextAssessment { get; set; }
        public bool IsActive { get; set; }
        public List<MOCHazardDetail> HazardList { get; set; }
        public List<MOCBookmarkDetail> MOCRABookmarkDetail { get; set; }
        public string MaxRiskFactorDescription { get; set; }
        public int MaxRiskCount { get; set; }
        public string AverageRiskFactorDescription { get; set; }
        /// <summary>
        /// AverageRiskCount is a double and can hold a fraction such as 2.5, while MaxRiskCount is
        /// an int.
        /// </summary>
        public double AverageRiskCount { get; set; }
        public bool IsDeleted { get; set; }
        public string StatusId { get; set; }
        public string EtdId { get; set; }
    }
}
