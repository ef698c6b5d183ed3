using System;
using System.Linq;
using System.Threading.Tasks;

namespace EvraTo.Framework.Common.Services.Default
{
    /// <summary>
    /// Gives the time at a zone's capital as nautical zone time: UTC plus one hour for every 15
    /// degrees of the capital's longitude, rounded to the nearest whole zone.
    /// </summary>
    public class TimeService : ITimeService
    {
        public Task<DateTime> GetLocalDateTime(Zones zone)
        {
            var info = GetZoneInfo(zone);
            var offset = info != null ? Math.Round(info.Longitude / 15.0, MidpointRounding.AwayFromZero) : 0;

            return Task.FromResult(DateTime.SpecifyKind(DateTime.UtcNow.AddHours(offset), DateTimeKind.Unspecified));
        }

        /// <summary>
        /// The ZoneInfo attribute on the zone's member, or null for a value that names no member.
        /// </summary>
        public static ZoneInfo GetZoneInfo(Zones zone)
        {
            var field = typeof(Zones).GetField(zone.ToString());

            return field != null ? field.GetCustomAttributes(typeof(ZoneInfo), false).Cast<ZoneInfo>().FirstOrDefault() : null;
        }
    }
}
