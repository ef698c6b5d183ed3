/*
 * VesselId and a non-nullable ReceiptDate that defaults to DateTime.MinValue if unset.
 */
using System;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetVesPositionListForReceiptRequest
    {
        public string VesselId { get; set; }

        public DateTime ReceiptDate { get; set; }
    }
}
