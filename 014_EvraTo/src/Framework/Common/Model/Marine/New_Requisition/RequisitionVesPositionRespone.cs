/*
 * Holds Type, Country, PrtIdDefHome and PrtName, the same fields as
 * RequisitionDefaultHomePortResponse.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.New_Requisition
{
    public class RequisitionVesPositionRespone
    {
        public string Type { get; set; }
        public string Country { get; set; }
        public string PrtIdDefHome { get; set; }
        public string PrtName { get; set; }
    }
}
