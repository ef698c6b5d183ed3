/*
 * Runs the office complete-task dialog against a local API stub that serves one task's detail and
 * accepts its completion. The first test loads the checklist and the signed-in user and shows that
 * Save sends nothing while the description is blank. It then checks the single save body, the
 * information alert and the refresh message keyed by the parent id. The second test refreshes with
 * the same parameters and links a JSA through the messenger, to see the checklist replaced and the
 * permit list filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.JobSafetyAnalysis;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.CompleteTask;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.OfficeManagementOfChange
{
    /// <summary>
    /// Completing a task of an office change: the task's document checklist comes from the office
    /// MOC API; a completion without a description is not sent; a described completion is sent
    /// for the task as completed by the signed-in user, the user is told, and the change's task
    /// list is told to refresh. A refresh lists the task's rows once, and a JSA linked with a
    /// permit that has no request date brings that permit.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CompleteTaskTests
    {
        /// <summary>
        /// The completion endpoint, used to prove that no request went out for an undescribed Save
        /// and to read the body of the one that did.
        /// </summary>
        private const string SavePath = "/api/v1/OfficeMOCAPI/CompleteOfficeMocTask";

        [Fact]
        public async Task ADescribedCompletion_IsSentForTheTask_AsCompletedByTheUser_AndTheTaskListIsTold()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/OfficeMOCAPI/GetOfficeMocTaskDetailToComplete/MTD1" ? Tuple.Create(200, "{\"MtdId\":\"MTD1\",\"TaskDocumentChecklist\":[{\"MtcId\":\"C1\",\"ChecklistDescription\":\"Procedure updated\"}]}")
                : r.Path == SavePath ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":{\"MtdId\":\"MTD1\"}}") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var session = new Mock<IUserSession>();
                // The dialog reads the user from the container's session, so the mock is
                // registered before the dialog is created; U1 and Ann Lee are expected back in the
                // save body.
                session.Setup(s => s.GetCurrentUser()).ReturnsAsync(new User { UserId = "U1", UserDisplayName = "Ann Lee" });
                program.Container.RegisterInstance(session.Object);
                var told = false;
                // The refresh token is the ParentId passed below followed by
                // RefreshTaskCollection, and the handler stores the bool it is sent.
                Messenger.Default.Register<bool>(this, "TASKS1RefreshTaskCollection", b => told = b);
                var dialog = new OfficeCompleteTaskViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
                {
                    { "ParentId", "TASKS1" }, { "VesselId", "O1" }, { "TaskBreakdownId", "MTD1" }
                });
                // The checklist and the user name arrive asynchronously, so both are awaited
                // before any save.
                Assert.True(await PartTestHost.Until(() => dialog.CheckList?.Count == 1 && dialog.UserName == "Ann Lee"));
                Assert.Equal("Procedure updated", dialog.CheckList[0].Entity.ChecklistDescription);

                dialog.CompletionDate = DateTime.Today;
                dialog.SaveCommand.Execute(null);
                // Gives any asynchronous save time to reach the stub before asserting that nothing
                // was sent.
                await Task.Delay(300);
                Assert.DoesNotContain(api.Requests, r => r.Path == SavePath);

                dialog.CompletionDescription = "Limits published to all offices";
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => told));
                // Messenger.Default is shared across tests, so this test's handler is removed once
                // the message has arrived.
                Messenger.Default.Unregister(this);
                // Single shows there was exactly one save request in all. The Contains checks
                // below match adjacent fields, so they depend on the serialized field order.
                var body = api.Requests.Single(r => r.Path == SavePath).Body;
                Assert.Contains("\"VesselId\":\"O1\",\"MtdId\":\"MTD1\"", body);
                Assert.Contains("\"CompletionRemarks\":\"Limits published to all offices\",\"CompletedBy\":\"U1\",\"CompletedByName\":\"Ann Lee\"", body);
                Assert.Contains("\"MtcId\":\"C1\"", body);
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Information, "Task completed successfully."));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task ARefreshListsTheChecklistOnce_AndAJSALinkedWithAnUndatedPermit_BringsThePermit()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/OfficeMOCAPI/GetOfficeMocTaskDetailToComplete/MTD1"
                ? Tuple.Create(200, "{\"MtdId\":\"MTD1\",\"TaskDocumentChecklist\":[{\"MtcId\":\"C1\"}]}") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var session = new Mock<IUserSession>();
                session.Setup(s => s.GetCurrentUser()).ReturnsAsync(new User { UserId = "U1" });
                program.Container.RegisterInstance(session.Object);
                var parameters = new Dictionary<string, object> { { "ParentId", "TASKS1" }, { "VesselId", "O1" }, { "TaskBreakdownId", "MTD1" } };
                var dialog = new OfficeCompleteTaskViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), parameters);
                Assert.True(await PartTestHost.Until(() => dialog.CheckList?.Count == 1));

                // Refreshing with the same parameters loads the one checklist row again, and
                // Single shows the rows are replaced rather than appended.
                await dialog.RefreshAsync(parameters);
                Assert.Equal("C1", Assert.Single(dialog.CheckList).Entity.MtcId);

                // A JSA response arrives on the token made of the dialog's ID and LinkJSA, with
                // one permit that has no request date.
                Messenger.Default.Send(new JsaJobDetailResponseViewModel(new JsaJobDetailResponse
                {
                    JobId = "J1", JsaPermitList = new List<JSAAttributeDetail> { new JSAAttributeDetail { JslId = "JSL1", PermitNumber = "HW-7" } }
                }, NavigationContext.DesignContext()), dialog.ID + "LinkJSA");
                Assert.Equal("J1", Assert.Single(dialog.JSAList).Entity.JsaId);
                // The permit from the JSA's permit list is added to the dialog's permits.
                Assert.Equal("HW-7", Assert.Single(dialog.PermitList).Entity.PermitNumber);
                await PartTestHost.Settle(api);
            }
        }
    }
}
