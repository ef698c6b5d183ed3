/*
 * Exercises the task-escalation view models against a LocalApi that answers only the path each
 * test needs and returns 404 for all others. The first test covers the escalate-details tab,
 * loading its roles and writing back a picked role. The second checks that the risk-assessment
 * details merge an edited assessment with the stored ones. The third covers the escalate
 * navigation screen: an edited escalation is broadcast on the details view model's ID plus "Edit",
 * the escalate command is run, and the recorded save body is inspected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.Escalate;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace EvraTo.Tests.ManagementOfChange
{
    /// <summary>
    /// Escalating a change's task: the escalation offers the office roles of the shared role list
    /// (no vessel roles), starts on the escalation's own role, and records the role the user picks.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EscalationTests
    {
        [Fact]
        public async Task TheEscalation_OffersOfficeRolesOnly_AndRecordsThePickedRole()
        {
            // Master is flagged applicable for vessels and the other two roles are not, so only
            // Base Director and Purchaser should reach the role list, in the order served.
            const string roles = "[{\"RoleIdentifier\":\"Master\",\"RoleName\":\"Master\",\"IsApplicableForVessel\":true},"
                + "{\"RoleIdentifier\":\"BaseDirector\",\"RoleName\":\"Base Director\"},{\"RoleIdentifier\":\"Purchaser\",\"RoleName\":\"Purchaser\"}]";
            using (var api = new LocalApi(r => r.Path == "/api/V1/SharedAPI/GetAllRoleList" ? Tuple.Create(200, roles) : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                // RoleIdentifier "Purchaser" is the role the tab is expected to preselect once the
                // roles load.
                var escalation = new MOCTaskEscalationViewModel(new MOCTaskEscalation { RoleIdentifier = "Purchaser" }, context);
                var tab = new EscalateDetailsTabViewModel(context, escalation, "V1", "MOD1");

                // Refresh starts the role load, and the roles arrive asynchronously, so the next
                // step polls until a role is selected.
                tab.Refresh(escalation);

                Assert.True(await PartTestHost.Until(() => tab.SelectedRole != null));
                Assert.Equal(new[] { "Base Director", "Purchaser" }, tab.RoleList.Select(r => r.RoleName));
                Assert.Equal("Purchaser", tab.SelectedRole.RoleIdentifier);

                // Picking Base Director on the tab must write its name back into the escalation
                // view model, not only into the tab.
                tab.SelectedRole = tab.RoleList[0];

                Assert.Equal("Base Director", escalation.RoleName);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task AnEditedRiskAssessmentEscalation_ShowsEachWorkActivityOnce_WhenItsStoredAssessmentsLoad()
        {
            // The stored summary has the same MrkId and work activity as the edited assessment
            // passed in below. A merge that kept both would therefore list "Hot work" twice.
            const string stored = "[{\"MrkId\":\"MRK1\",\"WorkActivityDescription\":\"Hot work\"}]";
            // The path ends in the escalation's MedId, MED1, which is set on the escalation passed
            // to the details view model.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselMOCAPI/GetEscalationRiskAssessmentSummary/MED1" ? Tuple.Create(200, stored) : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var edited = new MOCRiskAssessmentDetailViewModel(new MOCRiskAssessmentDetail { MrkId = "MRK1", WorkActivityDescription = "Hot work" }, context, false);
                var details = new EscalationRiskAssessmentDetailsViewModel(context, new List<MOCRiskAssessmentDetailViewModel> { edited },
                    new MOCTaskEscalationViewModel(new MOCTaskEscalation { MedId = "MED1" }, context));

                // Waits for an entry that is not the edited view model's own WorkActivity object,
                // which shows the stored load has changed the list. A single entry afterwards
                // means the stored and edited assessments were not both kept.
                Assert.True(await PartTestHost.Until(() => details.WorkActivityList.Any(w => w != edited.WorkActivity)));
                Assert.Single(details.WorkActivityList);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task EscalatingAnEditedRiskAssessmentEscalation_SendsEachAssessmentOnce()
        {
            const string savePath = "/api/v1/VesselMOCAPI/SaveMocTaskEscalation";
            // The type id comes from EnumsHelper.GetKeyValue for EscalationType.RiskAssessment, so
            // the test follows whatever key that enum value carries. The stored escalation already
            // lists MRK1.
            string escalations = "[{\"MedId\":\"MED1\",\"ModId\":\"MOD1\",\"EscalationTypeId\":\"" + EnumsHelper.GetKeyValue(EscalationType.RiskAssessment)
                + "\",\"EscalateRiskAssessmentList\":[{\"MrkId\":\"MRK1\"}]}]";
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselMOCAPI/GetMocTaskEscalation/MOD1" ? Tuple.Create(200, escalations) : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var screen = new EscalateMOCNavigationViewModel();
                screen.NavigateTo(new NavigationInfo(context, true), new ManagementOfChangeParameter { ModId = "MOD1", SelectedVessel = new UserMenuItem { Identifier = "V1", DisplayText = "Evra Star" } });
                // Navigation loads the escalations for MOD1, and the test waits until the details
                // view model has selected one before sending an edit.
                Assert.True(await PartTestHost.Until(() => screen.EscalateDetails?.SelectedEscalate != null));

                // The edited escalation carries MRK1 again, the same assessment the stored
                // escalation already lists, so a send that adds rather than replaces would include
                // it twice.
                var edited = new MOCTaskEscalationViewModel(new MOCTaskEscalation(), context)
                {
                    RiskAssessmentList = new List<MOCRiskAssessmentDetailViewModel> { new MOCRiskAssessmentDetailViewModel(new MOCRiskAssessmentDetail { MrkId = "MRK1" }, context, false) }
                };
                // The test relies on the details view model taking the edit from this token: its
                // own ID followed by "Edit".
                Messenger.Default.Send(edited, screen.EscalateDetails.ID + "Edit");
                screen.EscalateCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path == savePath)));
                var body = api.Requests.First(r => r.Path == savePath).Body;
                // Splitting the body on the MRK1 fragment and skipping the first piece leaves one
                // piece per occurrence. For example, two occurrences split into three pieces, and
                // skipping one leaves two, so Single fails.
                Assert.Single(body.Split(new[] { "\"MrkId\":\"MRK1\"" }, StringSplitOptions.None).Skip(1));
                await PartTestHost.Settle(api);
            }
        }
    }
}
