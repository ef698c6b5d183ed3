using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.Common.ModuleNavigation.AccountsPayable;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.AccountsPayable
{
    /// <summary>
    /// An invoice's "Create Memo": the navigation opens the memo dialog that ModuleInit registers
    /// as CreateInvoiceMemoDialogView with the page's invoice, and its Save sends the memo text on
    /// that invoice header.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class InvoiceMemoTests
    {
        [Fact]
        public async Task AMemo_IsSavedOnTheInvoiceGiven()
        {
            using (var api = new LocalApi(r => Tuple.Create(r.Path.EndsWith("/SaveInvoiceMemo") ? 200 : 404, "true")))
            {
                PartTestHost.Program();
                object sent = null;
                var navigation = new Mock<INavigationService>();
                navigation.Setup(n => n.NavigateDialog("AccountsPayable", "CreateInvoiceMemoDialogView", It.IsAny<INavigationContext>(), It.IsAny<object>()))
                    .Callback<string, string, INavigationContext, object>((module, view, context, parameter) => sent = parameter);
                new AccountsPayableNavigation(navigation.Object).CreateInvoiceMemoDialog(NavigationContext.DesignContext(), new InvoiceHeader { AccountingCompanyID = "AC1", VoucherNumber = "V1", InvoiceHeaderId = "IH1" });

                var memo = new CreateInvoiceMemoDialogViewModel();
                memo.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), sent);
                memo.Comment = " Query on amount ";
                memo.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any()));
                var body = api.Requests.Single().Body;
                Assert.Contains("\"InvoiceId\":\"IH1\"", body);
                Assert.Contains("\"Message\":\"Query on amount\"", body);
            }
        }
    }
}
