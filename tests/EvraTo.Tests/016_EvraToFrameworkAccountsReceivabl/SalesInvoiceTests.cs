using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.EntitySalesInvoice;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.AccountsReceivable
{
    /// <summary>
    /// Raising a sales invoice for an accounting company: the dialog opens on the company's
    /// currencies and routings, and an invoice without its customer is not sent to the accounts API.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class SalesInvoiceTests
    {
        private const string SavePath = "/api/v1/AccountsAPI/SaveEntitySalesInvoice";

        private static LocalApi Api()
        {
            return new LocalApi(r => r.Path.EndsWith("GetAccountingCompanyById/COY1") ? Tuple.Create(200, "{\"Company\":{\"CmpId\":\"CMP1\"}}")
                : r.Path.EndsWith("GetCurrenciesForLookup") ? Tuple.Create(200, "[{\"Identifier\":\"USD\",\"Description\":\"US Dollar\"}]")
                : r.Path.EndsWith("GetCurrencyListForSupplier") ? Tuple.Create(200, "[{\"CurId\":\"USD\"}]")
                : r.Path.EndsWith("GetDepartmentList") ? Tuple.Create(200, "[{\"Identifier\":\"DEP1\",\"Description\":\"Chartering\"}]")
                : Tuple.Create(404, ""));
        }

        private static async Task<AddEditEntitySalesInvoiceViewModel> Open()
        {
            var program = PartTestHost.Program();
            var session = new Mock<IUserSession>();
            session.Setup(s => s.GetGlobalSettings()).ReturnsAsync(new GlobalSettings());
            program.Container.RegisterInstance(session.Object);
            var dialog = new AddEditEntitySalesInvoiceViewModel();
            dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
            {
                { "UniqueId", "AR1" }, { "AccID", "COY1" }, { "AccName", "Evra Shipping" }, { "BaseCurr", "USD" }, { "CHHID", "CH1" }
            });
            Assert.True(await PartTestHost.Until(() => dialog.EntitySalesInvoice != null));
            Assert.Equal("Create Sales Invoice", dialog.Title);
            return dialog;
        }

        [Fact]
        public async Task TheInvoiceOffersTheCompanysCurrenciesAndRoutings_AndOneWithoutItsCustomerIsNotSent()
        {
            using (var api = Api())
            {
                var dialog = await Open();
                Assert.True(await PartTestHost.Until(() => dialog.CurrencyList != null));
                Assert.Equal(new[] { "USD - US Dollar" }, dialog.CurrencyList.Select(c => c.Description));
                Assert.Equal(new[] { "Chartering" }, dialog.InvoiceRouting.Select(d => d.Description));

                dialog.PostCommand.Execute(null);

                await Task.Delay(300);
                Assert.Equal("Customer is missing", dialog.EntitySalesInvoice["CustCmpId"]);
                Assert.DoesNotContain(api.Requests, r => r.Path == SavePath);
                await PartTestHost.Settle(api);
            }
        }
    }
}
