/*
 * Checks two fixed asset audit log collections, one built with header FAH1 and one without a
 * header. Both are refreshed, but only FAH1's may call the audit-log endpoint. Its request body
 * must carry both the header and the detail identifier, and its single logged event must load.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// A fixed asset's audit log in fixed assets maintenance: the asset's logged changes from the
    /// accounts API, and none asked for without an asset header.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class FixedAssetAuditLogTests
    {
        [Fact]
        public async Task TheAssetsLog_ComesFromTheAccountsApi_AndWithoutAHeaderNothingIsAsked()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetFixedAssetMaintenanceAuditLogs"
                ? Tuple.Create(200, "{\"Result\":[{\"Event\":\"Disposed\",\"UpdatedBy\":\"jsmith\"}],\"TotalPages\":1,\"TotalRecords\":1,\"PageSize\":50,\"PageNumber\":1}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var log = new FixedAssetAuditLogCollectionViewModel(NavigationContext.DesignContext(), "FAH1", "FAD1");
                // This collection has a null header identifier, and its refresh is expected to
                // request nothing.
                var none = new FixedAssetAuditLogCollectionViewModel(NavigationContext.DesignContext(), null, "FAD1");

                none.Refresh();
                log.Refresh();

                Assert.True(await PartTestHost.Until(() => log.Count == 1));
                Assert.Equal("Disposed", log.Single().Entity.Event);
                // Both collections would call the same path, so a single recorded request proves
                // the headerless refresh made no call.
                var body = Assert.Single(api.Requests).Body;
                Assert.Contains("\"FahId\":\"FAH1\"", body);
                Assert.Contains("\"FadId\":\"FAD1\"", body);
                // It stays empty because no request was made for it.
                Assert.Empty(none);
            }
        }
    }
}
