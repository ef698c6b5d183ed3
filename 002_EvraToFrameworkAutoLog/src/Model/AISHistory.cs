/*
 * Holds one received AIS position report: when it arrived, latitude and longitude as both text and
 * numbers, speed and course over ground, and true heading.
 */
using System;

namespace EvraTo.Framework.AutoLog.Model
{
    public class AISHistory
    {
        public DateTime ReceivedTime { get; set; }
        public string LatitudeAsString { get; set; }
        public string LongitudeAsString { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double SpeedOverGround { get; set; }
        public double CourseOverGround { get; set; }
        public int TrueHeading { get; set; }
    }
}
