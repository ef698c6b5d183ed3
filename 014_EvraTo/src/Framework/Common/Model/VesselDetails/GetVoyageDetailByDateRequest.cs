/*
 * VesselId with an EntryDate that defaults to DateTime.MinValue when unset.
 */
using System;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetVoyageDetailByDateRequest
    {
        public string VesselId { get; set; }

        public DateTime EntryDate { get; set; }
    }
}
