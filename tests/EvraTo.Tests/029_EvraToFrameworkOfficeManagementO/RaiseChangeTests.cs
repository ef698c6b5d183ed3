/*
 * Runs the add-change dialog against a local API stub for the save endpoint, the type lookup and,
 * for copies, the source change. A new change is submitted once without an approver, then again
 * after an approver arrives through the messenger. The single save body is then checked field by
 * field, along with the created message and the alert. A copy is loaded from its source change and
 * submitted as it is, and its body must carry no change id but must carry the copied people.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.AddMOC;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Moq;
using Xunit;

namespace EvraTo.Tests.OfficeManagementOfChange
{
    /// <summary>
    /// Raising an office change (the add dialog the list's Add opens): the new change is for the
    /// selected office and takes its type from the office MOC API's lookups; it cannot be
    /// submitted without an approver, and once one is picked it is sent for review with the
    /// approver, the user is told it was created and the new change's id is announced. A copy of
    /// a change is raised as a new change with the copied approver and stakeholder.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class RaiseChangeTests
    {
        /// <summary>
        /// Both tests expect exactly one save at this path.
        /// </summary>
        private const string SavePath = "/api/v1/OfficeMOCAPI/AddEditOfficeMOCDetail/True";

        [Fact]
        public async Task ANewChange_NeedsAnApprover_ThenIsSentForReviewForTheOffice_AndAnnouncedAsCreated()
        {
            // The save reply's ModId MOD9 is what the ModIdCreated message must carry, and the
            // lookup offers one type.
            using (var api = new LocalApi(r => r.Path == SavePath ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":{\"ModId\":\"MOD9\",\"VesselId\":\"O1\"}}")
                : r.Path == "/api/v2/OfficeMOCAPI/GetOfficeMOCAttributeLookup" ? Tuple.Create(200, "[{\"MoaId\":\"GLAS00000152\",\"MoaName\":\"Permanent\",\"MoaLookupCode\":\"OfficeMocType\"}]")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                string created = null;
                // Captures the id announced once the change is saved.
                Messenger.Default.Register<string>(this, "ModIdCreated", id => created = id);
                var context = NavigationContext.DesignContext();
                var dialog = new AddNewOfficeMOCDialogViewModel();
                // The selected office gives the change its VesselId O1 and its displayed name.
                dialog.NavigateTo(new NavigationInfo(context, true), new OfficeManagementOfChangeParameter { SelectedVessel = new UserMenuItem { Identifier = "O1", DisplayText = "London Office" } });
                Assert.True(await PartTestHost.Until(() => dialog.TypeList != null && dialog.TypeList.Any()));
                Assert.Equal("London Office", dialog.ManagementOfChangeDetail.VesselName);
                dialog.ManagementOfChangeDetail.Entity.ObjectOfChange = "New purchasing approval limits";
                dialog.SelectedType = dialog.TypeList[0];

                dialog.SubmitForApprovalCommand.Execute(null);
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Error, "Approver is required"));
                // Waits long enough for a save to appear, had the failed submit sent one.
                await Task.Delay(300);
                Assert.DoesNotContain(api.Requests, r => r.Path == SavePath);

                // The approver U7 is delivered on the token made of the dialog's ID and
                // AddVesselResponsibilityUserDetail.
                Messenger.Default.Send(new UserSearchResponseViewModel(new UserSearchResponse { UserId = "U7", UserName = "Bo Ek" }, context), dialog.ID + "AddVesselResponsibilityUserDetail");
                dialog.SubmitForApprovalCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => created != null));
                // Messenger.Default is shared, so the handler is removed once the id has arrived.
                Messenger.Default.Unregister(this);
                var body = api.Requests.Single(r => r.Path == SavePath).Body;
                Assert.Contains("\"VesselId\":\"O1\"", body);
                Assert.Contains("\"ObjectOfChange\":\"New purchasing approval limits\"", body);
                Assert.Contains("\"MoaIdType\":\"GLAS00000152\"", body);
                // A submitted change goes under review, and the status is sent as that status's
                // key value.
                Assert.Contains("\"StatusId\":\"" + MOCStatus.UNDER_REVIEW.GetKeyValue() + "\"", body);
                // The approver becomes an APPROVER row whose TextValue is the user id.
                Assert.Contains("\"MoaId\":\"APPROVER\"", body);
                Assert.Contains("\"TextValue\":\"U7\"", body);
                Assert.Equal("MOD9", created);
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Success, "Office management of change created successfully"));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task ACopiedChange_IsSentAsANewChange_WithTheCopiedApproverAndStakeholder()
        {
            // The source change MOD1 holds an approver row MSA1 for U7 and a stakeholder row MSA2
            // for U8.
            using (var api = new LocalApi(r => r.Path == SavePath ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":{\"ModId\":\"MOD9\",\"VesselId\":\"O1\"}}")
                : r.Path == "/api/v1/OfficeMOCAPI/GetOfficeMocDetail/MOD1" ? Tuple.Create(200, "{\"ModId\":\"MOD1\",\"VesselId\":\"O1\",\"ObjectOfChange\":\"New purchasing approval limits\",\"MoaIdType\":\"GLAS00000152\","
                    + "\"ApproverStakeholderDetail\":[{\"MsaId\":\"MSA1\",\"MoaId\":\"APPROVER\",\"TextValue\":\"U7\"},{\"MsaId\":\"MSA2\",\"MoaId\":\"STAKEHOLDER\",\"TextValue\":\"U8\"}]}")
                : r.Path == "/api/v2/OfficeMOCAPI/GetOfficeMOCAttributeLookup" ? Tuple.Create(200, "[{\"MoaId\":\"GLAS00000152\",\"MoaName\":\"Permanent\",\"MoaLookupCode\":\"OfficeMocType\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                string created = null;
                Messenger.Default.Register<string>(this, "ModIdCreated", id => created = id);
                var dialog = new AddNewOfficeMOCDialogViewModel();
                // Copy mode with a ModId makes the dialog load that change as its source.
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new OfficeManagementOfChangeParameter
                {
                    ModId = "MOD1", IsCopyMode = true, SelectedVessel = new UserMenuItem { Identifier = "O1", DisplayText = "London Office" }
                });
                Assert.True(await PartTestHost.Until(() => dialog.TypeList != null && dialog.TypeList.Any() && dialog.ApproverDetailList != null));
                // The copy starts without an id, so it is saved as a new change.
                Assert.Null(dialog.ManagementOfChangeDetail.ModId);
                dialog.SelectedType = dialog.TypeList[0];

                // No approver is picked here; the copied approver is enough for the submit to go
                // through.
                dialog.SubmitForApprovalCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => created != null));
                Messenger.Default.Unregister(this);
                var body = api.Requests.Single(r => r.Path == SavePath).Body;
                // The null ModId is serialized right before the office id.
                Assert.Contains("{\"ModId\":null,\"VesselId\":\"O1\"", body);
                Assert.Contains("\"TextValue\":\"U7\"", body);
                Assert.Contains("\"TextValue\":\"U8\"", body);
                // The source approver row's MsaId is not carried into the new change.
                Assert.DoesNotContain("MSA1", body);
                await PartTestHost.Settle(api);
            }
        }
    }
}
