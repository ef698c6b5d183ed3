/*
 * Tests two table tabs of the generated forms maintainer against a LocalApi, with the dialog
 * service's Confirm mocked to answer true so that each delete goes ahead without a user. Each tab
 * is built already selected, and the test waits for its rows before running a row's DeleteCommand.
 * It then checks the requests the api received and the messages passed to the dialog mock.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.GeneratedFormsMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// The generated forms maintainer's table tabs: a group table deleted, once confirmed, is sent
    /// by its id, the user is told and the tab reloads; a parent table whose delete the server
    /// refuses is reported as failed.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class GeneratedFormsTablesTests
    {
        [Fact]
        public async Task AGroupTableIsDeletedByItsId_AndTheTabReloads()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetFormGroupTables") ? Tuple.Create(200, "[{\"GroupTableId\":\"G1\",\"TableName\":\"Tanks\"},{\"GroupTableId\":\"G2\",\"TableName\":\"Pumps\"}]")
                : r.Path.EndsWith("/DeleteFormGroupTable") ? Tuple.Create(200, "{\"RecordsAffected\":1}") : Tuple.Create(200, "[]")))
            {
                var program = PartTestHost.Program();
                // The Moq callback calls the answer action with true synchronously, inside the
                // Confirm call itself, standing in for the user pressing yes.
                program.Dialogs.Setup(d => d.Confirm(It.IsAny<object>(), It.IsAny<Action<bool?>>())).Callback<object, Action<bool?>>((m, answer) => answer(true));
                var tab = new GroupTablesTabViewModel(NavigationContext.DesignContext()) { IsSelected = true };
                Assert.True(await PartTestHost.Until(() => tab.Entity?.Count == 2));

                tab.Entity.Last().DeleteCommand.Execute(null);
                // The second GetFormGroupTables request is the reload after the delete; the first
                // came when the tab was built selected and filled with G1 and G2.
                Assert.True(await PartTestHost.Until(() => api.Requests.Count(r => r.Path.EndsWith("/GetFormGroupTables")) == 2));
                // Single requires exactly one delete request on the full VesselPMSAPI path, and
                // its body must name the last row, G2.
                Assert.Contains("\"GroupTableId\":\"G2\"", api.Requests.Single(r => r.Path == "/api/v1/VesselPMSAPI/DeleteFormGroupTable").Body);
                // The success text is matched against the arguments of any call recorded on the
                // dialog mock.
                Assert.Contains(program.Dialogs.Invocations, i => i.Arguments.Contains("Group Table deleted successfully."));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task AParentTableDeleteTheServerRefuses_IsReportedAsFailed()
        {
            // The delete path answers 500 with a message body; the test then looks for the tab's
            // own failure text among the dialog calls, not for the server's message.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetFormAssignemntParents") ? Tuple.Create(200, "[{\"FormParentId\":\"P1\"}]")
                : r.Path.EndsWith("/DeleteFormParentTable") ? Tuple.Create(500, "{\"Message\":\"in use\"}") : Tuple.Create(200, "[]")))
            {
                var program = PartTestHost.Program();
                program.Dialogs.Setup(d => d.Confirm(It.IsAny<object>(), It.IsAny<Action<bool?>>())).Callback<object, Action<bool?>>((m, answer) => answer(true));
                var tab = new ParentTablesTabViewModel(NavigationContext.DesignContext()) { IsSelected = true };
                Assert.True(await PartTestHost.Until(() => tab.Entities?.Count == 1));

                tab.Entities.Single().DeleteCommand.Execute(null);
                // The failure message is awaited with Until, as it follows the asynchronous delete
                // request rather than the command call.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Parent Table delete failed."))));
                Assert.Contains("\"FormParentId\":\"P1\"", api.Requests.Single(r => r.Path == "/api/v1/VesselPMSAPI/DeleteFormParentTable").Body);
                await PartTestHost.Settle(api);
            }
        }
    }
}
