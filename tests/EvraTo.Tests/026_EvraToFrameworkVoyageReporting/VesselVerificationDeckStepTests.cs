using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.DigitalVerificationWizards;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// The deck step of the vessel's event verification: a saved navigation synopsis the user
    /// declines to delete stays, and one the user deletes goes to the confirmation flagged deleted.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class VesselVerificationDeckStepTests
    {
        [Fact]
        public async Task DeletingASavedSynopsis_KeepsItWhenDeclined_AndSendsItDeletedWhenConfirmed()
        {
            using (var api = new LocalApi(r => Tuple.Create(200, r.Path.EndsWith("/GetSeaPassageNoonSynopsisDetails")
                ? "[{\"SpnId\":\"N1\",\"PosId\":\"P1\",\"SpaId\":\"S1\",\"Comment\":\"Heavy weather\"}]" : "null")))
            {
                var program = PartTestHost.Program();
                bool? answer = false;
                program.Dialogs.Setup(d => d.Confirm(It.IsAny<object>(), It.IsAny<Action<bool?>>())).Callback((object m, Action<bool?> closed) => closed(answer));
                var shared = new VerificationWizardSharedData { VesselId = "V1", PosId = "P1", SpaId = "S1", VesselConfirmationRequest = new DigitalVerificationVesselConfirmationRequest() };
                var deck = new VesselDigitalVerificationDeckWizardStepViewModel(NavigationContext.DesignContext(), () => { }, shared);
                await deck.GetDataAsync();
                deck.NavigationSynopsisList.SelectedItem = deck.NavigationSynopsisList.Single();

                deck.DeleteCommand.Execute(null);
                Assert.Equal(1, deck.NavigationSynopsisCount);
                Assert.False(deck.NavigationSynopsisList.Single().IsDeleted);

                answer = true;
                deck.DeleteCommand.Execute(null);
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
