/*
 * Same shape as ActivityPortAlertDetailRequest: one VesId with a list of PosId values that is null
 * until assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class ActivitySpecificDetailRequest
    {
        public List<string> PosIds { get; set; }

        public string VesId { get; set; }
    }
}
