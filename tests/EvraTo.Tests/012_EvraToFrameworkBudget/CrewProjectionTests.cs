/*
 * Builds the crew projection years maintainer's log and details tabs on a design navigation
 * context against a local API. The log test answers only the audit log endpoint and checks the
 * listed entries and the module identifiers in the request. The save test answers 500 to the save
 * endpoint after a hand-built row is edited from 3 to 4. It then checks that the edit, the
 * context's dirty state and the save command all survive the failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CrewProjectionYears;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Budget
{
    /// <summary>
    /// The crew projection years maintainer's log: its tab lists the accounts API's budget audit
    /// log entries of the crew projection maintenance module, and stops showing busy once they
    /// are in. Its details tab keeps the edits that the API failed to save.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewProjectionTests
    {
        [Fact]
        public async Task TheLogTab_ListsTheCrewProjectionMaintenanceAuditLog()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetBudgetAuditLogs"
                ? Tuple.Create(200, "{\"TotalRecords\":2,\"TotalPages\":1,\"PageNumber\":1,\"PageSize\":50,\"Result\":[{\"AuditLogId\":\"A2\",\"Description\":\"2028 set to 4 %\",\"UpdatedBy\":\"jsmith\"},{\"AuditLogId\":\"A1\",\"Description\":\"2027 added\",\"UpdatedBy\":\"jsmith\"}]}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var log = new CrewProjectionYearLogsTabViewModel(NavigationContext.DesignContext());
                log.IsSelected = true;
                log.NavigateRefresh(null);

                Assert.True(await PartTestHost.Until(() => log.AuditLogs != null && log.AuditLogs.Count() == 2 && !log.IsBusy));
                // The descriptions are compared in the order the API returned them, A2 before A1.
                Assert.Equal(new[] { "2028 set to 4 %", "2027 added" }, log.AuditLogs.Select(l => l.Entity.Description));
                // Single requires that the refresh made exactly one request.
                var request = api.Requests.Single().Body;
                Assert.Contains("\"BbaIdentifier\":\"CrewProjectionMaintenance\"", request);
                Assert.Contains("\"AuditLogModuleId\":\"CrewProjectionMaintenance\"", request);
            }
        }

        [Fact]
        public async Task ProjectionsTheApiFailsToSave_StayEditedForARetry()
        {
            // Every other path answers 404, so anything the details tab requests comes back empty.
            using (var api = new LocalApi(r => Tuple.Create(r.Path == "/api/v1/AccountsAPI/SaveBudCrwProjectionPercentage" ? 500 : 404, "")))
            {
                var program = PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var refreshed = false;
                // The callback passed in sets refreshed; the last assertion requires that a failed
                // save never calls it.
                var details = new CrewProjectionYearDetailTabViewModel(context, () => refreshed = true);
                await PartTestHost.Settle(api);
                // The row the load builds for a stored 3 % in 2027 (building it needs the WPF
                // application, which the tests do not have).
                var row = new CrewProjectionYearWrapperViewModel(context, new SpecialisedObservableCollection<AssumptionGenericColumn>(new List<AssumptionGenericColumn> { new AssumptionGenericColumn(context) { Header = "2027" } }), "CrewCost");
                var cell = row.Columns.Single();
                // Percentage is set before IsInitialised so that 3 stands as the stored value;
                // only the later change to 4 counts as the edit.
                cell.Percentage = 3;
                cell.IsInitialised = true;
                details.CrewProjectionCollection.Add(row);

                cell.Percentage = 4;
                details.SaveCommand.Execute(null);
                // The failure alert is found by its message among the arguments of any dialog
                // call, not by a specific method.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("There is some problem saving your changes. Please try again later."))));
                Assert.Contains("\"ProjectionPercentage\":4", api.Requests.Single(r => r.Path.EndsWith("/SaveBudCrwProjectionPercentage")).Body);
                // After the 500 the cell and the context are still dirty and the command can run
                // again, so the save can be retried.
                Assert.True(cell.IsDirty && context.IsDirty && details.SaveCommand.CanExecute(null));
                Assert.False(refreshed);
            }
        }
    }
}
