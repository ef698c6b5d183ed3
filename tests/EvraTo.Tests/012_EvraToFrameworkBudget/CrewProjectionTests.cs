using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CrewProjectionYears;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Budget
{
    /// <summary>
    /// The crew projection years maintainer's log: its tab lists the accounts API's budget audit
    /// log entries of the crew projection maintenance module, and stops showing busy once they
    /// are in.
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
                Assert.Equal(new[] { "2028 set to 4 %", "2027 added" }, log.AuditLogs.Select(l => l.Entity.Description));
                var request = api.Requests.Single().Body;
                Assert.Contains("\"BbaIdentifier\":\"CrewProjectionMaintenance\"", request);
                Assert.Contains("\"AuditLogModuleId\":\"CrewProjectionMaintenance\"", request);
            }
        }
    }
}
