/*
 * Opens the warehouse mapping dialog in edit mode against a LocalApi fake that answers the country
 * list and mapping M1 by exact path. NavigateTo is followed by RefreshAsync with the mapping id.
 * The test then checks the title, the chosen country and warehouse, and that save starts disabled.
 * Picking a company in the warehouse lookup then writes its id into the request's entity and
 * enables save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.WarehouseAutomation;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.ProcurementMaintenance
{
    /// <summary>
    /// Editing a country's warehouse: the mapping is loaded from the vessel purchasing API with its
    /// country and warehouse chosen, and the warehouse lookup sets the mapping's warehouse, which
    /// is what lets it be saved.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class WarehouseAutomationTests
    {
        [Fact]
        public async Task AWarehouseMapping_IsLoadedWithItsCountryAndWarehouse_AndAnotherWarehouseCanBeChosen()
        {
            // Paths must match exactly, including the V2 segment, so a request built on any other
            // route gets 404.
            using (var api = new LocalApi(r => r.Path == "/api/v1/SharedAPI/GetCountries" ? Tuple.Create(200, "[{\"CntId\":\"GB\"},{\"CntId\":\"NL\"}]")
                : r.Path == "/api/V2/VesselPurchasingAPI/GetCntWarehouseMappingByPcwId/M1" ? Tuple.Create(200, "{\"CountryId\":\"NL\",\"WarehouseId\":\"W1\",\"WarehouseName\":\"Rotterdam\"}") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var dialog = new AddEditWarehouseAutomationViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);
                // Passing CntWarehouseMapId is what puts the dialog into edit mode and loads that
                // mapping.
                await dialog.RefreshAsync(new Dictionary<string, object> { { "CntWarehouseMapId", "M1" } });

                Assert.Equal("Edit Wharehouse", dialog.Title);
                // The country is chosen from the loaded list by the mapping's CountryId NL, the
                // second of the two countries.
                Assert.Equal("NL", dialog.SelectedCountry.CntId);
                Assert.Equal("W1", dialog.CountryWarehouseRequest.DefWarehouseId);
                // Save stays disabled after the load, even though the mapping already has a
                // warehouse.
                Assert.False(dialog.SaveCommand.CanExecute(null));
                // The lookup item wraps a company search response, and its CompanyId is taken as
                // the warehouse id.
                dialog.CompanyLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse> { Entity = new CompanySearchResponse { CompanyId = "W2" } };
                Assert.Equal("W2", dialog.CountryWarehouseRequest.Entity.DefWarehouseId);
                Assert.True(dialog.SaveCommand.CanExecute(null));
                // The mapping is fetched only once across NavigateTo and RefreshAsync.
                Assert.Single(api.Requests, r => r.Path.EndsWith("/M1"));
            }
        }
    }
}
