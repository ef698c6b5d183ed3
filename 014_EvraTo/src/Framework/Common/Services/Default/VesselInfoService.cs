using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls.Map;

namespace EvraTo.Framework.Common.Services.Default
{
    /// <summary>
    /// Vessel positions, images and weather come from an outside vessel tracking provider that
    /// this program is not connected to: those calls answer that nothing is known (null or no
    /// positions), which the callers show as "no position". Distances are worked out here.
    /// </summary>
    public class VesselInfoService : IVesselInfoService
    {
        private const double EarthRadiusKm = 6371.0;

        public Task<VesselInfo> GetVesselInfo(string imo, CancellationToken token)
        {
            token.ThrowIfCancellationRequested();
            return Task.FromResult<VesselInfo>(null);
        }

        public Task<WeatherInfo> GetWeatherInfo(Location location, CancellationToken token)
        {
            token.ThrowIfCancellationRequested();
            return Task.FromResult<WeatherInfo>(null);
        }

        public Task<object> GetVesseImage(string imo, CancellationToken token)
        {
            token.ThrowIfCancellationRequested();
            return Task.FromResult<object>(GetDefaultVesseImage());
        }

        public Task<List<PolestarVesselPosition>> GetVesselPositions(int id, CancellationToken token)
        {
            token.ThrowIfCancellationRequested();
            return Task.FromResult(new List<PolestarVesselPosition>());
        }

        public Task<List<PolestarVesselPosition>> GetVesselPositionsInRange(int id, DateTime dateFrom, DateTime dateTo, CancellationToken token)
        {
            token.ThrowIfCancellationRequested();
            return Task.FromResult(new List<PolestarVesselPosition>());
        }

        /// <summary>
        /// No picture of the vessel is known, so no image is shown.
        /// </summary>
        public string GetDefaultVesseImage()
        {
            return null;
        }

        /// <summary>
        /// Great-circle distance between two points given in degrees: 'K' kilometres (the default),
        /// 'N' nautical miles, 'M' statute miles.
        /// </summary>
        public double DistanceTo(double lat1, double lon1, double lat2, double lon2, char unit = 'K')
        {
            var dLat = ToRadians(lat2 - lat1);
            var dLon = ToRadians(lon2 - lon1);
            var a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) +
                    Math.Cos(ToRadians(lat1)) * Math.Cos(ToRadians(lat2)) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            var km = EarthRadiusKm * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));

            switch (char.ToUpperInvariant(unit))
            {
                case 'N':
                    return km / 1.852;
                case 'M':
                    return km / 1.609344;
                default:
                    return km;
            }
        }

        private static double ToRadians(double degrees)
        {
            return degrees * Math.PI / 180.0;
        }
    }
}
