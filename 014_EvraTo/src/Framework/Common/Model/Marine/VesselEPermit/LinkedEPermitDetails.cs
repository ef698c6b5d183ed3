/*
 * Holds one linked e-permit row of fourteen properties: ids, form name, reporter, work location,
 * optional report and permit dates, status id, name and color, permit number and VlkIdAttribute.
 * LinkedEPermitDetailResponse repeats all fourteen and adds six more.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VesselEPermit
{
    public class LinkedEPermitDetails
    {
        public string EphId { get; set; }
        public string EpmId { get; set; }
        public string VesselId { get; set; }
        public string FormName { get; set; }
        public DateTime? ReportDate { get; set; }
        public string ReportedBy { get; set; }
        public string WorkLocationName { get; set; }
        public DateTime? PermitFromDate { get; set; }
        public DateTime? PermitToDate { get; set; }
        public string MlaIdStatus { get; set; }
        public string StatusName { get; set; }
        public string PermitNo { get; set; }
        public string StatusColor { get; set; }
        public string VlkIdAttribute { get; set; }
    }
}
