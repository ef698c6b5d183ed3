using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// Adding a job in the jobs maintainer: the screen opens as "Add Job" with its details,
    /// component mapping and report form tabs, and the calendar and counter interval types the
    /// vessel API lists for them.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AddEditJobsMaintainerTests
    {
        [Fact]
        public async Task ANewJob_OpensWithItsThreeTabs_AndTheIntervalTypes()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetJobIntervalTypes") ? Tuple.Create(200, r.Query.Contains("calendarBased=True") ? "[{\"Identifier\":\"PJI-M\",\"Description\":\"Month\"}]" : "[{\"Identifier\":\"PJI-RH\",\"Description\":\"Running hours\"}]") : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var screen = new AddEditJobsMaintainerNavigationViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), null);

                await screen.RefreshAsync(new Dictionary<string, object> { { "ParentId", "P" }, { "JobId", null }, { "CopyJobKey", false }, { "SystemAreaKey", "G1" }, { "IsInViewMode", false } });

                Assert.Equal("Add Job", screen.Title);
                Assert.Equal(3, screen.Items.Count());
                Assert.Equal("PJI-M", Assert.Single(screen.CalendarBasedList).Identifier);
                Assert.Equal("PJI-RH", Assert.Single(screen.CounterBasedList).Identifier);
                await PartTestHost.Settle(api);
            }
        }
    }
}
