/*
 * Opens DeferredInvoicesNavigationViewModel with the dictionary the entity view passes, and checks
 * that the company's status is fetched from GetAccountingCompanyByCoyId and then shown.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountsPayable
{
    /// <summary>
    /// The payments-on-hold screen opened from the entity view shows the accounting company's
    /// status as the accounts service reports it.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PaymentsOnHoldTests
    {
        [Fact]
        public async Task AnActiveCompanyOpenedFromTheEntityView_IsShownAsActive()
        {
            // IsInactive false is the only status input, and the test expects it to become status
            // A with the description Active.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetAccountingCompanyByCoyId")
                ? Tuple.Create(200, "{\"AccountingCompanyId\":\"AC1\",\"AccountingCompanyName\":\"Alpha Shipping\",\"IsInactive\":false}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var screen = new DeferredInvoicesNavigationViewModel();
                // The parameter is a dictionary holding no voucher, the company AC1, and flags
                // that mark the call as coming from the entity view and as single select.
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), new Dictionary<string, object>
                {
                    { "Voucher", null }, { "CoyId", "AC1" }, { "IsCalledFromEntity", true }, { "IsMultiSelect", false },
                });

                // StatusId stays null until the company response has been applied.
                Assert.True(await PartTestHost.Until(() => screen.StatusId != null));
                Assert.Equal("A", screen.StatusId);
                Assert.Equal("Active", screen.StatusDescription);
                await PartTestHost.Settle(api);
            }
        }
    }
}
