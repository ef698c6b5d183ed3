using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// Edit Physical Details: the height, weight and shoe size typed in are sent with the crew's id
    /// to the vessel onboard crew API when saved, and the dialog closes; opened before the crew's
    /// details have loaded, it opens empty.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PhysicalDetailsTests
    {
        [Fact]
        public async Task AHeightTypedIn_ReachesTheDetailsThatSaveSends()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/SaveCrewPhysicalDetails"
                ? Tuple.Create(200, "{\"OperationSuccess\":true,\"RecordsAffected\":1,\"Result\":true}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var closed = false;
                var dialog = new EditCrewPhysicalDetailsViewModel();
                dialog.Closed += (s, e) => closed = true;
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new OBPhysicalDetails { CrwId = "C1", HeightCM = 170, WeightKG = 70, Shoesize = 42 });

                dialog.PhysicalDetails.HeightCM = 181;
                Assert.True(dialog.SaveCommand.CanExecute(null));
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => closed));
                var sent = api.Requests.Single(r => r.Path.EndsWith("/SaveCrewPhysicalDetails")).Body;
                Assert.Contains("\"CrwId\":\"C1\"", sent);
                Assert.Contains("\"HeightCM\":181", sent);
                Assert.Contains("\"WeightKG\":70", sent);
            }
        }

        [Fact]
        public void TheDialogOpenedBeforeTheCrewsDetailsHaveLoaded_OpensEmpty()
        {
            PartTestHost.Program();
            var dialog = new EditCrewPhysicalDetailsViewModel();
            // The personal tab passes no details while the crew's personal details are not loaded.
            dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);

            Assert.Null(dialog.PhysicalDetails);
        }
    }
}
