/*
 * Requests a CII rating for one vessel over a FromDate-to-ToDate period. Unset dates stay
 * DateTime.MinValue.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer
{
    public class CIICalculateRatingRequest
    {
        public string VesselID { get; set; }

        public DateTime ToDate { get; set; }

        public DateTime FromDate { get; set; }
    }
}
