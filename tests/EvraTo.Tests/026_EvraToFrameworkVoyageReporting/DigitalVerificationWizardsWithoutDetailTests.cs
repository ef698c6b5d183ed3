/*
 * Opens the office verification wizard and the verification history wizard for an event that has
 * no verification request. Every stubbed request returns a JSON null body. RefreshAsync is awaited
 * on each wizard with the same vessel, passage and port-call ids. Both wizards must build two
 * steps and stand on their deck step, with no verification detail list.
 */
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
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
    /// The office verification wizard and the verification history wizard of an event that has no
    /// verification request yet (no DVR id, so no verification detail is loaded) still open on
    /// their deck step, with no verification attributes.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class DigitalVerificationWizardsWithoutDetailTests
    {
        [Fact]
        public async Task AnEventWithoutVerificationDetail_OpensBothWizardsOnTheDeckStep()
        {
            // Every request gets a JSON null body, so no verification data is ever loaded.
            using (var api = new LocalApi(r => Tuple.Create(200, "null")))
            {
                var program = PartTestHost.Program();
                var session = new Mock<IUserSession>();
                session.Setup(s => s.GetCurrentUser()).ReturnsAsync(new User { UserId = "U7", UserName = "jsmith" });
                // Both wizards find the mocked user session through the program's container.
                program.Container.RegisterInstance(session.Object);
                // The parameter carries no DVR id, only vessel, passage and port-call ids.
                var parameter = new VoyageListParameter { VesselId = "V1", SpaId = "S1", PosId = "P1" };

                var office = new OfficeDigitalVerificationWithReportWizardViewModel(NavigationContext.DesignContext(), () => { }, () => { });
                // Awaiting RefreshAsync lets the checks below run with no polling.
                await office.RefreshAsync(parameter);
                Assert.Equal(2, office.Steps.Count);
                var officeDeck = Assert.IsType<OfficeDigitalVerificationDeckWizardStepViewModel>(office.CurrentStep);
                // The deck step has no verification attributes, so its list stays null rather than
                // empty.
                Assert.Null(officeDeck.DigitalVerificationDetailList);
                // Without verification history, the shared data hides the previous-history
                // command.
                Assert.False(office.SharedData.ShowViewPreviousHistoryCommand);

                var history = new VerificationHistoryWithReportWizardViewModel(NavigationContext.DesignContext());
                await history.RefreshAsync(parameter);
                // The history wizard likewise builds two steps and opens on its deck step.
                Assert.Equal(2, history.Steps.Count);
                Assert.IsType<VerificationHistoryDeckWizardStepViewModel>(history.CurrentStep);
                await PartTestHost.Settle(api);
            }
        }
    }
}
