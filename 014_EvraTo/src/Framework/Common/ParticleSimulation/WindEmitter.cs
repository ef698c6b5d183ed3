/*
 * Places each particle at a uniformly random latitude and longitude inside the emitter's bounds;
 * the argument order does not matter, because NextDouble swaps reversed limits.
 */
using Telerik.Windows.Controls.Map;

namespace EvraTo.Framework.Common.ParticleSimulation
{
    public class WindEmitter : Emitter
    {
        public override void PositionParticle(Particle particle)
        {
            // Latitude and longitude random between points
            var latitude = Random.NextDouble(GeoBoundsSE.Latitude, GeoBoundsNW.Latitude);
            var longitude = Random.NextDouble(GeoBoundsNW.Longitude, GeoBoundsSE.Longitude);
            particle.Location = new Location(latitude, longitude);
        }
    }
}
