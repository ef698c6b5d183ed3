/*
 * Tests the replication dashboard's office side filter, reminder-mail dialog and fleet vessel
 * drill-down against a local listener that answers by request path and records each request's
 * path, query and body. The view models start most of their service calls without the tests
 * awaiting them, so every test polls with Until before it asserts. Polling is done either on a
 * view model property or on the first call to reach the mocked dialog service. Each test gets its
 * own ProgramServices, with a mocked IModuleService in its container.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Replication;
using EvraTo.DataServices.Shared.Enumerations.Replication;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Replication.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.DashboardReplication
{
    /// <summary>
    /// The replication dashboard against the replication service on 127.0.0.1: the office filter
    /// lists the technical offices under one "Offices" node and filters the dashboard by the office
    /// picked, and the reminder mail goes to the ticked vessels with the user in copy.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ReplicationDashboardTests
    {
        /// <summary>
        /// A new instance per test; its Dialogs mock is where the reminder tests see the alerts
        /// shown after a send.
        /// </summary>
        private readonly ProgramServices _program = new ProgramServices(ProgramServices.Jwt("jwt-1"));

        public ReplicationDashboardTests()
        {
            _program.Container.RegisterInstance(new Mock<IModuleService>().Object);
        }

        /// <summary>
        /// Checks every 50 ms, up to 100 times (about five seconds), and simply returns when time
        /// runs out. A condition that never holds therefore shows up as the next assertion failing,
        /// not as a timeout.
        /// </summary>
        private static async Task Until(Func<bool> done)
        {
            for (var i = 0; i < 100 && !done(); i++) await Task.Delay(50);
        }

        [Fact]
        public async Task TheOfficeFilter_ListsTheOffices_AndFiltersByTheOnePicked()
        {
            // Two offices on one page; the filter shows them as the children of a single root
            // node, in this order.
            const string offices = "{\"Result\":[{\"CompanyId\":\"C1\",\"CompanyName\":\"Athens\"},{\"CompanyId\":\"C2\",\"CompanyName\":\"Hamburg\"}],\"PageNumber\":1,\"PageSize\":1000,\"TotalPages\":1,\"TotalRecords\":2}";
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetTechnicalOfficeListPaged") ? Tuple.Create(200, offices) : Tuple.Create(404, "")))
            {
                var filter = new ReplicationOfficeListingSideViewModel(NavigationContext.DesignContext());
                var applied = 0;
                // Counts ApplyFilterAction calls: each change of SelectedTreeItem should raise it
                // exactly once, giving 1 after Hamburg and 2 after the root.
                filter.ApplyFilterAction = () => applied++;
                // The filter loads its offices on construction without being awaited, so the test
                // waits until the list is set.
                await Until(() => filter.TechnicalOfficeList != null);

                var root = filter.TechnicalOfficeList.Single();
                Assert.True(root.IsMainNode);
                Assert.Equal(new[] { "Athens", "Hamburg" }, root.Children.Select(x => x.CompanyName));
                // The office list is fetched exactly once, with "%" as the request entity.
                Assert.Contains("\"RequestEntity\":\"%\"", api.Requests.Single().Body);

                // Children[1] is Hamburg, so the filter takes C2 as the office id and Hamburg as
                // its name.
                filter.SelectedTreeItem = root.Children[1];
                Assert.Equal("C2", filter.SelectedOfficeId);
                Assert.Equal("Hamburg", filter.SelectedOfficeName);
                Assert.Equal(1, applied);

                // The "Offices" node has no company: picking it clears the filter.
                filter.SelectedTreeItem = root;
                Assert.Null(filter.SelectedOfficeId);
                Assert.Equal(2, applied);
            }
        }

        /// <summary>
        /// Opens the dialog through NavigateTo with the vessel rows as a List under "VesselDetail"
        /// and the mail template under "SelectedCountType". It then sets the address and the
        /// subject, so SendMailCommand depends only on which vessels are ticked.
        /// </summary>
        private static SendCustomReminderMailDialogViewModel ReminderFor(params ReplicationRoomDetailListViewModel[] vessels)
        {
            var dialog = new SendCustomReminderMailDialogViewModel();
            dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), new Dictionary<string, object>
            {
                { "VesselDetail", vessels.ToList() },
                { "SelectedCountType", SupportMailTemplates.VesselWithMissingPackages }
            });
            dialog.Email = "superintendent@example.com";
            dialog.MailSubject = "Missing packages";
            return dialog;
        }

        private static ReplicationRoomDetailListViewModel Vessel(int siteId, bool ticked)
        {
            // The row's IsSelected is its tick; the name is "Vessel " followed by the site id.
            return new ReplicationRoomDetailListViewModel(new ReplicationRoomDetailList { SiteId = siteId, VesselName = "Vessel " + siteId }, NavigationContext.DesignContext(), false) { IsSelected = ticked };
        }

        [Fact]
        public async Task TheReminderMail_GoesToTheTickedVessels_WithTheUserInCopy()
        {
            // The send endpoint answers "true"; every other path answers an empty JSON array, so
            // any other lookup the dialog makes finds nothing.
            using (var api = new LocalApi(r => r.Path.EndsWith("/SendTemplateReminderMail") ? Tuple.Create(200, "true") : Tuple.Create(200, "[]")))
            {
                // Sites 11 and 13 are ticked and 12 is not, so the body is expected to list
                // siteIds 11 and 13, in that order.
                var dialog = ReminderFor(Vessel(11, true), Vessel(12, false), Vessel(13, true));

                Assert.True(dialog.SendMailCommand.CanExecute(null));
                dialog.SendMailCommand.Execute(null);
                // The send runs after Execute returns; the first call on the dialog mock shows
                // that it has finished.
                await Until(() => _program.Dialogs.Invocations.Any());

                var sent = api.Requests.Single(r => r.Path.EndsWith("/SendTemplateReminderMail")).Body;
                Assert.Contains("\"siteIds\":[11,13]", sent);
                Assert.Contains("\"MailCC\":\"superintendent@example.com\"", sent);
                // The placeholder for the vessel name reaches the service as it is written, inside
                // the greeting.
                Assert.Contains("\"MailContext\":\"Dear Captain <@VesselName>,\"", sent);
                _program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Information, "Mail sent successfully"));
            }
        }

        [Fact]
        public async Task TheReminderMail_NeedsATickedVessel_AndReportsAFailedSend()
        {
            // The send endpoint answers "false", which the dialog must report as a warning.
            using (var api = new LocalApi(r => r.Path.EndsWith("/SendTemplateReminderMail") ? Tuple.Create(200, "false") : Tuple.Create(200, "[]")))
            {
                // With no vessel ticked, the command can't run.
                Assert.False(ReminderFor(Vessel(11, false)).SendMailCommand.CanExecute(null));

                ReminderFor(Vessel(11, true)).SendMailCommand.Execute(null);
                await Until(() => _program.Dialogs.Invocations.Any());

                _program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Warning, "Error in sending the mail"));
            }
        }

        [Fact]
        public async Task AFleetsTotalVessels_KeepTheLiveStatusTheServiceGives()
        {
            // V1 comes back not live and V2 live; the dashboard must keep both values as given.
            const string vessels = "[{\"VesselId\":\"V1\",\"IsLiveVessel\":false},{\"VesselId\":\"V2\",\"IsLiveVessel\":true}]";
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetReplRoomFleetVesselList") ? Tuple.Create(200, vessels) : Tuple.Create(404, "")))
            {
                var fleet = new ReplicationRoomFleetListViewModel(new ReplicationRoomFleetList());
                var dashboard = new StartViewModel { ReplicationDashboardFleetList = new SpecialisedObservableCollection<ReplicationRoomFleetListViewModel> { fleet } };

                // The command parameter is a two-item list: the column key "TotalVessel", then the
                // fleet row that was clicked.
                dashboard.ShowVesselFleetsCommand.Execute(new List<object> { "TotalVessel", fleet });
                // The vessel list fills after Execute returns; wait until it holds both vessels.
                await Until(() => dashboard.ReplicationDashboardFleetVesselList.Count == 2);

                Assert.Equal(new[] { false, true }, dashboard.ReplicationDashboardFleetVesselList.Select(v => v.IsLiveVessel));
                // Some request must carry exactly this query, while the vessels shown keep their
                // own live flags (false, true) from the response.
                Assert.Contains(api.Requests, r => r.Query == "?isLiveVessel=False");
            }
        }
    }
}
