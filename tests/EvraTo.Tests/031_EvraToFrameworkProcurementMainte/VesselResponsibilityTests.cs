/*
 * Opens the vessel responsibility list with a LocalApi fake that answers only the office-by-type
 * route, with one office. A PropertyChanged handler records the office descriptions each time
 * OfficeList is raised with a list. The test waits until the loaded office appears there, then
 * checks that the screen is not busy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.VesselResponsibility;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.ProcurementMaintenance
{
    /// <summary>
    /// Vessel responsibilities: the management offices loaded when the screen opens reach the
    /// office picker, so an office can be chosen and its vessels searched.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class VesselResponsibilityTests
    {
        [Fact]
        public async Task TheLoadedOffices_ReachTheOfficePicker()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetOfficeListByType") ? Tuple.Create(200, "[{\"Identifier\":\"O1\",\"Description\":\"London\"}]") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var screen = new VesselResponsibilityListViewModel();
                var shown = new List<string>();
                // Listening to the change event catches every non-null assignment of OfficeList,
                // including one that later replaces the list.
                screen.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == nameof(screen.OfficeList) && screen.OfficeList != null)
                    {
                        shown.AddRange(screen.OfficeList.Select(x => x.Description));
                    }
                };
                // The handler is attached before NavigateTo so the first assignment of OfficeList
                // is not missed.
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);

                Assert.True(await PartTestHost.Until(() => shown.Contains("London")));
                Assert.False(screen.IsBusy);
            }
        }
    }
}
