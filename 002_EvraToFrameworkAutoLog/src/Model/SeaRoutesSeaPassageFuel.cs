/*
 * Describes one point of a sea passage with fuel estimates. It stores raw kilometres, seconds and
 * grams, and works out nautical miles, knots and metric tonnes from them each time they are read.
 */
using System;

namespace EvraTo.Framework.AutoLog.Model
{
    public class SeaRoutesSeaPassageFuel
    {
        public double AbsoluteSeconds { get; set; }

        public double DepartureTime { get; set; }

        // In Kilometres
        public double TrackDistanceKM { get; set; }

        // Nautical Miles
        public double TrackDistanceNM
        {
            // Converts kilometres to nautical miles, rounded to three places, so 100 km gives
            // 53.961 NM. The empty setter throws away any value assigned to it.
            get
            {
                return Math.Round(TrackDistanceKM * 0.53961, 3);
            }
            set
            {
            }
        }

        public double SpeedKnots 
        { 
            get
            {
                // Divides nautical miles by the hours elapsed since DepartureTime; for example,
                // 53.961 NM over 7200 seconds gives about 26.98 knots.
                return TrackDistanceNM / ((AbsoluteSeconds - DepartureTime) / 3600);
            }
            set { }
        }

        public DateTime CalculatedArrivalTime { get; set; }

        public string CalculatedArrivalTimeString
        {
            get
            {
                // An unset time (DateTime.MinValue) shows as an empty string.
                return CalculatedArrivalTime == DateTime.MinValue ? string.Empty : CalculatedArrivalTime.ToShortDateString() + " " + CalculatedArrivalTime.ToShortTimeString();
            }
        }

        public double CalmSeasFuelG { get; set; }

        public double CalmSeasFuelMT
        {
            get
            {
                // Converts grams to metric tonnes, so 2,500,000 g gives 2.5 MT, rounded to three
                // places.
                return Math.Round(CalmSeasFuelG / 1000000, 3);
            }
            set
            {
            }
        }

        public double WeatherAffectedFuelG { get; set; }
        public double WeatherAffectedFuelMT
        {
            get
            {
                return Math.Round(WeatherAffectedFuelG / 1000000, 3);
            }
            set
            {
            }
        }

        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}
