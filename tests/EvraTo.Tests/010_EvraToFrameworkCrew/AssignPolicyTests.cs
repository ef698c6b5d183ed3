/*
 * Drives the assign policy dialog against a stub crewing API and a mocked session whose settings
 * give Q as the access code character and 4 as the length. The first test loads five policies for
 * crew C1. H1 carries the crew's id, is not yet agreed and shows as assigned. H2 to H4 are active
 * and available, and the inactive H5 is left out. Ticking H2's category selects H2 and H3, adding
 * moves them across, and saving posts H1 to H3 with the access code. The second test answers every
 * list with an empty array and checks that the dialog then fetches the assigned policy
 * notification email template.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.Documents;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// Assigning policies to a crew member: with the default template the crew's open policies are
    /// assigned and the active unassigned ones available; ticking a category selects its rows, and
    /// saving sends the assigned policies with an access code made from the settings. A new
    /// assignment with nothing assigned yet asks for the first-time email.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AssignPolicyTests
    {
        /// <summary>
        /// The first test finds the save request by this exact path.
        /// </summary>
        private const string SavePath = "/api/v1/CrewingAPI/SavePolicyHeaders";

        [Fact]
        public async Task TickingACategory_SelectsItsPolicies_AndSaveSendsThemWithTheCrewsOpenOnes()
        {
            // Categories: K1 holds H1, K2 holds H2 and H3, and K3 holds H4 and H5. H5 is the only
            // inactive header.
            const string policies = "[{\"CrewId\":\"C1\",\"PolicyHeaderId\":\"H1\",\"PolicyCategoryId\":\"K1\",\"IsPolicyAgreed\":false,\"IsPolicyHeaderActive\":true},"
                + "{\"PolicyHeaderId\":\"H2\",\"PolicyCategoryId\":\"K2\",\"IsPolicyHeaderActive\":true},{\"PolicyHeaderId\":\"H3\",\"PolicyCategoryId\":\"K2\",\"IsPolicyHeaderActive\":true},"
                + "{\"PolicyHeaderId\":\"H4\",\"PolicyCategoryId\":\"K3\",\"IsPolicyHeaderActive\":true},{\"PolicyHeaderId\":\"H5\",\"PolicyCategoryId\":\"K3\",\"IsPolicyHeaderActive\":false}]";
            // Policies come back only when the body names C1; other crews get an empty list. The
            // exact path checks come before the GetCrew prefix check, because that prefix also
            // matches the policy list path and would answer it with null.
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetCrewListOfPolicies" ? Tuple.Create(200, r.Body.Contains("\"C1\"") ? policies : "[]")
                : r.Path.Contains("GetTableAttributesByName") ? Tuple.Create(200, "[{\"BitValue\":4,\"AttributeName\":\"Managed\"}]")
                : r.Path == SavePath ? Tuple.Create(200, "true") : r.Path.EndsWith("GetCrewPolicyTemplates") || r.Path.EndsWith("GetCrewNextVesselDetails") ? Tuple.Create(200, "[]")
                : r.Path.StartsWith("/api/v1/CrewingAPI/GetCrew") ? Tuple.Create(200, "null") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var session = new Mock<IUserSession>();
                session.Setup(s => s.GetGlobalSettings()).ReturnsAsync(new GlobalSettings { PolicyAssignmentAccessCodeCharacters = "Q", PolicyAssignmentAccessCodeLength = 4 });
                program.Container.RegisterInstance(session.Object);
                var dialog = new AssignPolicyDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "CrewId", "C1" }, { "DueDate", DateTime.Today.AddDays(7) } });

                // Three available rows means the load has finished: H5 is dropped for being
                // inactive, and H1 sits on the assigned side.
                Assert.True(await PartTestHost.Until(() => dialog.AvailablePolicies?.Count == 3));
                Assert.Equal(new[] { "H1" }, dialog.AssignedPolicies.Select(p => p.PolicyHeaderId));
                Assert.Equal(new[] { "H2", "H3", "H4" }, dialog.AvailablePolicies.Select(p => p.PolicyHeaderId));
                // No available row is selected yet, so adding cannot run.
                Assert.False(dialog.AddAvailablePoliciesCommand.CanExecute(null));

                // Ticking the group on the first row, H2, selects every row of its category K2: H2
                // and H3, but not H4.
                dialog.AvailablePolicies[0].IsGroupSelected = true;
                Assert.Equal(new[] { true, true, false }, dialog.AvailablePolicies.Select(p => p.IsHeaderSelected));
                dialog.AddAvailablePoliciesCommand.Execute(null);
                // Adding moves the selected rows out of the available list, which leaves only H4.
                Assert.Equal(new[] { "H4" }, dialog.AvailablePolicies.Select(p => p.PolicyHeaderId));
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path == SavePath)));
                var body = api.Requests.Single(r => r.Path == SavePath).Body;
                // The header ids are read from the body in order: the already assigned H1 first,
                // then the added H2 and H3.
                Assert.Equal(new[] { "H1", "H2", "H3" }, Regex.Matches(body, "\"PolicyHeaderId\":\"(H\\d)\"").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value));
                Assert.StartsWith("{\"CrewId\":\"C1\"", body);
                // The character Q repeated to length 4 gives QQQQ. With only one allowed character
                // the code is fixed, so it can be asserted exactly.
                Assert.Contains("\"AccessCode\":\"QQQQ\"", body);
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Assigned policies saved successfully."))));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task ANewAssignmentWithNothingAssignedYet_AsksForTheFirstTimeEmail()
        {
            // Every policy, template and next vessel list answers empty, so the crew has nothing
            // assigned yet.
            using (var api = new LocalApi(r => r.Path.EndsWith("GetCrewListOfPolicies") || r.Path.EndsWith("GetCrewPolicyTemplates") || r.Path.EndsWith("GetCrewNextVesselDetails") ? Tuple.Create(200, "[]")
                : r.Path.Contains("GetTableAttributesByName") ? Tuple.Create(200, "[{\"BitValue\":4,\"AttributeName\":\"Managed\"}]")
                : r.Path.StartsWith("/api/v1/CrewingAPI/GetCrew") ? Tuple.Create(200, "null") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var session = new Mock<IUserSession>();
                session.Setup(s => s.GetGlobalSettings()).ReturnsAsync(new GlobalSettings { PolicyAssignmentAccessCodeCharacters = "Q", PolicyAssignmentAccessCodeLength = 4 });
                program.Container.RegisterInstance(session.Object);
                var dialog = new AssignPolicyDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "CrewId", "C1" }, { "DueDate", DateTime.Today.AddDays(7) } });

                // The recorded requests are read through ToArray, so each query works on a
                // snapshot of the list.
                Assert.True(await PartTestHost.Until(() => api.Requests.ToArray().Any(r => r.Path.Contains("/GetEmailTemplateById/"))));
                // The template is requested by its id in the path, and exactly one such request is
                // expected.
                Assert.EndsWith("/GetEmailTemplateById/AssignedPolicyNotification", api.Requests.ToArray().Single(r => r.Path.Contains("/GetEmailTemplateById/")).Path);
                await PartTestHost.Settle(api);
            }
        }
    }
}
