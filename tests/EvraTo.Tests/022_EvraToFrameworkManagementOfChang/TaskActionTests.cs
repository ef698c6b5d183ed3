/*
 * Opens the action add/edit dialog for task T1 with a parameter dictionary holding the parent
 * token, the vessel and a new action. The signed-in user U1 comes from a mocked IUserSession in
 * the container. The LocalApi answers the lookup for U1 and the save. Once the dialog has filled
 * the reporter, the test moves the date back a day, saves, and waits for the new MtaId on the
 * parent token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.TaskDetails;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.ManagementOfChange
{
    /// <summary>
    /// Recording an action on a change's task: a new action is dated today and reported by the
    /// signed-in user, and is saved through the vessel MOC API, after which the task's action list
    /// is told the new action.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class TaskActionTests
    {
        private const string SavePath = "/api/v1/VesselMOCAPI/SaveMocTaskAction/True";

        [Fact]
        public async Task ANewAction_IsReportedByTheUser_SavedOnItsTask_AndTheActionListIsTold()
        {
            // Only the user lookup for U1 and the save answer with content; other paths get 404.
            // The save returns MtaId MTA9.
            using (var api = new LocalApi(r => r.Path == "/api/V1/SharedAPI/GetUserSearchResponseById/U1" ? Tuple.Create(200, "{\"UserId\":\"U1\",\"UserName\":\"Ann Lee\"}")
                : r.Path == SavePath ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":{\"MtaId\":\"MTA9\"}}") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var session = new Mock<IUserSession>();
                session.Setup(s => s.GetCurrentUser()).ReturnsAsync(new User { UserId = "U1" });
                program.Container.RegisterInstance(session.Object);
                string told = null;
                // "ACTIONS1" is also passed below as ParentId, and the saved action's id is
                // expected on this token.
                Messenger.Default.Register<string>(this, "ACTIONS1", id => told = id);
                var dialog = new ManageActionAddEditViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
                {
                    { "ParentId", "ACTIONS1" }, { "VesselId", "V1" }, { "SelectedAction", new MocTaskAction { MtdId = "T1" } }
                });

                // The reporter is filled in asynchronously from the session user, so the test
                // polls until it is U1.
                Assert.True(await PartTestHost.Until(() => dialog.SelectedAction?.ReportedByUserId == "U1"));
                Assert.Equal("Add Action", dialog.Title);
                // A new action defaults to today's date. The test then moves it a day back before
                // saving, since the date stays editable.
                Assert.Equal(DateTime.Today, dialog.SelectedAction.ActionDate);
                dialog.SelectedAction.ActionDate = DateTime.Today.AddDays(-1);
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => told != null));
                // Unregistered as soon as the id arrives, so the handler does not remain on the
                // shared messenger if an assertion below fails.
                Messenger.Default.Unregister(this);
                Assert.Equal("MTA9", told);
                var body = api.Requests.Single(r => r.Path == SavePath).Body;
                // VesselId and MtdId are matched as adjacent properties, so this assertion also
                // depends on their order in the serialized body.
                Assert.Contains("\"VesselId\":\"V1\",\"MtdId\":\"T1\"", body);
                Assert.Contains("\"ReportedByUserId\":\"U1\"", body);
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Save, "Action added successfully."));
            }
        }
    }
}
