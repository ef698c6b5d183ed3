/*
 * One test opens the task status dialog for two tasks, picks a status and remarks, saves, and
 * checks the single update request and the message the user is shown. The signed-in user comes
 * from a mocked session put in the program's container, and the local API answers true only to the
 * recipient status update and null to everything else.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.TaskManager;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// The task manager's status update: the dialog offers the task statuses, one must be chosen,
    /// and every chosen task is sent with it and the remarks, and the user told. (The offer to
    /// notify a seafarer's mobile app asks through a WPF dialog, which does not run here.)
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class UpdateTaskStatusTests
    {
        [Fact]
        public async Task TheChosenTasks_TakeTheStatusAndRemarks()
        {
            using (var api = new LocalApi(r => Tuple.Create(200, r.Path.EndsWith("/UpdateUTRecipientStatus") ? "true" : "null")))
            {
                var program = PartTestHost.Program();
                var session = new Mock<IUserSession>();
                // The session is registered before the dialog is created, so it is already in the
                // container when the dialog is built.
                session.Setup(u => u.GetCurrentUser()).ReturnsAsync(new User { UserId = "U9" });
                program.Container.RegisterInstance(session.Object);
                var context = NavigationContext.DesignContext();
                // Each task's recipient id is "R" plus its task id, so T1 is sent with RT1 and T2
                // with RT2.
                var tasks = new[] { "T1", "T2" }.Select(id => new UserTaskDetailsViewModel(new UserTaskDetails { TaskId = id, RecipientId = "R" + id, UserAssigneeType = AssigneeType.AddToMe }, context)).ToList();
                var dialog = new UpdateTaskStatusDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(context, true), tasks);
                // One validation rule appearing shows the dialog has loaded; with no status chosen
                // yet, validation fails.
                Assert.True(await PartTestHost.Until(() => dialog.ValidationRules.Count == 1));
                Assert.False(dialog.Validate());

                // The "Awaiting Approval" status is the one sent as RecipientStatusId 40 below.
                dialog.SelectedStatus = dialog.StatusList.Single(s => s.Description == "Awaiting Approval");
                dialog.Remarks = "Chased";
                dialog.SaveCommand.Execute(null);

                // The success message goes through the program's mocked dialogs, so the test looks
                // for it among the recorded call arguments.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Task status updated successfully."))));
                var update = api.Requests.Single(r => r.Path.EndsWith("/UpdateUTRecipientStatus")).Body;
                // Both tasks travel in one request body, each with the chosen status, and the
                // remarks go in as RecipientNotes.
                Assert.Contains("{\"TaskId\":\"T1\",\"RecipientId\":\"RT1\",\"RecipientStatusId\":40,\"RecipientNotes\":\"Chased\"", update);
                Assert.Contains("\"TaskId\":\"T2\",\"RecipientId\":\"RT2\",\"RecipientStatusId\":40", update);
                await PartTestHost.Settle(api);
            }
        }
    }
}
