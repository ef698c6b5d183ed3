/*
 * Report row for one defect work order, with vessel, office, status, category, area, priority and
 * project description. Status appears three ways, as StatusId, StatusName and StatusShortCode, and
 * nothing here checks that they agree.
 */
using System;

namespace EvraTo.Contracts.Custom.DefectManager
{
    public class ProjectReportDefectDetailResponse
    {
        public string DwoId { get; set; }
        public string VesId {get;set;}
        public string VesselName {get;set;}
        public string TechnicalOffice {get;set;}
        public string DefectName {get;set;}
        public string DefectNumber {get;set;}
        public string StatusId {get;set;}
        public string StatusName {get;set;}
        public string StatusShortCode {get;set;}
        /// <summary>
        /// Both dates are nullable, so either may be null.
        /// </summary>
        public DateTime? ReportedDate {get;set;}
        public DateTime? EstimatedCompleteDate {get;set;}
        public string Category {get;set;}
        public string SystemArea {get;set;}
        public string SubSystemArea {get;set;}
        public string SiteTypeDescription {get;set;}
        public string Priority {get;set;}
        public string AccId {get;set;}
        public string PrjDescription { get; set; }


    }
}
