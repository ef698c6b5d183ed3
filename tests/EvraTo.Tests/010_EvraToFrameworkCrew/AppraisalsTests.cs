/*
 * Exercises the crew appraisals tab against a stub crewing API keyed on crew C1. The first test
 * loads three appraisals, narrows the selection to the last two and confirms the delete through a
 * dialog mock that always answers yes. It then checks the posted id list and the success message.
 * The second test sets an appraisal type filter and sends an entity changed message on the tab's
 * navigation context. It checks that the reload this triggers keeps the filter. Each test waits
 * for the asynchronous load before acting and settles the stub API before it leaves.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.Performance;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A crew member's appraisals: the tab lists the crew's appraisals, deleting the chosen ones,
    /// once confirmed, sends their ids and tells the user, and the appraisal type the user chose
    /// still filters the list when it reloads after an edit.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AppraisalsTests
    {
        [Fact]
        public async Task TheCrewsAppraisalsAreListed_AndTheChosenOnesAreDeleted()
        {
            // The appraisal list is matched by path prefix, so anything after the crew id still
            // answers; the delete path answers true and all other paths null.
            using (var api = new LocalApi(r => r.Path.StartsWith("/api/v1/CrewingAPI/GetCrewAppraisalDetails/C1") ? Tuple.Create(200, "[{\"AppraisalId\":\"A1\"},{\"AppraisalId\":\"A2\"},{\"AppraisalId\":\"A3\"}]")
                : r.Path.EndsWith("/DeleteCrewAppraisalDetail") ? Tuple.Create(200, "true") : Tuple.Create(200, "null")))
            {
                var program = PartTestHost.Program();
                // Confirm is stubbed to call its answer callback with true at once, so the delete
                // goes ahead without any user input.
                program.Dialogs.Setup(d => d.Confirm(It.IsAny<object>(), It.IsAny<Action<bool?>>())).Callback<object, Action<bool?>>((m, answer) => answer(true));
                var tab = new AppraisalsViewModel(NavigationContext.DesignContext());
                tab.Refresh(new BaseScrollItem<CrewWorkingList>(new CrewWorkingList { CrewId = "C1" }));
                var appraisals = tab.AppraisalsCollectionViewModel;
                Assert.True(await PartTestHost.Until(() => appraisals.Count == 3));
                await PartTestHost.Settle(api);
                Assert.Equal("A1", appraisals.SelectedItem.AppraisalId);

                // A2 and A3 become the selected items, and the delete acts on them, so A1 stays
                // out of the request.
                appraisals.SelectedItemsChanged(new ObservableCollection<CrewAppraisalPreviewViewModel>(appraisals.Skip(1)));
                var delete = appraisals.ContextMenu.Single(m => m.Label == "Delete").Command;
                Assert.True(delete.CanExecute(null));
                delete.Execute(null);
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Success! Appraisal(s) deleted successfully."))));
                // The body is a JSON array of the selected ids in list order: A2, then A3.
                Assert.Equal("[\"A2\",\"A3\"]", api.Requests.Single(r => r.Path.EndsWith("/DeleteCrewAppraisalDetail")).Body);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task TheChosenAppraisalType_StillFiltersTheList_AfterAnEditReloadsIt()
        {
            // The two appraisals carry different types, VMS and External, so choosing one type
            // leaves exactly one row.
            using (var api = new LocalApi(r => r.Path.StartsWith("/api/v1/CrewingAPI/GetCrewAppraisalDetails/C1") ? Tuple.Create(200, "[{\"AppraisalId\":\"A1\",\"AppraisalType\":\"VMS\"},{\"AppraisalId\":\"A2\",\"AppraisalType\":\"External\"}]") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var tab = new AppraisalsViewModel(context);
                tab.Refresh(new BaseScrollItem<CrewWorkingList>(new CrewWorkingList { CrewId = "C1" }));
                var appraisals = tab.AppraisalsCollectionViewModel;
                Assert.True(await PartTestHost.Until(() => appraisals.Count == 2));
                appraisals.AppraisalType = AppraisalType.External;
                Assert.Equal(new[] { "A2" }, appraisals.Select(a => a.AppraisalId));

                // The message uses the id of the context the tab was built with; the test expects
                // it to start a second list request.
                Messenger.Default.Send(new EntityChangedMessage<CrewAppraisalMain>(new CrewAppraisalMain { AppraisalId = "A2" }, ChangeTypes.Modified, context.ID));

                // The reload counts as finished only once a second list request has gone out and
                // the collection is no longer busy; checking earlier could catch the list
                // mid-load.
                Assert.True(await PartTestHost.Until(() => api.Requests.Count(r => r.Path.Contains("/GetCrewAppraisalDetails/")) == 2 && !appraisals.IsBusy));
                // Still only A2: the External type chosen before the reload keeps filtering the
                // reloaded rows.
                Assert.Equal(new[] { "A2" }, appraisals.Select(a => a.AppraisalId).ToArray());
                await PartTestHost.Settle(api);
            }
        }
    }
}
