/*
 * Holds one risk assessment on an office MOC record: work activity and system area, reference
 * number and interval, and nullable last and next assessment dates. It also carries lists of
 * hazards and bookmarks, and summary maximum and average risk figures with their descriptions.
 */
using System;
using System.Collections.Generic;
using OfficeMOCHazardDetail = EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCHazardDetail;

namespace EvraTo.Framework.Common.Model.Marine.OfficeMoc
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
        /// <summary>
        /// A non-nullable int, like RefNumber, so it reads 0 when unset.
        /// </summary>
        public int Interval { get; set; }
        public DateTime? LastAssessment { get; set; }
        public DateTime? NextAssessment { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Both lists are null until assigned.
        /// </summary>
        public List<OfficeMOCHazardDetail> HazardList { get; set; }
        public List<OfficeMOCBookmarkDetail> MOCRABookmarkDetail { get; set; }
        public string MaxRiskFactorDescription { get; set; }
        public int MaxRiskCount { get; set; }
        public string AverageRiskFactorDescription { get; set; }
        /// <summary>
        /// A double, unlike the int MaxRiskCount, so an average such as 2.5 keeps its fraction.
        /// </summary>
        public double AverageRiskCount { get; set; }
        public bool IsDeleted { get; set; }
        public string StatusId { get; set; }
    }
}
