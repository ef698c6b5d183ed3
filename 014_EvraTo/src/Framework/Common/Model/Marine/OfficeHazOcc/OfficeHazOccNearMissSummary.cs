/*
 * Flattened summary row for one report that mixes ids with display text, such as Classification
 * and RoleName next to their ids.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class OfficeHazOccNearMissSummary
    {
        public string ImrId { get; set; }
        public string VesselId { get; set; }
        /// <summary>
        /// All dates here are nullable, so missing values arrive as null instead of
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? ReportDate { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? NearMissDateTime { get; set; }
        /// <summary>
        /// Plain string with no default, so it is null unless set.
        /// </summary>
        public string ParentReportId { get; set; }
        public string ClassificationId { get; set; }
        public string Classification { get; set; }
        public string ShipRefNo { get; set; }
        public string PotentialSeverityId { get; set; }
        public string RoleId { get; set; }
        public string RoleName { get; set; }
        public string ObservationRaisedByUserID { get; set; }
        public string ObservationRaisedByUserName { get; set; }
        public string Description { get; set; }
        public DateTime? ClosedDate { get; set; }
        public string MsqComments { get; set; }
        public string FleetManagerComments { get; set; }
        public string ReportTypeId { get; set; }
        public string InvestigateName { get; set; }
    }
}
