/*
 * Drives particles that show wind on a map. A subclass places each particle, and UpdateParticle
 * then finds the wind segment for that spot. It either hides the particle or gives it that
 * segment's direction, a zoom-scaled velocity, a lifespan, a height and a colour. Assigning
 * WeatherSegments rebuilds the inclement locations read by the weighting check, so segments must
 * be assigned before any particle is updated. When a particle's lifespan runs out, the particle
 * calls UpdateParticle again, so one emitter keeps recycling the same particles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model;
using Telerik.Windows.Controls.Map;

namespace EvraTo.Framework.Common.ParticleSimulation
{
    public abstract class Emitter
    {
        private const double RadianRatio = 0.017453292519943295;
        /// <summary>
        /// Static, so every emitter and subclass shares one generator, seeded with the clock's
        /// millisecond part (0 to 999) when the type is initialised.
        /// </summary>
        public static RandomNumberGenerator Random = new RandomNumberGenerator(DateTime.Now.Millisecond);
        private List<Wind> _weatherSegments;
        private int _rejectCount = 1;

        /// <summary>
        /// Each setting is parsed when an emitter is constructed; a missing or non-integer key
        /// makes Int32.Parse throw and construction fail.
        /// </summary>
        private readonly int _inclementWeatherBeaufortThreshold = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["INCLEMENT_WEATHER_BEAUFORT_THRESHOLD"]);
        private readonly int _calmWeatherRejectRatio = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["CALM_WEATHER_REJECT_RATIO"]);
        private readonly int _inclementDistanceDegrees = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["INCLEMENT_WEATHER_DISTANCE_DEGREES"]);
        private readonly int _inclementWeatherWeighting = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["INCLEMENT_WEATHER_WEIGHTING"]);
        private readonly int _calmWeatherWeighting = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["CALM_WEATHER_WEIGHTING"]);

        public List<Wind> WeatherSegments
        {
            get { return _weatherSegments;}
            set
            {
                _weatherSegments = value;
                WeatherSegmentsUpdated();
            }
        }
        private List<Location> InclementWeatherSegments { get; set; }
        
        public int MaxParticles { get; set; }
        public Location GeoBoundsNW { get; set; }
        public Location GeoBoundsSE { get; set; }
        public double VisibleMapX { get; set; }
        public double VisibleMapY { get; set; }
        public int ZoomLevel { get; set; }
        public int BeaufortFilter { get; set; }

        private void WeatherSegmentsUpdated()
        {
            // Keeps only segments at or above the threshold, as plain locations: with a threshold
            // of 8, a segment at 7 is dropped and one at 8 kept.
            InclementWeatherSegments = WeatherSegments.Where(x => x.SpeedBeaufort >= _inclementWeatherBeaufortThreshold).Select(s => new Location(s.Latitude, s.Longitude)).ToList();
        }

        public virtual IEnumerable<Particle> GenerateParticles()
        {
            var particles = new List<Particle>();
            for (var i = 0; i < MaxParticles; i++)
            {
                particles.Add(new Particle());
            }

            return particles;
        }

        public abstract void PositionParticle(Particle particle);

        public virtual void UpdateParticle(Particle particle)
        {
            // Owner must be set before positioning, because the Location setter converts the
            // position to pixels through Owner's bounds and visible size.
            particle.Owner = this;
            particle.Width = 2;
            PositionParticle(particle);

            // Takes the first segment in list order whose latitude and longitude are both strictly
            // greater than the particle's, so list order decides the match; for a particle at 50,5
            // a segment at 51,6 matches but one at 50,6 does not.
            var weatherSegment = WeatherSegments.FirstOrDefault(x => x.Latitude > particle.Location.Latitude
                                                                                 && x.Longitude > particle.Location.Longitude);
            // With no segment, or wind below BeaufortFilter, the particle is shrunk to nothing
            // with a 0.1 lifespan, so it is repositioned again shortly.
            if (weatherSegment == null || weatherSegment.SpeedBeaufort < BeaufortFilter)
            {
                particle.Height = 0;
                particle.Width = 0;
                particle.LifeSpan = 0.1;
            }
            else
            {
                // Uses the inclement weighting when any inclement location lies strictly within
                // the configured degrees of the segment, not the particle, in both latitude and
                // longitude.
                var weatherInclementLocationWeighting = InclementWeatherSegments.Any(
                    x => x.Latitude > weatherSegment.Latitude - _inclementDistanceDegrees
                        && x.Latitude < weatherSegment.Latitude + _inclementDistanceDegrees
                        && x.Longitude > weatherSegment.Longitude - _inclementDistanceDegrees
                        && x.Longitude < weatherSegment.Longitude + _inclementDistanceDegrees)
                                                             ? _inclementWeatherWeighting
                                                             : _calmWeatherWeighting;

                // The counter is shared by all particles: with a ratio of 3 it runs 2, 3, 4, 1, 2
                // and so on. A particle weighted -1 is therefore kept only on roughly one pass in
                // four.
                _rejectCount = _rejectCount > _calmWeatherRejectRatio ? 1 : _rejectCount + 1;
                if (weatherInclementLocationWeighting == -1 && _rejectCount != 1)
                {
                    particle.Height = 0;
                    particle.Width = 0;
                    particle.LifeSpan = 0.1;
                }
                else
                {
                    var originalWeatherAngle = weatherSegment.Direction;
                    var weatherSpeed = weatherSegment.SpeedBeaufort;
                    var weatherMapVelocityModifier = (GetZoomAdjustedModifier() * weatherSpeed);

                    particle.Angle = originalWeatherAngle;
                    // (12 - speed) is integer arithmetic before the division by 12.0. For example,
                    // speed 6, weighting 2 and a random 0.5 give 2 + 2 + 0.5 = 4.5 seconds. A sum
                    // of zero or less makes the LifeSpan setter mark the particle dead, which runs
                    // UpdateParticle again.
                    particle.LifeSpan = Math.Round((12 - weatherSpeed) / 12.0 * 4 + weatherInclementLocationWeighting + Random.NextDouble(1), 2);
                    // Direction 0 moves purely in latitude and 90 purely in longitude. At zoom 6
                    // (factor 1.0), speed 5 gives 5 / 10 = 0.5 degrees per second, because
                    // ScaleVectors multiplies by elapsed seconds.
                    var longitudeVelocity = Math.Sin(originalWeatherAngle * RadianRatio) * (weatherMapVelocityModifier / 10);
                    var latitudeVelocity = Math.Cos(originalWeatherAngle * RadianRatio) * (weatherMapVelocityModifier / 10);
                    particle.Velocity = new System.Windows.Vector(longitudeVelocity, latitudeVelocity);
                    particle.Height = weatherSpeed * 4;
                    particle.Background = GetColourIndicator(weatherSpeed);
                    particle.AnimationUpdate = !particle.AnimationUpdate;
                }
            }
            
        }

        /// <summary>
        /// The factor shrinks as zoom rises; zoom levels outside 3 to 25 fall to the default 1.0,
        /// the same as zoom 6.
        /// </summary>
        private double GetZoomAdjustedModifier()
        {
            switch (ZoomLevel)
            {
                case 3:
                    return 4.0;
                case 4:
                    return 2;
                case 5:
                    return 1.5;
                case 6:
                    return 1.0;
                case 7:
                    return 0.5;
                case 8:
                    return 0.4;
                case 9:
                    return 0.25;
                case 10:
                    return 0.1;
                case 11:
                    return 0.06;
                case 12:
                    return 0.03;
                case 13:
                    return 0.01;
                case 14:
                    return 0.006;
                case 15:
                    return 0.002;
                case 16:
                    return 0.0006;
                case 17:
                    return 0.0002;
                case 18:
                    return 0.00006;
                case 19:
                    return 0.00002;
                case 20:
                    return 0.000006;
                case 21:
                    return 0.000002;
                case 22:
                    return 0.0000006;
                case 23:
                    return 0.0000002;
                case 24:
                    return 0.00000006;
                case 25:
                    return 0.00000002;
                default:
                    return 1.0;
            }
        }

        private string GetColourIndicator(int weatherSpeed)
        {
            switch (weatherSpeed)
            {
                case 0:
                    return "#FF73CBFD";
                case 1:
                    return "#FFAEF1F9";
                case 2:
                    return "#FF96F7DC";
                case 3:
                    return "#FF96F7B4";
                case 4:
                    return "#FF6FF46F";
                case 5:
                    return "#FF73ED12";
                case 6:
                    return "#FFA4ED12";
                case 7:
                    return "#FFDAED12";
                case 8:
                    return "#FFEDC212";
                case 9:
                    return "#FFED8F12";
                case 10:
                    return "#FFED6312";
                case 11:
                    return "#FFED2912";
                case 12:
                    return "#FFD5102D";

                default:
                    return "#FFFFFFFF";
            }
        }

        protected Emitter()
        {
        }
    }
}
