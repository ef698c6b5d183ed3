/*
 * Pins down SharedFunctions.CalculateAllowedPostingDate using an allowance of 10 days for vessels
 * and 3 for entities, with every date taken relative to today.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using Xunit;

namespace EvraTo.Tests.AccountsPayable
{
    /// <summary>
    /// The latest posting date the confirm-payment dialogs allow (AccountsPayable's SharedFunctions).
    /// </summary>
    public class PostingDateRulesTests
    {
        [Fact]
        public void CutOffDate_TakesTheVesselOrEntityAllowanceInFull()
        {
            DateTime cutOff = DateTime.Now.Date.AddDays(-31);

            // The cut-off is 31 days ago. A vessel adds its full 10 days and an entity its 3. The
            // older management start passed with the vessel does not change the result.
            Assert.Equal(cutOff.AddDays(10), SharedFunctions.CalculateAllowedPostingDate(cutOff, cutOff.AddDays(-100), 10, 3, VesselEntityType.Vessel));
            Assert.Equal(cutOff.AddDays(3), SharedFunctions.CalculateAllowedPostingDate(cutOff, null, 10, 3, VesselEntityType.Entity));
        }

        [Fact]
        public void ManagementStart_CountsItsOwnDayAndNoDateMeansToday()
        {
            DateTime start = DateTime.Now.Date.AddDays(-20);

            // With no cut-off, a start 20 days ago plus 10 days, counting the start day itself,
            // gives start plus 9. With neither date given, the result is today.
            Assert.Equal(start.AddDays(9), SharedFunctions.CalculateAllowedPostingDate(null, start, 10, 3, VesselEntityType.Vessel));
            Assert.Equal(DateTime.Now.Date, SharedFunctions.CalculateAllowedPostingDate(null, null, 10, 3, VesselEntityType.Vessel));
        }

        [Fact]
        public void Allowance_NeverGoesPastEighteenMonthsFromToday()
        {
            // A 5000-day allowance counted from today is capped at exactly 18 months ahead.
            DateTime farAllowance = SharedFunctions.CalculateAllowedPostingDate(DateTime.Now.Date, null, 5000, 5000, VesselEntityType.Vessel);

            Assert.Equal(DateTime.Now.Date.AddMonths(18), farAllowance);
        }
    }
}
