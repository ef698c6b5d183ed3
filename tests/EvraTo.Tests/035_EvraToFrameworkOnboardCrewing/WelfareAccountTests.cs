/*
 * Drives the welfare account screen, opened with no vessel, through a local stub and a mocked
 * navigation service. The receipts command stays off until a vessel is picked in the side filter.
 * Picking V1 fetches that vessel's account status, which turns the command on and sets the
 * transaction month from the open account. Executing the command then asks navigation to open the
 * receipts dialog with the vessel, the account type and the account's header id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.WelfareAccount;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// The welfare account opened from the menu, with no vessel: the vessel picked in the side
    /// filter's lookup loads its welfare accounts, the latest open one gives the month, and a
    /// receipt is added to that account.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class WelfareAccountTests
    {
        [Fact]
        public async Task TheVesselPickedInTheSideFilter_LoadsItsOpenWelfareAccount_ToWhichAReceiptIsAdded()
        {
            // The status row is one open Welfare account for V1, covering January 2026, in USD,
            // with OahId OAH1. The payroll currency check for V1 answers true, and other paths get
            // 404.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetOBAccountStatusDetail"
                ? Tuple.Create(200, "[{\"VesselId\":\"V1\",\"FromDate\":\"2026-01-01T00:00:00\",\"ToDate\":\"2026-01-31T00:00:00\",\"AccountCurrency\":\"USD\",\"AccountStatus\":\"Open\",\"AccountType\":\"Welfare\",\"OahId\":\"OAH1\",\"IsAccountOpen\":true}]")
                : r.Path == "/api/v1/VesselOnboardCrewAPI/IsVesselPayrollCurrencyExists/V1" ? Tuple.Create(200, "true")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var navigation = new Mock<INavigationService>();
                // The screen navigates through the module navigation service, so wrapping the mock
                // lets the dialog request be verified on INavigationService.
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                var screen = new WelfareAccountNavigationViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), null);
                // The side filter is built after NavigateTo returns, so the test waits for it.
                Assert.True(await PartTestHost.Until(() => screen.SideFilterView != null));
                // With no vessel picked, no account is loaded, so receipts cannot be raised.
                Assert.False(screen.ReceiptsCommand.CanExecute(null));

                // This sets the lookup's selection the way a user's pick would, which starts the
                // account status load for V1.
                screen.SideFilterView.VesselLookup.SelectedItem = new BaseScrollItem<VesselLookupWrapper>(new VesselLookupWrapper(new ManagementVesselDetail { VesselId = "V1", VesselName = "Sea Star" }));

                Assert.True(await PartTestHost.Until(() => screen.ReceiptsCommand.CanExecute(null)));
                // The month is the open account's FromDate, 1 January 2026, not its ToDate of the
                // 31st.
                Assert.Equal(new DateTime(2026, 1, 1), screen.SelectedTransactionMonth);
                screen.ReceiptsCommand.Execute(null);

                // Every value checked here comes from the stubbed status row: V1, Welfare and the
                // header id OAH1.
                navigation.Verify(n => n.NavigateDialog("OnboardCrewing", "AccountingReceiptsNavigationView", It.IsAny<INavigationContext>(),
                    It.Is<Dictionary<string, object>>(p => (string)p["VesselId"] == "V1" && (OBAccountType)p["AccountType"] == OBAccountType.Welfare
                        && ((CrewOnboardParameters)p["ParamterDetails"]).OahId == "OAH1")));
                await PartTestHost.Settle(api);
            }
        }
    }
}
