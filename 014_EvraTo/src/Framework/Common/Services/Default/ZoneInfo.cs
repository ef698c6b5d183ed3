using System;

namespace EvraTo.Framework.Common.Services.Default
{
    /// <summary>
    /// Names the capital of a zone and where it lies: longitude first (east positive), then
    /// latitude (north positive).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ZoneInfo : Attribute
    {
        public string Description { get; private set; }

        public double Longitude { get; private set; }

        public double Latitude { get; private set; }

        public ZoneInfo(string description, double longitude, double latitude)
        {
            Description = description;
            Longitude = longitude;
            Latitude = latitude;
        }
    }
}
