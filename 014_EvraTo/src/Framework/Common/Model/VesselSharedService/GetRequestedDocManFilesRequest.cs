/*
 * Lists requested DocMan files for a vessel from FromDate, which is not nullable.
 */
using System;

namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class GetRequestedDocManFilesRequest
    {
        public string VesselId { get; set; }
        public DateTime FromDate { get; set; }
    }
}
