/*
 * Runs the map-RA dialog for the change MOD9 on the "CreateMOC" origin. A risk assessment sent on
 * the messenger token "MOCRiskAssessmentMapped" should add one work-activity row and enable Save.
 * Saving posts to CreateMocRiskAssessment, which the LocalApi records. The test then expects
 * ModIdCreated to announce MOD9 and the mocked dialog service to show a Confirm-type success
 * alert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.MapRA;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace EvraTo.Tests.ManagementOfChange
{
    /// <summary>
    /// Mapping risk assessments to a change just raised: a risk assessment picked for the change is
    /// listed with its highest risk, and saving sends the mapping for the change to the vessel MOC
    /// API; the change is then announced as created.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class RiskAssessmentMappingTests
    {
        private const string SavePath = "/api/v1/VesselMOCAPI/CreateMocRiskAssessment";

        [Fact]
        public async Task APickedRiskAssessment_IsMappedToTheNewChange_AndTheChangeAnnounced()
        {
            using (var api = new LocalApi(r => r.Path == SavePath ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":true}") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                string created = null;
                Messenger.Default.Register<string>(this, "ModIdCreated", id => created = id);
                var context = NavigationContext.DesignContext();
                var dialog = new MOCMapRAMainDialogViewModel();
                // popupOrigin "CreateMOC" marks the path that follows creating a change, after
                // which the change is expected to be announced on ModIdCreated.
                dialog.NavigateTo(new NavigationInfo(context, true), new ManagementOfChangeParameter { ModId = "MOD9", popupOrigin = "CreateMOC", SelectedVessel = new UserMenuItem { Identifier = "V1" } });
                // Nothing is mapped yet, so Save must be disabled.
                Assert.False(dialog.SaveCommand.CanExecute(null));

                var hazard = new MOCHazardDetail { Description = "Hot work near tank", RiskFactorDescription = "3. Medium Risk" };
                // One assessment with one hazard and a max risk of "3. Medium Risk". Its
                // AverageRiskCount of 3 is expected in the body as MaxRiskCount 3.
                Messenger.Default.Send(new MOCRiskAssessmentDetailViewModel(new MOCRiskAssessmentDetail { RagId = "RAG1", WorkActivityId = "WA1", WorkActivityDescription = "Pipe fitting", MaxRiskFactorDescription = "3. Medium Risk", AverageRiskCount = 3, HazardList = new List<MOCHazardDetail> { hazard } }, context), "MOCRiskAssessmentMapped");

                // The single work-activity row shows the assessment's max risk description as its
                // parent risk, and the mapping enables Save.
                Assert.Equal("3. Medium Risk", Assert.Single(dialog.WorkActivityList).ParentriskFactorDescription);
                Assert.True(dialog.SaveCommand.CanExecute(null));
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => created != null));
                var body = api.Requests.Single(r => r.Path == SavePath).Body;
                Assert.Contains("\"ModId\":\"MOD9\"", body);
                Assert.Contains("\"WorkActivityId\":\"WA1\"", body);
                // MaxRiskCount is serialized as a number, so it is matched without quotes.
                Assert.Contains("\"MaxRiskCount\":3", body);
                Assert.Contains("\"Description\":\"Hot work near tank\"", body);
                Assert.Equal("MOD9", created);
                // The success alert here is expected with MessageType.Confirm, unlike the Info
                // alert the add-MOC dialog gives for the same text.
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Confirm, "Management of change created successfully"));
                Messenger.Default.Unregister(this);
                await PartTestHost.Settle(api);
            }
        }
    }
}
