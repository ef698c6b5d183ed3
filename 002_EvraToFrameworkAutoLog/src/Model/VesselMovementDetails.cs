/*
 * Holds one vessel motion step: start and end angle in degrees, duration in seconds, the angle
 * change and its rate per second. The DisplayName attributes supply label text that includes the
 * units.
 */
using System.ComponentModel;

namespace EvraTo.Framework.AutoLog.Model
{
    public class VesselMovementDetails
    {
        [DisplayName("Angle From °")]
        public double AngleFrom { get; set; }

        [DisplayName("Angle To °")]
        public double AngleTo { get; set; }

        [DisplayName("Duration s")]
        public double Duration { get; set; }

        [DisplayName("Angle Change °")]
        public double AngleChange { get; set; }

        [DisplayName("Rate of Change °/s")]
        public double RateOfAngleChange { get; set; }
    }
}
