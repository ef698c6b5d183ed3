/*
 * The test puts a module navigation service wrapping a mocked navigation service into the
 * container. The dialog the cash account screen opens is then caught as a call with its parameter
 * instead of being shown. Every API path answers an empty array.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.CashAccount;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// The vessel's cash account: the landing page's cash advance tile opens the pending cash
    /// advance requests at once, cut off at the end of the month the screen holds (the current
    /// one, before an account is loaded).
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CashAccountTests
    {
        [Fact]
        public async Task TheCashAdvanceTile_OpensTheRequestsUpToTheEndOfTheHeldMonth()
        {
            using (var api = new LocalApi(r => Tuple.Create(200, "[]")))
            {
                var program = PartTestHost.Program();
                var navigation = new Mock<INavigationService>();
                // Registered before the screen is created and navigated, so the navigation it
                // starts reaches the mock.
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                CrewOnboardParameters requests = null;
                // The callback keeps the parameter object handed to the dialog.
                navigation.Setup(n => n.NavigateDialog("OnboardCrewing", "CashAdvanceRequestNavigationView", It.IsAny<INavigationContext>(), It.IsAny<object>()))
                    .Callback<string, string, INavigationContext, object>((m, v, c, p) => requests = (CrewOnboardParameters)p);
                var screen = new CashAccountNavigationViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), new CrewOnboardParameters { VesselId = "V1", FromLandingPageType = 1 });

                // Polls until the dialog call has been caught.
                Assert.True(await PartTestHost.Until(() => requests != null));
                Assert.Equal("V1", requests.VesselId);
                var today = DateTime.Today;
                // The expected date is the last day of today's month; in February 2028, for
                // example, DaysInMonth gives 29, so the date is 29 February 2028.
                Assert.Equal(new DateTime(today.Year, today.Month, DateTime.DaysInMonth(today.Year, today.Month)), requests.TransactionDate);
                await PartTestHost.Settle(api);
            }
        }
    }
}
