using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.JobSafetyAnalysis;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.AddMOC;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace EvraTo.Tests.OfficeManagementOfChange
{
    /// <summary>
    /// Adding a task to an office change: the add task dialog shows a links and permits tab
    /// beside the details; a JSA linked there (its permit may have no request date yet) is listed
    /// with its permit, and the task can then be added.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AddTaskLinksTests
    {
        [Fact]
        public async Task TheLinksTab_ListsALinkedJSA_WithItsUndatedPermit_AndTheTaskCanBeAdded()
        {
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var dialog = new AddOfficeTaskDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(context, true), new Dictionary<string, object>
                {
                    { "VesselId", "O1" }, { "VesselName", "London Office" }, { "ParentId", "TASKS1" }, { "ModId", "MOD1" }, { "ChildCount", 0 }, { "IsFromAddEditMOC", false }
                });
                Assert.True(await PartTestHost.Until(() => dialog.Items != null));
                var links = Assert.Single(dialog.Items.OfType<AddOfficeTaskLinksTabViewModel>());
                links.IsSelected = true;
                Assert.True(await PartTestHost.Until(() => links.JSAList != null && links.PermitList != null));

                Messenger.Default.Send(new JsaJobDetailResponseViewModel(new JsaJobDetailResponse
                {
                    JobId = "J1", JsaPermitList = new List<JSAAttributeDetail> { new JSAAttributeDetail { JslId = "JSL1", PermitNumber = "HW-7" } }
                }, context), links.ID + "LinkJSA");

                Assert.Equal("J1", Assert.Single(links.JSAList).Entity.JsaId);
                Assert.Equal("HW-7", Assert.Single(links.PermitList).Entity.PermitNumber);
                Assert.True(dialog.AddCommand.CanExecute(null));
                await PartTestHost.Settle(api);
            }
        }
    }
}
