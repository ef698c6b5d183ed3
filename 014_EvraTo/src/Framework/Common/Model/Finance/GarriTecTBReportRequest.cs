/*
 * Request payload with a CoyId and a FromDate/ToDate pair. Both dates are non-nullable, so both
 * always carry a value.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GarriTecTBReportRequest
    {
        public string CoyId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
