using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation;
using EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance;
using EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance.PassFailActionDialog;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using Moq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EvraTo.Tests.CompanyMaintainer
{
    /// <summary>
    /// Passing vetting questions during company validation: the dialog asks whether the request's
    /// status will change, sends the titles with the approver's note, and hands the result to the
    /// compliance list; a failed call is reported instead. A company note whose edit was cancelled
    /// is added as a new note, and a title refreshed while a status filter is ticked keeps the
    /// titles that filter hides.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CompanyValidationTests
    {
        /// <summary>
        /// Paths the local API answers. The tests also find the request bodies by these paths.
        /// </summary>
        private const string PassPath = "/api/CompanyMaintainer/PassFailVettingTitle/";
        private const string StatusPath = "/api/CompanyMaintainer/CheckVettingStatusUpdateToSignOff/";
        private const string NotesPath = "/api/CompanyMaintainer/GetCmpNotesByCmpId/C1";
        private const string SaveNotePath = "/api/CompanyMaintainer/AddEditCompanyNoteDetails/";
        private const string TitlesPath = "/api/CompanyMaintainer/GetCompanyVettingDetailsV2/";

        /// <summary>
        /// Opens the pass dialog for one title (T1 of request VR1) being passed, not the pass-all
        /// case. It waits until the dialog has loaded, and `closed` runs when the dialog closes.
        /// </summary>
        private static async Task<ApproverPassDialogViewModel> OpenPassDialog(Action closed)
        {
            var dialog = new ApproverPassDialogViewModel();
            dialog.Closed += (s, e) => closed();
            dialog.NavigateTo(new NavigationInfo(CompanyMaintainerTestHost.DialogContext(), true), new Dictionary<string, object>
            {
                { "VettingPassFailRequest", new List<VettingTitleUpdateRequest> { new VettingTitleUpdateRequest { VettingRequestId = "VR1", VettingTitleId = "T1", IsVettingTitlePass = true } } },
                { "IsForFailPassAll", false },
            });
            Assert.True(await CompanyMaintainerTestHost.Until(() => dialog.IsDataLoaded));
            return dialog;
        }

        [Fact]
        public async Task PassingAQuestion_SendsTheNote_AndHandsTheResultToTheList()
        {
            using (var api = new LocalApi(r =>
                r.Path == StatusPath ? Tuple.Create(200, "true")
                : r.Path == PassPath ? Tuple.Create(200, "{\"IsActionSuccess\":true}")
                : Tuple.Create(404, "")))
            {
                CompanyMaintainerTestHost.Program();
                PassActionParameter handed = null;
                // A private object is the recipient, so unregistering it removes only this test's
                // handler.
                var listener = new object();
                Messenger.Default.Register<EntityChangedMessage<PassActionParameter>>(listener, m => handed = m.Entity);
                try
                {
                    var closed = false;
                    var dialog = await OpenPassDialog(() => closed = true);
                    // The status-check call answers true, which sets this flag and the save prompt
                    // below.
                    Assert.True(await CompanyMaintainerTestHost.Until(() => dialog.IsRequestStatusGoingToChange));
                    Assert.Equal("You are about to pass the vetting question. Click on Save to continue.", dialog.LabelText);

                    dialog.Note = "Certificate checked";
                    dialog.SaveCommand.Execute(null);

                    Assert.True(await CompanyMaintainerTestHost.Until(() => closed && handed != null));
                    // The body is a JSON array holding one update per selected title. There is
                    // only one here.
                    var sent = (JObject)JArray.Parse(api.Requests.Single(r => r.Path == PassPath).Body).Single();
                    Assert.Equal("T1", (string)sent["VettingTitleId"]);
                    Assert.Equal("Certificate checked", (string)sent["NoteDescription"]);
                    Assert.True(handed.ActionResult.IsActionSuccess);
                    Assert.True(handed.ActionResult.IsRequestStatusGoingToChange);
                    Assert.Equal(new[] { "T1" }, handed.SelectedTitleIds);
                }
                finally
                {
                    Messenger.Default.Unregister(listener);
                }
            }
        }

        [Fact]
        public async Task AFailedPass_IsReported()
        {
            // Only the pass call fails (500); every other path, the status check included, answers
            // "false".
            using (var api = new LocalApi(r => r.Path == PassPath ? Tuple.Create(500, "{\"Message\":\"Server error\"}") : Tuple.Create(200, "false")))
            {
                var program = CompanyMaintainerTestHost.Program();
                var closed = false;
                var dialog = await OpenPassDialog(() => closed = true);

                dialog.SaveCommand.Execute(null);

                Assert.True(await CompanyMaintainerTestHost.Until(() => closed));
                // The mocked dialog manager proves the failure alert was raised after the dialog
                // closed.
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Fail, "Unable to pass title."));
            }
        }

        [Fact]
        public async Task ANoteWhoseEditWasCancelled_IsAddedAsANewNote()
        {
            using (var api = new LocalApi(r =>
                r.Path == NotesPath ? Tuple.Create(200, "[{\"NoteIdentifier\":\"N1\",\"NoteDescription\":\"Old\",\"UserId\":\"U1\"}]")
                : r.Path == SaveNotePath ? Tuple.Create(200, "true")
                : Tuple.Create(404, "")))
            {
                var program = CompanyMaintainerTestHost.Program();
                var session = new Mock<IUserSession>();
                // The current user is U1, the same user who wrote note N1, so the note can be
                // edited.
                session.Setup(s => s.GetCurrentUser()).ReturnsAsync(new User { UserId = "U1" });
                program.Container.RegisterInstance(session.Object);
                var tab = new CompanyMaintainerNoteTabViewModel(NavigationContext.DesignContext());
                tab.Initialise();
                tab.Refresh(new CompanyMaintainerParameterWrapper { Entity = new VettingApproverSummary { CmpId = "C1" } });
                Assert.True(await CompanyMaintainerTestHost.Until(() => tab.NotesDetail.Count == 1 && !tab.IsBusy));

                // Starting and then cancelling an edit of N1 must not leave N1 as the note being
                // saved.
                tab.EditNoteCommand.Execute(tab.NotesDetail[0]);
                tab.CancelNoteCommand.Execute(null);
                tab.NoteText = "New note";
                tab.AddNoteCommand.Execute(null);

                Assert.True(await CompanyMaintainerTestHost.Until(() => api.Requests.Any(r => r.Path == SaveNotePath)));
                var sent = JObject.Parse(api.Requests.Single(r => r.Path == SaveNotePath).Body);
                Assert.Equal("New note", (string)sent["NotesDescrption"]);
                // An empty identifier makes the save add a note instead of overwriting N1.
                Assert.True(string.IsNullOrEmpty((string)sent["NoteIdentifier"]));
            }
        }

        [Fact]
        public async Task ATitleRefreshedUnderAFilter_KeepsTheHiddenTitlesAndTheirCounts()
        {
            // T1 is pending ("P") and T2 completed ("C"), which gives one completed title in the
            // tab counts.
            using (var api = new LocalApi(r => r.Path == TitlesPath
                ? Tuple.Create(200, "[{\"VettingTitleId\":\"T1\",\"VettingTitleStatusShortCode\":\"P\",\"VettingTitleStatusId\":\"GLAS00000013\"},{\"VettingTitleId\":\"T2\",\"VettingTitleStatusShortCode\":\"C\",\"VettingTitleStatusId\":\"GLAS00000015\"}]")
                : Tuple.Create(404, "")))
            {
                CompanyMaintainerTestHost.Program();
                var titles = new CompanyMaintainerComplianceCollectionViewModel("C1", "VR1", "GLAS00000009", "Acme", true, new User { UserId = "U1" }, NavigationContext.DesignContext(), null);
                titles.Refresh();
                Assert.True(await CompanyMaintainerTestHost.Until(() => titles.ComplianceTabCount.CompletedCount == 1));
                // With the pending filter ticked, only T1 is visible.
                titles.Pending = true;
                Assert.Equal(new[] { "T1" }, titles.Select(x => x.Entity.VettingTitleId));

                // Reloads title T1. The test waits for SelectedItem to be set as the sign that it
                // is done.
                titles.RefreshOnAddDeleteDocument("T1");

                Assert.True(await CompanyMaintainerTestHost.Until(() => titles.SelectedItem != null));
                // The completed count still includes T2, which the filter hides.
                Assert.Equal(1, titles.ComplianceTabCount.CompletedCount);
                titles.Pending = false;
                // Unticking the filter shows that T2 was kept through the refresh.
                Assert.Equal(new[] { "T1", "T2" }, titles.Select(x => x.Entity.VettingTitleId).OrderBy(x => x));
            }
        }
    }
}
