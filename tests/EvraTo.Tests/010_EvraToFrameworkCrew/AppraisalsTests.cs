using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.Performance;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A crew member's appraisals: the tab lists the crew's appraisals, and deleting the chosen
    /// ones, once confirmed, sends their ids and tells the user.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AppraisalsTests
    {
        [Fact]
        public async Task TheCrewsAppraisalsAreListed_AndTheChosenOnesAreDeleted()
        {
            using (var api = new LocalApi(r => r.Path.StartsWith("/api/v1/CrewingAPI/GetCrewAppraisalDetails/C1") ? Tuple.Create(200, "[{\"AppraisalId\":\"A1\"},{\"AppraisalId\":\"A2\"},{\"AppraisalId\":\"A3\"}]")
                : r.Path.EndsWith("/DeleteCrewAppraisalDetail") ? Tuple.Create(200, "true") : Tuple.Create(200, "null")))
            {
                var program = PartTestHost.Program();
                program.Dialogs.Setup(d => d.Confirm(It.IsAny<object>(), It.IsAny<Action<bool?>>())).Callback<object, Action<bool?>>((m, answer) => answer(true));
                var tab = new AppraisalsViewModel(NavigationContext.DesignContext());
                tab.Refresh(new BaseScrollItem<CrewWorkingList>(new CrewWorkingList { CrewId = "C1" }));
                var appraisals = tab.AppraisalsCollectionViewModel;
                Assert.True(await PartTestHost.Until(() => appraisals.Count == 3));
                Assert.Equal("A1", appraisals.SelectedItem.AppraisalId);

                appraisals.SelectedItemsChanged(new ObservableCollection<CrewAppraisalPreviewViewModel>(appraisals.Skip(1)));
                var delete = appraisals.ContextMenu.Single(m => m.Label == "Delete").Command;
                Assert.True(delete.CanExecute(null));
                delete.Execute(null);
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Success! Appraisal(s) deleted successfully."))));
                Assert.Equal("[\"A2\",\"A3\"]", api.Requests.Single(r => r.Path.EndsWith("/DeleteCrewAppraisalDetail")).Body);
                await PartTestHost.Settle(api);
            }
        }
    }
}
