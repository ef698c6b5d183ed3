/*
 * Holds one default home port row: Type, Country, PrtIdDefHome and PrtName, the same fields as
 * RequisitionVesPositionRespone.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.New_Requisition
{
    public class RequisitionDefaultHomePortResponse
    {
        public string Type { get; set; }
        public string Country { get; set; }
        public string PrtIdDefHome { get; set; }
        public string PrtName { get; set; }
    }
}
