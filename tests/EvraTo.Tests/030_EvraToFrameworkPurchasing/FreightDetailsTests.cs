/*
 * Builds the transport list of an approved freight order, checks that its transports come from the
 * order's freight header, then deletes one of them. The LocalApi answers the header with two
 * transport details, the delete with true, and every other path with an empty array. The Confirm
 * mock answers yes at once, so the delete goes ahead with no user, and the success message is
 * awaited through the dialogs mock.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Start.FreightDetails;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// An approved freight order's transport details: its header's transports are listed, and
    /// deleting the chosen one, once confirmed, sends its id and tells the user.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class FreightDetailsTests
    {
        [Fact]
        public async Task TheFreightOrdersTransportsAreListed_AndTheChosenOneIsDeleted()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetOrderFreightHeader") ? Tuple.Create(200, "{\"OfhId\":\"H1\",\"OrderFreightDetails\":[{\"OtdId\":\"T1\",\"OtdMasterAwb\":\"074-1\"},{\"OtdId\":\"T2\",\"OtdMasterAwb\":\"074-2\"}]}")
                : r.Path.EndsWith("/DeleteFreightOrderTransportDetails") ? Tuple.Create(200, "true") : Tuple.Create(200, "[]")))
            {
                var program = PartTestHost.Program();
                // The callback invokes the answer synchronously with true, as if the user had
                // confirmed.
                program.Dialogs.Setup(d => d.Confirm(It.IsAny<object>(), It.IsAny<Action<bool?>>())).Callback<object, Action<bool?>>((m, answer) => answer(true));
                // Built with status FOApproved and stage Order; the load starts without a further
                // call, which is why the next line only waits for the count.
                var transports = new FreightDetailsListViewModel(NavigationContext.DesignContext(), new PurchaseOrderIdentifier { AccountingCompanyId = "3488", OrderNumber = "F100" }, false, PurchaseOrderStatus.FOApproved, "V1", null, PurchaseOrderStage.Order);
                Assert.True(await PartTestHost.Until(() => transports.Count == 2));
                Assert.Contains("\"OrderNumber\":\"F100\"", api.Requests.Single(r => r.Path.EndsWith("/GetOrderFreightHeader")).Body);

                // The second transport is chosen so that the id sent shows the selection, not the
                // list order, decides what is deleted.
                transports.SelectedItem = transports.Single(t => t.OtdId == "T2");
                Assert.True(transports.DeleteCommand.CanExecute(null));
                transports.DeleteCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Transport details deleted successfully."))));
                // The delete body is just the JSON string of the transport's id, not an object.
                Assert.Equal("\"T2\"", api.Requests.Single(r => r.Path.EndsWith("/DeleteFreightOrderTransportDetails")).Body);
                await PartTestHost.Settle(api);
            }
        }
    }
}
