/*
 * Opens the inactive-suppliers screen through NavigateTo with a LocalApi fake that answers only
 * the company-type route, returning a single type whose identifier is the supplier key. It waits
 * until the selected company types are set. It then checks that the type list holds just that one
 * entry and that IsBusy has been cleared.
 */
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.NoActivitySuppliers;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.ProcurementMaintenance
{
    /// <summary>
    /// Inactive suppliers: opening the screen loads the supplier company types for the filter,
    /// and the screen is no longer busy once they are in.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class NoActivitySuppliersTests
    {
        [Fact]
        public async Task OpeningTheScreen_LoadsTheSupplierTypes_AndLeavesItIdle()
        {
            // The identifier comes from the enum helper, so the fake answer uses whatever key the
            // supplier enum value maps to.
            var supplier = EnumsHelper.GetKeyValue(CompanyTypeEnum.Supplier);
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetCompanyTypeList") ? Tuple.Create(200, "[{\"Identifier\":\"" + supplier + "\",\"Description\":\"Supplier\"}]") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var screen = new NoActivitySuppliersViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);

                // SelectedCompanyTypes being set is taken as the sign that loading has finished;
                // the busy check after it relies on that order.
                Assert.True(await PartTestHost.Until(() => screen.SelectedCompanyTypes != null));
                Assert.Equal(supplier, Assert.Single(screen.CompanyTypesList).Identifier);
                Assert.False(screen.IsBusy);
            }
        }
    }
}
