/*
 * Opens the add/edit country screen for country IN in view mode against a LocalApi that answers
 * only the country detail path, with one mapped port alert, and answers every other path with an
 * empty array. The test then selects the port alerts tab and checks the row's port name, title,
 * description and active flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.CountryMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// The country maintainer: a country's port alerts tab shows each alert with the name of its
    /// port, as the country's details answer it.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CountryMaintainerTests
    {
        [Fact]
        public async Task APortAlertRow_ShowsItsPortNameTitleDescriptionAndActiveFlag()
        {
            // The path must end with /GetCountryDetailById/IN, so the country id travels in the
            // URL, not in the body.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetCountryDetailById/IN") ? Tuple.Create(200, "{\"CountryId\":\"IN\",\"MappedPortAlertDetail\":[{\"PatId\":\"A1\",\"PrtName\":\"Chennai\",\"Title\":\"Draft\",\"Description\":\"Low tide\",\"IsActive\":true}]}") : Tuple.Create(200, "[]")))
            {
                PartTestHost.Program();
                var screen = new AddEditCountryViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "CountryId", "IN" }, { "IsViewMode", true }, { "ParentId", "P1" } });
                Assert.True(await PartTestHost.Until(() => screen.Items != null));

                var portAlerts = screen.Items.OfType<CountryMaintainerPortAlertTabViewModel>().Single();
                // The list is awaited after the tab is selected, and only the country detail path
                // returns alert data, so the row can only come from that answer's
                // MappedPortAlertDetail.
                portAlerts.IsSelected = true;
                Assert.True(await PartTestHost.Until(() => portAlerts.PortAlertList != null && portAlerts.PortAlertList.Any()));
                var alert = portAlerts.PortAlertList.Single();
                Assert.Equal("Chennai", alert.PrtName);
                Assert.Equal("Draft", alert.Title);
                Assert.Equal("Low tide", alert.Description);
                Assert.True(alert.IsActive);
                await PartTestHost.Settle(api);
                screen.Cleanup();
            }
        }
    }
}
