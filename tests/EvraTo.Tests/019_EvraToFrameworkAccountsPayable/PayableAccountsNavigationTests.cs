/*
 * Passes a vessel's payables request through AccountsPayableNavigation with a mocked
 * INavigationService and captures the parameter it sends to NavigateNew. It then opens
 * AccountsPayableNavigationViewModel with that parameter and expects the page to ask
 * GetAccCompanyPreviewPaged for the vessel's accounting company.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AccountsPayableVessel;
using EvraTo.Framework.Common.ModuleNavigation.AccountsPayable;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.AccountsPayable
{
    /// <summary>
    /// A vessel's payables opened from another screen (an overview's invoice, a receivable's
    /// voucher): the vessel accounts payable page that ModuleInit registers as
    /// AccountsPayableNavigationView lists that vessel's accounting company.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PayableAccountsNavigationTests
    {
        [Fact]
        public async Task AVesselsPayables_OpenOnItsAccountingCompany()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetAccCompanyPreviewPaged")
                ? Tuple.Create(200, "{\"TotalRecords\":1,\"TotalPages\":1,\"PageNumber\":1,\"PageSize\":50,\"Result\":[{\"AccountingCompanyId\":\"COY1\"}]}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                object sent = null;
                var navigation = new Mock<INavigationService>();
                // The parameter is kept as a plain object, so the page receives exactly what
                // CreatePayableAccounts built from the vessel detail, the voucher V1 and the false
                // flag.
                navigation.Setup(n => n.NavigateNew("AccountsPayable", "AccountsPayableNavigationView", It.IsAny<object>()))
                    .Callback<string, string, object>((module, view, parameter) => sent = parameter);
                new AccountsPayableNavigation(navigation.Object).CreatePayableAccounts(new ManagementVesselDetail { AccountingCompanyId = "COY1", VesselName = "SEA STAR" }, "V1", false);

                var page = new AccountsPayableNavigationViewModel();
                // Calling NavigateTo with the captured parameter stands in for the framework
                // opening the new view.
                page.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), sent);

                // The test waits for the preview request, then checks that its body filters on
                // COY1 from the vessel detail; the content of the response is not asserted.
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/GetAccCompanyPreviewPaged"))));
                Assert.Contains("\"AccountingCompanyId\":\"COY1\"", api.Requests.First(r => r.Path.EndsWith("/GetAccCompanyPreviewPaged")).Body);
            }
        }
    }
}
