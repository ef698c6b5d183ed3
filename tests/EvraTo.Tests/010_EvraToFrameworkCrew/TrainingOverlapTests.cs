using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.Training;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// Adding training over a crew member's service: the warning lists the overlapping service
    /// records with their vessel and lineup names (a record whose lineup is unknown still shows),
    /// and where the training may still be added, continuing tells the training screen to go on.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class TrainingOverlapTests
    {
        [Fact]
        public async Task TheOverlappingServices_AreNamed_AndTheUserMayContinue()
        {
            using (var api = new LocalApi(r => Tuple.Create(200, r.Path.EndsWith("/getCrewLineup") ? "[{\"LineupId\":\"L1\",\"LineupDescription\":\"Rotterdam May\"}]"
                : r.Path.EndsWith("/getVesselDetails") ? "[{\"VesselId\":\"V1\",\"VesselName\":\"ALICE\"}]" : "null")))
            {
                PartTestHost.Program();
                bool? proceed = null;
                var dialog = new CrewTrainingOverlapServicesDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
                {
                    { "CanAddCrewTrainingResponse", new CanAddCrewTrainingResponse { CanAddCrewTraining = true, OverlapServiceDetails = new List<TrainingOverlapServiceDetail>
                        { new TrainingOverlapServiceDetail { VesselId = "V1", LineupId = "L1" }, new TrainingOverlapServiceDetail { VesselId = "V1", LineupId = "L9" } } } },
                    { "Action", new Action<bool>(go => proceed = go) },
                });
                Assert.True(await PartTestHost.Until(() => dialog.OverlapServiceDetails?.Count == 2 && dialog.IsAllowSave));
                await PartTestHost.Settle(api);
                Assert.Equal(new[] { "ALICE/Rotterdam May", "ALICE/" }, dialog.OverlapServiceDetails.Select(s => s.Entity.VesselName + "/" + s.Entity.LineupName));

                dialog.Proceed();
                Assert.True(proceed);
                await PartTestHost.Settle(api);
            }
        }
    }
}
