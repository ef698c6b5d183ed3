/*
 * Returns the earlier of a type-specific threshold date and today plus eighteen months.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.AccountsPayable.Model
{
    public static class SharedFunctions
    {
        public static DateTime CalculateAllowedPostingDate(DateTime? cutoffDate, DateTime? managementStartDate, int vesselThresholdDays, int entityThresholdDays, VesselEntityType coyType)
        {
            // Any type other than Vessel uses entityThresholdDays.
            var coyTresholdDays = coyType == VesselEntityType.Vessel ? vesselThresholdDays : entityThresholdDays;

            // With N days the threshold is cutoff+N if a cutoff exists, else management
            // start+(N-1), else today; for example, N=10 gives cutoff+10 or start+9.
            var threshholdLimit = cutoffDate != null ? cutoffDate.Value.AddDays(coyTresholdDays) :
                    (managementStartDate != null ? managementStartDate.Value.AddDays(coyTresholdDays - 1) : DateTime.Now.Date);

            var forwardYearLimit = DateTime.Now.Date.AddMonths(18);

            // Compares dates only, so a winning threshold keeps its time of day.
            var allowedEntryDate = forwardYearLimit.Date < threshholdLimit.Date ? forwardYearLimit : threshholdLimit;

            return allowedEntryDate;

        }
    }
}
