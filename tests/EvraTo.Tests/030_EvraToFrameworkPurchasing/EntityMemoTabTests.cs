/*
 * Refreshes an entity order's memos tab first with no order and then with an order preview,
 * against a LocalApi that answers only the memo list path and gives 404 for everything else. The
 * test checks that adding a memo depends on having the order, that both memos arrive in the order
 * returned, with the first one selected, and that exactly one request carried the order's company
 * and number.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.Memos;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// The memos tab of an entity order: the order's memos from the purchasing API, the first
    /// selected, and a new memo allowed only once the order is known.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EntityMemoTabTests
    {
        [Fact]
        public async Task TheOrdersMemos_AreListed_AndANewMemoNeedsTheOrder()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/PurchasingAPI/GetEntityOrderMemo"
                ? Tuple.Create(200, "[{\"MemoId\":\"M1\",\"MemoFrom\":\"jsmith\"},{\"MemoId\":\"M2\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var tab = new EntityMemoTabViewModel(context);
                tab.Refresh(null);
                // With a null parameter there is no order yet, so the add command must refuse.
                Assert.False(tab.MemoList.AddCommand.CanExecute(null));

                tab.Refresh(new EntityOrderPreviewViewModel(new EntityOrderPreview { AccountingCompanyId = "C1", OrderNumber = "PO1" }, context));

                Assert.True(await PartTestHost.Until(() => tab.MemoList.Count == 2));
                await PartTestHost.Settle(api);
                Assert.Equal(new[] { "M1", "M2" }, tab.MemoList.Select(m => m.Entity.MemoId));
                Assert.Same(tab.MemoList.First(), tab.MemoList.SelectedItem);
                Assert.True(tab.MemoList.AddCommand.CanExecute(null));
                // Assert.Single also proves that the refresh with a null parameter asked the API
                // for nothing.
                var body = Assert.Single(api.Requests).Body;
                // The key is matched exactly as the request body spells it, so this check follows
                // the contract's property name.
                Assert.Contains("\"AccountingCompayId\":\"C1\"", body);
                Assert.Contains("\"OrderNumber\":\"PO1\"", body);
            }
        }
    }
}
