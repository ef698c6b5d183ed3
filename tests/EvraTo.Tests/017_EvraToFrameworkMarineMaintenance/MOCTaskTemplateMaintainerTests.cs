using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.MOCTaskTemplateMaintainer;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// Adding a sub-task to a template that is not saved yet: the sub-task goes under the task its
    /// number names, and every task of the template goes back to the template's task list.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class MOCTaskTemplateMaintainerTests
    {
        [Fact]
        public async Task ASubTaskAddedToTheSecondTask_GoesBackWithEveryTask()
        {
            PartTestHost.Program();
            var context = NavigationContext.DesignContext();
            var tasks = new[] { "1", "2" }.Select(n => new MOCTaskBreakDownDetailViewModel(new MOCTaskBreakDownDetail { TaskSequenceNumber = n, TaskDescription = "Task " + n }, context)).ToList();
            var parentId = Guid.NewGuid().ToString();
            var owner = new object();
            List<MOCTaskBreakDownDetailViewModel> sent = null;
            Messenger.Default.Register<List<MOCTaskBreakDownDetailViewModel>>(owner, parentId, list => sent = list);
            var dialog = new AddMOCTemplateSubTaskDetailDialogViewModel();
            dialog.NavigateTo(new NavigationInfo(context, true), null);

            // As the template's task list opens it for its second task.
            await dialog.RefreshAsync(new Dictionary<string, object> { { "ParentId", parentId }, { "TaskBreakdownList", tasks }, { "SequenceNo", "2" }, { "ModId", null } });
            Assert.Equal("2.1", dialog.SequenceNumber);
            dialog.TaskDescription = "Close the valve";
            dialog.AddAndCloseButton.Execute(null);

            Assert.Equal(new[] { "1", "2" }, sent.Select(t => t.TaskSequenceNumber));
            Assert.Equal("Close the valve", sent[1].ChildDetail.Single().TaskDescription);
            Messenger.Default.Unregister(owner);
        }
    }
}
