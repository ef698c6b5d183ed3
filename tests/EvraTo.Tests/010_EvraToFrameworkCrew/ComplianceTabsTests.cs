using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.CrewCompliance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// The crew list's compliance tabs: the compliance tab lists a vessel's onboard crew from the
    /// crewing API, officers first by rank, numbered in that order; and each row is judged as the
    /// tabs do once the compliance engine has run (AddCrewOutcomes, SetOutComes,
    /// SetCompliananceFlagsAndCounts, SetComplianceStatus): a serving crew member's outcomes at
    /// sign off and a booked one's at sign on, falling back to the other; a failed mandatory or
    /// statutory document makes the row non compliant, any other failure or warning partially
    /// compliant; no applicable outcome is not applicable, and an excluded rank is excluded.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ComplianceTabsTests
    {
        private static ComplianceOutcome Outcome(string signOn, string signOff, bool mandatory = false, bool statutory = false) => new ComplianceOutcome
        {
            OutcomeStatus = new ComplianceOutcomeStatus { SignOnStatus = signOn, SignOffStatus = signOff },
            DocumentType = new ComplianceOutcomeDocumentType { IsMandatory = mandatory, IsStatutory = statutory },
        };

        private static ComplianceCrewListViewModel Judge(CrewServiceStatus service, bool excluded, params ComplianceOutcome[] outcomes)
        {
            var row = new ComplianceCrewListViewModel(new ComplianceCrewList { IsExcludedRnkId = excluded }, NavigationContext.DesignContext());
            row.AddCrewOutcomes(new List<ComplianceOutcome>(outcomes) { null }, new List<ComplianceLookup>());
            row.SetOutComes((int)service);
            row.SetCompliananceFlagsAndCounts();
            row.SetComplianceStatus();
            return row;
        }

        [Fact]
        public void ARowsStatus_FollowsItsWorstApplicableOutcome_AtTheServicesEnd()
        {
            PartTestHost.Program();
            var serving = Judge(CrewServiceStatus.Current, false, Outcome("Compliant", "NonCompliant", mandatory: true), Outcome("NonCompliant", "", statutory: true), Outcome("NonCompliant", null));
            Assert.Equal("NonCompliant", serving.ComplianceStatus);
            Assert.Equal(1, serving.MandatoryNonCompliantCount);
            Assert.Equal(1, serving.StatutoryNonCompliantCount);
            Assert.Equal(2, serving.NonMandatoryNonCompliantCount);

            Assert.Equal("Compliant", Judge(CrewServiceStatus.Booked, false, Outcome("Compliant", "NonCompliant", mandatory: true)).ComplianceStatus);
            Assert.Equal("PartialCompliant", Judge(CrewServiceStatus.Current, false, Outcome("Compliant", "Warning", mandatory: true), Outcome("Compliant", "Compliant")).ComplianceStatus);
            Assert.Equal("NA", Judge(CrewServiceStatus.Current, false, Outcome("NA", "NA")).ComplianceStatus);
            Assert.True(Judge(CrewServiceStatus.Current, false).IsOverallNAVisible);
            Assert.Equal("CrewExcluded", Judge(CrewServiceStatus.Current, true, Outcome("NonCompliant", "NonCompliant", mandatory: true)).ComplianceStatus);
        }

        [Fact]
        public async Task TheComplianceTab_ListsTheVesselsOnboardCrew_OfficersFirstByRank_AndNumbersThem()
        {
            const string crew = "[{\"CrewId\":\"R1\",\"RankSequenceNumber\":5,\"ServiceActiveStatusId\":17},{\"CrewId\":\"O1\",\"RankSequenceNumber\":9,\"IsCategoryOfficer\":true,\"ServiceActiveStatusId\":17},"
                + "{\"CrewId\":\"O2\",\"RankSequenceNumber\":2,\"IsCategoryOfficer\":true,\"ServiceActiveStatusId\":18}]";
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetCrewListForCompliance" ? Tuple.Create(200, crew) : Tuple.Create(404, "")))
            {
                PartTestHost.Program().Container.RegisterInstance(new Mock<IUserSession>().Object);
                var context = NavigationContext.DesignContext();
                var tab = new ComplianceTabViewModel(context);
                tab.Initialise();
                tab.Refresh(new UserVesselHierarchyItem(context, null, new UserMenuItem { Identifier = "V1", DisplayText = "PHOENIX" }));

                Assert.True(await PartTestHost.Until(() => tab.ComplianceList.Count == 2));
                await PartTestHost.Settle(api);
                Assert.Equal(new[] { "O1", "R1" }, tab.ComplianceList.Select(x => x.CrewId));
                Assert.Equal(new[] { 1, 2 }, tab.ComplianceList.Select(x => x.SrNo));
                Assert.Contains("\"VesselId\":\"V1\"", api.Requests.Single(r => r.Path.EndsWith("/GetCrewListForCompliance")).Body);
                await PartTestHost.Settle(api);
            }
        }
    }
}
