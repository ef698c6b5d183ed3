/*
 * Declares vessel lookups keyed by an imo string or an int id. These cover info, image and
 * position lists, either all or within a DateTime range, plus weather for a Telerik Location.
 * Every async call takes a CancellationToken.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls.Map;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Common.Services
{
    public interface IVesselInfoService
    {
        Task<VesselInfo> GetVesselInfo(string imo,CancellationToken token);

        Task<WeatherInfo> GetWeatherInfo(Location location,CancellationToken token);

        Task<object> GetVesseImage(string imo, CancellationToken token);

        Task<System.Collections.Generic.List<Default.PolestarVesselPosition>> GetVesselPositions(int id, CancellationToken token);
        Task<System.Collections.Generic.List<Default.PolestarVesselPosition>> GetVesselPositionsInRange(int id,DateTime dateFrom, DateTime dateTo, CancellationToken token);

        string GetDefaultVesseImage();

        /// <summary>
        /// Takes the first point's latitude and longitude, then the second's. unit defaults to 'K'
        /// when omitted, a default bound at the call site.
        /// </summary>
        double DistanceTo(double lat1, double lon1, double lat2, double lon2, char unit = 'K');
    }
}
