/*
 * Holds one risk assessment tied to a MOC library record. It carries the work activity, system
 * area, interval and assessment dates, nested hazard and bookmark lists, and summary risk values.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.MOCLibrary
{
    public class MOCLibraryRiskAssessmentDetail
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
        /// <summary>
        /// Interval and NextAssessment are independent fields; nothing in this class derives the
        /// next date from the last one.
        /// </summary>
        public int Interval { get; set; }
        public DateTime? LastAssessment { get; set; }
        public DateTime? NextAssessment { get; set; }
        public bool IsActive { get; set; }
        public List<MOCLibraryHazardDetailResponse> HazardList { get; set; }
        public List<MOCLibraryBookmarkDetailResponse> MOCRABookmarkDetail { get; set; }
        public string MaxRiskFactorDescription { get; set; }
        public int MaxRiskCount { get; set; }
        public string AverageRiskFactorDescription { get; set; }
        /// <summary>
        /// A double, unlike the integer MaxRiskCount, so an average such as 2.5 is kept.
        /// </summary>
        public double AverageRiskCount { get; set; }
        public bool IsDeleted { get; set; }
        public string StatusId { get; set; }
    }
}
