/*
 * Full header record of one report that combines ids with display names, such as VesselName,
 * ReportTypeDescription and the two display-name fields.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class OfficeHazOccReportDetail
    {
        public string ImrId { get; set; }
        /// <summary>
        /// IncidentDate, UpdatedOn and ReportDate are non-nullable and read as DateTime.MinValue
        /// when unset; CreatedOn, MsqDate, FleetManagerDate and CloseDate are nullable.
        /// </summary>
        public DateTime IncidentDate { get; set; }
        public string ClassificationId { get; set; }
        public string SeverityId { get; set; }
        public string ReportTypeId { get; set; }
        public string VesselId { get; set; }
        public string CreatedByName { get; set; }
        /// <summary>
        /// CreatedBy holds the id and CreatedByName holds the text; the two are independent
        /// strings.
        /// </summary>
        public string CreatedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime UpdatedOn { get; set; }
        public string InvestigateRoleId { get; set; }
        public string ShipRefNo { get; set; }
        public string ReportStatusId { get; set; }
        public DateTime? MsqDate { get; set; }
        public DateTime? FleetManagerDate { get; set; }
        public string FleetManagerComments { get; set; }
        /// <summary>
        /// FleetManager and Msq each come with a comments field, a date field and a display-name
        /// field.
        /// </summary>
        public string FleetManager { get; set; }
        public string MsqComments { get; set; }
        public string Msq { get; set; }
        public string ReportTypeDescription { get; set; }
        public string VesselName { get; set; }
        public string MsqdisplayName { get; set; }
        public string FleetManDisplayName { get; set; }
        public string ParentReportId { get; set; }
        public DateTime ReportDate { get; set; }
        public DateTime? CloseDate { get; set; }
        public string Description { get; set; }
        public string IncAct { get; set; }
        public string PotentialSeverity { get; set; }
    }
}
