/*
 * Refreshes PaymentEnquiryDetailViewModel with a side-list menu item for an accounting company,
 * once with a CoyId and once without. The header title comes from the item's DisplayText straight
 * away. The company, its display text and its status arrive from GetAccountsPayableAccCompany, and
 * GetAccCompanyAdditionalInfo is requested with the id in its path. With no CoyId in
 * OtherIdentifiers, no company is loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PaymentEnquiry;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountsPayable
{
    /// <summary>
    /// The payment enquiry of an accounting company chosen in the side list: its payables header
    /// and additional details come from the accounts API, and the header shows the company as
    /// "id - Multi vessel" with its display status.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PaymentEnquiryTests
    {
        [Fact]
        public async Task AChosenCompany_ShowsItsPayablesHeader()
        {
            // The company answer marks C1 as multi-vessel with status id InActive, and the
            // additional info endpoint answers only for C1, returning an empty object.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetAccountsPayableAccCompany") ? Tuple.Create(200, "{\"AccountingCompanyId\":\"C1\",\"IsMultiVesselCompany\":true,\"AccountingCompanyStatusId\":\"InActive\"}")
                : r.Path.EndsWith("/GetAccCompanyAdditionalInfo/C1") ? Tuple.Create(200, "{}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var detail = new PaymentEnquiryDetailViewModel(NavigationContext.DesignContext(), VesselEntityType.Vessel);
                // The company id travels in OtherIdentifiers under the key CoyId, and DisplayText
                // becomes the header title.
                detail.Refresh(new BaseScrollItem<UserMenuItem>(new UserMenuItem
                {
                    UserMenuItemType = UserMenuItemType.AccountCompanies,
                    DisplayText = "Evra Co",
                    OtherIdentifiers = new Dictionary<string, object> { { "CoyId", "C1" } },
                }));

                // The display text is set only after the company response arrives, so waiting on
                // it also waits for that request.
                Assert.True(await PartTestHost.Until(() => detail.AccountingCompanyDisplay != null));
                await PartTestHost.Settle(api);
                Assert.True(detail.HeaderIsVisible);
                Assert.Equal("Evra Co", detail.HeaderTitle);
                // The id C1 plus the multi-vessel flag gives C1 - Multi vessel, and the status id
                // InActive is shown as In Active.
                Assert.Equal("C1 - Multi vessel", detail.AccountingCompanyDisplay);
                Assert.Equal("In Active", detail.StatusId);
                // The company request sends C1 in its body, whereas the additional info request
                // puts it in the path.
                Assert.Contains("\"AccountingCompanyId\":\"C1\"", api.Requests.First(r => r.Path.EndsWith("/GetAccountsPayableAccCompany")).Body);
                // The additional info request may come after the display is set, so it is awaited
                // separately.
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/GetAccCompanyAdditionalInfo/C1"))));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task AChosenCompanyWithoutACompanyId_ShowsItsHeader_AndLoadsNoCompany()
        {
            // No endpoint answers, and the test expects no company request to be made at all.
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var detail = new PaymentEnquiryDetailViewModel(NavigationContext.DesignContext(), VesselEntityType.Vessel);
                detail.Refresh(new BaseScrollItem<UserMenuItem>(new UserMenuItem
                {
                    UserMenuItemType = UserMenuItemType.AccountCompanies,
                    DisplayText = "Evra Co",
                    OtherIdentifiers = new Dictionary<string, object> { { "VesselId", "V1" } },
                }));

                // Only VesselId is given: the header still shows straight away from DisplayText,
                // but AccountingCompany stays null.
                Assert.True(detail.HeaderIsVisible);
                Assert.Equal("Evra Co", detail.HeaderTitle);
                Assert.Null(detail.AccountingCompany);
                await PartTestHost.Settle(api);
                // Even after settling, no company request has been recorded.
                Assert.DoesNotContain(api.Requests, r => r.Path.EndsWith("/GetAccountsPayableAccCompany"));
            }
        }
    }
}
