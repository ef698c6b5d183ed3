/*
 * Tests the shipboard emergency plans tab of a risk assessment and its picker. Open loads every
 * plan from the bookmark call and the plans already linked to assessment RAV1. It waits until
 * exactly one linked plan is counted. The tests then change which plans are linked and run Save,
 * checking what the save call sends or that a failure is alerted. The picker test receives its
 * result through MvvmLight's Messenger under a fixed token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.RiskManager.ViewModel.Start.Data;
using EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment;
using EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment.RiskAssessmentDetails;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace EvraTo.Tests.RiskManager
{
    /// <summary>
    /// The shipboard emergency plans of a risk assessment (registered by ModuleInit as
    /// RiskAssessmentEditShipboardEmergencyPlanView): every plan is offered, the linked ones are
    /// shown as picked, and Save sends the links with the removed ones flagged.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EmergencyPlanTests
    {
        private const string PlansPath = "/api/v2/VesselAPI/GetBookmarkDetail";
        private const string LinkedPath = "/api/v1/VesselAPI/GetRiskAssessmentSEPDetail";
        private const string SavePath = "/api/v1/VesselAPI/SaveRiskAssessmentSEPDetail";

        /// <summary>
        /// Three plans are offered; BKL2 is already linked to RAV1 through link row RVB2.
        /// </summary>
        private const string Plans = "[{\"BklId\":\"BKL1\",\"BklNumber\":\"SEP101\"},{\"BklId\":\"BKL2\",\"BklNumber\":\"SEP102\"},{\"BklId\":\"BKL3\",\"BklNumber\":\"SEP103\"}]";
        private const string Linked = "[{\"RvbId\":\"RVB2\",\"RavId\":\"RAV1\",\"BklId\":\"BKL2\",\"BklNumber\":\"SEP102\"}]";

        private static async Task<RiskAssessmentEditShipboardEmergencyPlanViewModel> Open()
        {
            var plans = new RiskAssessmentEditShipboardEmergencyPlanViewModel();
            plans.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), "RAV1");
            // SEPCount reaching 1 means the linked plan list has loaded.
            Assert.True(await RiskManagerTestHost.Until(() => plans.ShipboardEmergencyPlanList.SEPCount == 1));
            return plans;
        }

        [Fact]
        public async Task TheLinkedPlansShowAsPicked_AndSaveSendsTheChangedLinks()
        {
            using (var api = new LocalApi(r =>
                r.Path == PlansPath ? Tuple.Create(200, Plans)
                : r.Path == LinkedPath ? Tuple.Create(200, Linked)
                : r.Path == SavePath ? Tuple.Create(200, "{\"OperationSuccess\":true}")
                : Tuple.Create(404, "")))
            {
                var program = RiskManagerTestHost.Program();
                var plans = await Open();
                var list = plans.ShipboardEmergencyPlanList;
                // Two of the three plans remain available, because BKL2 is already linked.
                Assert.Equal(2, list.AvailableSEPCount);
                // A linked plan carries IsSEPVisible set to false; setting it back to true unlinks
                // the plan.
                Assert.False(list.Single(x => x.BklId == "BKL2").IsSEPVisible);
                // Save stays disabled while nothing has changed.
                Assert.False(plans.SaveCommand.CanExecute(null));

                var abandonShip = list.Single(x => x.BklId == "BKL3");
                // Clearing the flag and marking the row dirty is how the test links BKL3.
                abandonShip.IsSEPVisible = false;
                abandonShip.IsDirty = true;
                // Setting BKL2's flag back to true unlinks it, and the saved body then carries an
                // RvbDeleted true flag.
                list.Single(x => x.BklId == "BKL2").IsSEPVisible = true;
                Assert.True(plans.SaveCommand.CanExecute(null));
                plans.SaveCommand.Execute(null);

                Assert.True(await RiskManagerTestHost.Alerted(program, MessageType.Success));
                var saved = api.Requests.Single(r => r.Path == SavePath).Body;
                Assert.Contains("\"BklId\":\"BKL2\"", saved);
                Assert.Contains("\"RvbDeleted\":true", saved);
                Assert.Contains("\"BklId\":\"BKL3\"", saved);
                // BKL1 was never touched, so it is left out of the save.
                Assert.DoesNotContain("\"BklId\":\"BKL1\"", saved);
            }
        }

        [Fact]
        public async Task AFailedSave_IsReported()
        {
            // The save call has no case of its own and falls through to the 500 answer.
            using (var api = new LocalApi(r =>
                r.Path == PlansPath ? Tuple.Create(200, Plans)
                : r.Path == LinkedPath ? Tuple.Create(200, Linked)
                : Tuple.Create(500, "{\"Message\":\"Server error\"}")))
            {
                var program = RiskManagerTestHost.Program();
                var plans = await Open();
                var abandonShip = plans.ShipboardEmergencyPlanList.Single(x => x.BklId == "BKL3");
                abandonShip.IsSEPVisible = false;
                abandonShip.IsDirty = true;

                plans.SaveCommand.Execute(null);

                // A failed save is reported as an Error alert.
                Assert.True(await RiskManagerTestHost.Alerted(program, MessageType.Error));
            }
        }

        [Fact]
        public void ThePickerHandsTheTickedPlansBack()
        {
            RiskManagerTestHost.Program();
            List<DummyEntityForPrototype> handedBack = null;
            var recipient = new object();
            // The picker hands its result back through Messenger under this token, so the test
            // registers a recipient for a list of plans.
            Messenger.Default.Register<List<DummyEntityForPrototype>>(recipient, "SelectedShipboardEmergencyPlans", x => handedBack = x);
            var picker = new AddEditShipboardEmergencyPlanViewModel();
            // SEP101 arrives already ticked; SEP102 does not.
            picker.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new List<DummyEntityForPrototype>
            {
                new DummyEntityForPrototype { SEPNumber = "SEP101", IsChecked = true },
                new DummyEntityForPrototype { SEPNumber = "SEP102" }
            });
            // Add is disabled while only the plans that arrived ticked are ticked.
            Assert.False(picker.AddCommand.CanExecute(null));

            picker.ShipboardEmergencyPlanList.Last().IsChecked = true;
            picker.AddCommand.Execute(null);

            // Only the newly ticked SEP102 is handed back, not the already ticked SEP101.
            Assert.Equal(new[] { "SEP102" }, handedBack.Select(x => x.SEPNumber));
            // Messenger.Default is shared by the whole process, so the recipient is removed before
            // the next test runs.
            Messenger.Default.Unregister(recipient);
            picker.Cleanup();
        }
    }
}
