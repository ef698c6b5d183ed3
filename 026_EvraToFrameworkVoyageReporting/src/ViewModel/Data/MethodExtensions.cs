/*
 * Extension methods that return the earliest or latest of a port-call location's four optional
 * position dates. Null dates are skipped, and a null location or four null dates yields null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
   public static class MethodExtensions
    {
        public static DateTime? GetMinDate(this PortCallLocationDetail portCallLocation)
        {
            if (portCallLocation != null)
            {
                List<DateTime?> dates = new List<DateTime?>()
            {
                portCallLocation.PosDate1, portCallLocation.PosDate2, portCallLocation.PosDate3, portCallLocation.PosDate4
            };

                // Drops the unset dates before comparing. For example, with only PosDate2 and
                // PosDate4 set, the earlier of those two is returned.
                var dateTimes = dates.Where(date => date != null).Select(date => date.Value).ToList();

                if (dateTimes.Any())
                {
                    return dateTimes.Min();
                }
            }

            return null;
        }

        public static DateTime? GetMaxDate(this PortCallLocationDetail portCallLocation)
        {
            if (portCallLocation != null)
            {
                List<DateTime?> dates = new List<DateTime?>()
            {
                portCallLocation.PosDate1, portCallLocation.PosDate2, portCallLocation.PosDate3, portCallLocation.PosDate4
            };

                // Same filtering as GetMinDate; a single set date is both the minimum and the
                // maximum.
                var dateTimes = dates.Where(date => date != null).Select(date => date.Value).ToList();

                if (dateTimes.Any())
                {
                    return dateTimes.Max();
                }
            }

            return null;
        }

    }
}
