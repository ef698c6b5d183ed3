/*
 * The test opens AddEditRecruitmentViewModel after registering a mocked IUserSession, passing a
 * CrewRequirementMainViewModel that holds only REQ1's id. A LocalApi answers the stored request,
 * which has vessel V1, an operation area and a charter. It also answers the vessel detail lookup,
 * whose reply has neither, and returns 404 for other paths. The test waits for the lookup and the
 * loaded detail, settles, and checks that the two stored values remain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.Recruitment;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A recruitment request opened for editing: the stored request is shown as the server keeps
    /// it, with its vessel's details loaded and its operation area and charter left as stored.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class RecruitmentRequestTests
    {
        [Fact]
        public async Task OpeningARequestWithAVessel_KeepsItsStoredOperationAreaAndCharter()
        {
            // Only the stored request carries OperationArea and Charter, so those values can come
            // from nowhere else.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetCrewRequirementById/REQ1") ? Tuple.Create(200, "{\"RequirementId\":\"REQ1\",\"VesselId\":\"V1\",\"VesselName\":\"Star\",\"OperationArea\":\"Gulf\",\"Charter\":\"Time charter\"}")
                : r.Path.EndsWith("/GetVesselDetailForCrew") ? Tuple.Create(200, "{\"VesselId\":\"V1\",\"VesselName\":\"Star\"}") : Tuple.Create(404, "")))
            {
                PartTestHost.Program().Container.RegisterInstance(new Mock<IUserSession>().Object);
                var context = NavigationContext.DesignContext();
                var screen = new AddEditRecruitmentViewModel();
                // The entity carries only the id, so the other fields must come from
                // GetCrewRequirementById. IsCalledFromCrewList is false.
                screen.NavigateTo(new NavigationInfo(context, true), new Dictionary<string, object>
                {
                    { "Entity", new CrewRequirementMainViewModel(new CrewRequirementMain { RequirementId = "REQ1" }, context) }, { "IsCalledFromCrewList", false },
                });

                // The wait needs three things: the vessel request sent, the detail holding REQ1,
                // and the detail no longer busy.
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/GetVesselDetailForCrew")) && screen.RecruitmentDetail?.RequirementId == "REQ1" && !screen.RecruitmentDetail.IsBusy));
                // Settling after the vessel lookup means its reply has been applied before the two
                // stored values are read.
                await PartTestHost.Settle(api);
                Assert.Equal("Gulf", screen.RecruitmentDetail.OperationArea);
                Assert.Equal("Time charter", screen.RecruitmentDetail.Charter);
            }
        }
    }
}
