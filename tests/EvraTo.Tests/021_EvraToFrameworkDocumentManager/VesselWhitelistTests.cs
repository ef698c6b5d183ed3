/*
 * Loads the whitelist view model against a LocalApi that serves the user's vessels, the whitelist
 * rows and the save call, with the current user supplied by a mocked session. After navigation the
 * test waits for the whitelist, checks which rows appear and in what order, adds a row, saves, and
 * checks which vessel ids the save request carries.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.DocumentManager.ViewModel.Start.VesselWhitelist;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.DocumentManager
{
    /// <summary>
    /// The document manager's vessel whitelist (ModuleInit's "VesselWhitelistView"): it lists the
    /// whitelisted vessels the user may see, by vessel name, and saves every row.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class VesselWhitelistTests
    {
        private const string VesselsPath = "/api/v1/VesselAPI/GetVesselList";
        private const string WhitelistPath = "/api/v1/VesselAPI/GetDocManVesselWhitelists";
        private const string SavePath = "/api/v1/VesselAPI/SaveDocManVesselWhitelist";

        /// <summary>
        /// Polls up to 200 times with 50 ms between tries, which is about 10 seconds. It then
        /// evaluates the condition once more, so the returned value reflects the state at the end.
        /// </summary>
        private static async Task<bool> Until(Func<bool> condition)
        {
            for (var i = 0; i < 200 && !condition(); i++)
            {
                await Task.Delay(50);
            }
            return condition();
        }

        [Fact]
        public async Task TheWhitelist_ListsOnlyTheUsersVessels_ByName_AndSavesEveryRow()
        {
            // The whitelist also holds V9, which is not in the user's vessel list. Its rows arrive
            // as Bravo, V9, Alpha, while the assertion expects Alpha, Bravo.
            using (var api = new LocalApi(r =>
                r.Path == VesselsPath ? Tuple.Create(200, "[{\"VesselId\":\"V1\"},{\"VesselId\":\"V2\"}]")
                : r.Path == WhitelistPath ? Tuple.Create(200, "[{\"VesId\":\"V2\",\"Vessel\":{\"VesselName\":\"Bravo\"}},{\"VesId\":\"V9\",\"Vessel\":{\"VesselName\":\"Hidden\"}},{\"VesId\":\"V1\",\"Vessel\":{\"VesselName\":\"Alpha\"}}]")
                : r.Path == SavePath ? Tuple.Create(200, "{}")
                : Tuple.Create(404, "")))
            {
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
                // The mocked session returns user USR1. The vessel list request is expected to
                // carry that id in its body.
                var session = new Mock<IUserSession>();
                session.Setup(s => s.GetCurrentUser()).ReturnsAsync(new EvraTo.DataServices.Shared.Contracts.Common.User { UserId = "USR1" });
                // The instance is registered in the program's container before the view model is
                // created, so the view model can resolve it from there.
                program.Container.RegisterInstance(session.Object);

                var whitelist = new VesselWhitelistViewModel();
                whitelist.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), null);

                Assert.True(await Until(() => whitelist.VesselWhitelist != null));
                Assert.Contains("\"UserId\":\"USR1\"", api.Requests.First(r => r.Path == VesselsPath).Body);
                Assert.Equal(new[] { "Alpha", "Bravo" }, whitelist.VesselWhitelist.Select(w => w.Entity.Vessel.VesselName));

                whitelist.AddCommand.Execute(null);
                // A row added by AddCommand goes to the end of the list, becomes the selected row,
                // and has IsManageFolder false.
                Assert.Same(whitelist.VesselWhitelist.Last(), whitelist.SelectedVesselWhitelist);
                Assert.False(whitelist.SelectedVesselWhitelist.Entity.IsManageFolder);

                whitelist.SaveCommand.Execute(null);
                Assert.True(await Until(() => api.Requests.Any(r => r.Path == SavePath)));
                var saved = api.Requests.First(r => r.Path == SavePath).Body;
                // The saved body must contain both visible vessels and must leave out V9, which
                // was filtered out when the list was loaded.
                Assert.Contains("\"VesId\":\"V1\"", saved);
                Assert.Contains("\"VesId\":\"V2\"", saved);
                Assert.DoesNotContain("\"VesId\":\"V9\"", saved);
            }
        }
    }
}
