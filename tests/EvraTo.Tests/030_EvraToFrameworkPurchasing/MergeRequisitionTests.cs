using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Start;
using EvraTo.Framework.Purchasing.ViewModel.Start.MergeRequisition;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Merging requisitions into an order: the wizard lists the requisitions the purchasing API
    /// finds ready to merge into the order, asks for one before going on, and shows the order's
    /// lines with the chosen requisition's: the same part's requested quantities added up, a new
    /// part marked as merged. (The wizard stops at its notes step: its OnSelected calls Any() on
    /// the step's dynamic SharedData, which the runtime binder cannot resolve.)
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class MergeRequisitionTests
    {
        [Fact]
        public async Task TheChosenRequisitionsLines_JoinTheOrders_WithTheSamePartsQuantitiesAdded()
        {
            // Each order's lines are answered a moment after they are asked for, the second's later
            // than the first's, as the screen's one thread would take them in turn (the tests have
            // no UI thread: a quick answer could come before the screen listens for it).
            var lineLoads = 0;
            var lines = "{{\"Result\":[{0}],\"TotalPages\":1,\"TotalRecords\":1,\"PageSize\":50,\"PageNumber\":1}}";
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetOrdersByAccountingCompanyIdAndOrderNumber") ? Tuple.Create(200, "{\"AccountingCompanyId\":\"3488\",\"OrderNumber\":\"10125\"}")
                : r.Path.EndsWith("/GetMergeReadyRequisitionList") ? Tuple.Create(200, "[{\"AccountingCompanyId\":\"3488\",\"OrderNumber\":\"10130\"},{\"AccountingCompanyId\":\"3488\",\"OrderNumber\":\"10131\"}]")
                : r.Path.EndsWith("/GetOrderLinesPaged") && Pause(++lineLoads == 1 ? 300 : 900) ? Tuple.Create(200, string.Format(lines, r.Body.Contains("\"OrdOrderNo\":\"10125\"") ? "{\"VivId\":\"I1\",\"PtrId\":\"P1\",\"RodQuantityRequested\":4}"
                    : "{\"VivId\":\"I1\",\"PtrId\":\"P1\",\"RodQuantityRequested\":3},{\"VivId\":\"I2\",\"PtrId\":\"P2\",\"RodQuantityRequested\":2}")) : Tuple.Create(200, "null")))
            {
                var program = PartTestHost.Program();
                var wizard = new MergeRequisitionViewModel();
                wizard.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), new Dictionary<string, object> { { "CoyId", "3488" }, { "OrderNumber", "10125" } });
                Assert.True(await PartTestHost.Until(() => (wizard.CurrentStep as SelectRequisitionViewModel)?.RequisitionList?.Count == 2));
                Assert.Contains("\"OrderNumber\":\"10125\"", api.Requests.Single(r => r.Path.EndsWith("/GetMergeReadyRequisitionList")).Body);
                var select = (SelectRequisitionViewModel)wizard.CurrentStep;

                wizard.NextCommand.Execute(null);
                Assert.Contains(program.Dialogs.Invocations, i => i.Arguments.Contains("Select at least one requisition."));
                Assert.Same(select, wizard.CurrentStep);

                // As the grid hands on the row the user selects (untyped).
                select.RequisitionList.TypeCastSelectedItems(new System.Collections.ArrayList { select.RequisitionList[1] });
                wizard.NextCommand.Execute(null);
                var merged = Assert.IsType<MergeOrderLineViewModel>(wizard.CurrentStep);
                Assert.True(await PartTestHost.Until(() => merged.OrderLines?.Count == 2));
                Assert.Contains(api.Requests, r => r.Path.EndsWith("/GetOrderLinesPaged") && r.Body.Contains("\"OrdOrderNo\":\"10131\""));
                Assert.Equal(new int?[] { 7, 2 }, merged.OrderLines.Select(l => l.Entity.REQ));
                Assert.Equal(new[] { false, true }, merged.OrderLines.Select(l => l.Entity.IsMergedOrderLine));
                await PartTestHost.Settle(api);
            }
        }

        private static bool Pause(int milliseconds)
        {
            Thread.Sleep(milliseconds);
            return true;
        }
    }
}
