/*
 * Holds one linked e-permit row. It has every property of LinkedEPermitDetails with the same name
 * and type, plus VmaId, Version, ParentEpmId, SourceId, JjdId and an IsDeleted flag that defaults
 * to false.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VesselEPermit
{
    public class LinkedEPermitDetailResponse
    {
        public string VmaId { get; set; }
        public string EphId { get; set; }
        public string EpmId { get; set; }
        public string VesselId { get; set; }
        public string FormName { get; set; }
        public DateTime? ReportDate { get; set; }
        public string ReportedBy { get; set; }
        public string WorkLocationName { get; set; }
        /// <summary>
        /// PermitFromDate and PermitToDate are nullable and unordered by this type, so either may
        /// be missing.
        /// </summary>
        public DateTime? PermitFromDate { get; set; }
        public DateTime? PermitToDate { get; set; }
        public string MlaIdStatus { get; set; }
        public string StatusName { get; set; }
        public string PermitNo { get; set; }
        public string StatusColor { get; set; }
        public string VlkIdAttribute { get; set; }
        public string Version { get; set; }
        public string ParentEpmId { get; set; }
        public string SourceId { get; set; }
        public string JjdId { get; set; }
        public bool IsDeleted { get; set; }
    }
}
