/*
 * Drives the verification wizard and its deck step against a LocalApi that chooses each reply by
 * request path and records every request. The first test replaces the crew login dialog with a
 * mock callback that calls the "SaveAction" entry of its parameters with true, so each save goes
 * on as if the crew had logged in. It then reads the recorded bodies in the order they were sent.
 * The second test answers every confirmation through one shared variable, so the same Delete
 * command is declined once and then confirmed. Each test settles the API before the using block
 * disposes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.DigitalVerificationWizards;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// The vessel's event verification wizard: a confirmation saved as a draft and then saved in
    /// full is sent as final the second time; on its deck step a saved navigation synopsis the user
    /// declines to delete stays, and one the user deletes goes to the confirmation flagged deleted.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class VesselVerificationWizardTests
    {
        [Fact]
        public async Task SavingInFullAfterADraft_SendsTheConfirmationAsFinal()
        {
            // Only the save endpoint answers with a successful result. Every other path gets
            // "null", so the wizard's other loads come back empty.
            using (var api = new LocalApi(r => Tuple.Create(200, r.Path.EndsWith("/SaveDigitalVerificationVesselConfirmation") ? "{\"OperationSuccess\":true,\"Result\":true}" : "null")))
            {
                var modules = new Mock<IModuleService>();
                // The mocked module service hands the program a vessel user with crew and rank
                // ids.
                modules.SetupGet(m => m.VesselUserDetail).Returns(new VesselUserMain { CrewId = "C1", RankId = "R1" });
                var program = PartTestHost.Program(modules: modules);
                var navigation = new Mock<INavigationService>();
                // Registers module navigation over the mock, so a dialog the wizard opens through
                // it reaches the NavigateDialog setup below.
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                // The callback casts the parameter object to a dictionary and calls its
                // "SaveAction" entry with true. A parameter of any other shape would make the cast
                // throw.
                navigation.Setup(n => n.NavigateDialog("VoyageReporting", "EventVerificationCrewLoginDialogView", It.IsAny<INavigationContext>(), It.IsAny<object>()))
                    .Callback<string, string, INavigationContext, object>((m, v, c, p) => ((Action<bool>)((Dictionary<string, object>)p)["SaveAction"])(true));
                var wizard = new VesselDigitalVerificationWithReportWizardViewModel(NavigationContext.DesignContext(), () => { }, () => { });
                await wizard.RefreshAsync(new VoyageListParameter { VesselId = "V1", SpaId = "S1", PosId = "P1" });
                wizard.IsAcknowledgeChecked = true;
                wizard.MasterComment = "Checked against the log.";

                // The test waits for the success message before the full save. This fixes the
                // order of the two requests, so sent[0] is the draft and sent[1] the final save.
                wizard.SaveAsDraftCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Event verified successfully."))));
                wizard.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => api.Requests.Count(r => r.Path.EndsWith("/SaveDigitalVerificationVesselConfirmation")) == 2));
                var sent = api.Requests.Where(r => r.Path.EndsWith("/SaveDigitalVerificationVesselConfirmation")).Select(r => r.Body).ToList();
                // The same confirmation is sent twice, and only the IsDraftMode flag tells the two
                // requests apart.
                Assert.Contains("\"IsDraftMode\":true", sent[0]);
                Assert.Contains("\"IsDraftMode\":false", sent[1]);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task DeletingASavedSynopsis_KeepsItWhenDeclined_AndSendsItDeletedWhenConfirmed()
        {
            // Only the synopsis lookup returns data: one saved synopsis, N1, for position P1 and
            // passage S1.
            using (var api = new LocalApi(r => Tuple.Create(200, r.Path.EndsWith("/GetSeaPassageNoonSynopsisDetails")
                ? "[{\"SpnId\":\"N1\",\"PosId\":\"P1\",\"SpaId\":\"S1\",\"Comment\":\"Heavy weather\"}]" : "null")))
            {
                var program = PartTestHost.Program();
                // The Confirm callback reads answer each time it runs, so setting it later changes
                // the reply to the next confirmation.
                bool? answer = false;
                program.Dialogs.Setup(d => d.Confirm(It.IsAny<object>(), It.IsAny<Action<bool?>>())).Callback((object m, Action<bool?> closed) => closed(answer));
                // The deck step writes its synopses into this shared confirmation request when
                // SetSave is called.
                var shared = new VerificationWizardSharedData { VesselId = "V1", PosId = "P1", SpaId = "S1", VesselConfirmationRequest = new DigitalVerificationVesselConfirmationRequest() };
                var deck = new VesselDigitalVerificationDeckWizardStepViewModel(NavigationContext.DesignContext(), () => { }, shared);
                await deck.GetDataAsync();
                // Delete acts on the selected synopsis, so the single loaded row is selected
                // first.
                deck.NavigationSynopsisList.SelectedItem = deck.NavigationSynopsisList.Single();

                deck.DeleteCommand.Execute(null);
                // After a declined confirmation the count is still 1 and the row is not flagged.
                Assert.Equal(1, deck.NavigationSynopsisCount);
                Assert.False(deck.NavigationSynopsisList.Single().IsDeleted);

                answer = true;
                deck.DeleteCommand.Execute(null);
                // SetSave copies the synopses into the shared request. The confirmed row is left
                // out of the count (0) but still goes into the request with IsDeleted set.
                deck.SetSave();
                Assert.Equal(0, deck.NavigationSynopsisCount);
                var sent = Assert.Single(shared.VesselConfirmationRequest.NavigationSynopsisDetails);
                Assert.Equal("N1", sent.SpnId);
                Assert.True(sent.IsDeleted);
                await PartTestHost.Settle(api);
            }
        }
    }
}
