/*
 * One port row with country and region fields, a NumberOfRows count on each row, and nullable
 * service-mapping and alert flags that can stay unset.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.New_Requisition
{
    public class RequisitionPortDetailResponse
    {
        public string PrtId { get; set; }
        public string PrtName { get; set; }
        public string CntId { get; set; }
        public Boolean? PrtIsServiceMapped { get; set; }
        public Boolean? PortAlertAdded { get; set; }
        public string CntDesc { get; set; }
        public string PrtUnctad { get; set; }
        public string CntWorldRegion { get; set; }
        public string CntContinent { get; set; }
        public int NumberOfRows { get; set; }
    }
}
