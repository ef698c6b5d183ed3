using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel;
using EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.DashboardSSTechnicalManager
{
    /// <summary>
    /// The office doc maintainer: a month's office doc values come from the technical manager API
    /// (here on 127.0.0.1), each office once and pinned to the first of the month; with no months
    /// to offer, a picked date and Save do nothing.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class OfficeDocMaintainerTests
    {
        [Fact]
        public async Task AMonthsOfficeDocs_LoadedAgain_ListEachOfficeOnce_OnTheFirstOfTheMonth()
        {
            var offices = "[{\"OfficeId\":\"O1\",\"DOCValue\":3},{\"OfficeId\":\"O2\"}]";
            using (var api = new LocalApi(r => r.Path.Contains("/getOfficeDocList/") ? Tuple.Create(200, offices) : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var list = new OfficeDocSummaryCollectionViewModel(NavigationContext.DesignContext(), new DateTime(2024, 3, 17));

                await list.RefreshItems(CancellationToken.None);
                await list.RefreshItems(CancellationToken.None);

                Assert.Equal(new[] { "O1", "O2" }, list.Select(o => o.OfficeId));
                Assert.All(list, o => Assert.Equal(new DateTime(2024, 3, 1), o.OfficeDocDate));
            }
        }

        [Fact]
        public async Task WithNoMonthsToOffer_APickedDateAndSave_DoNothing()
        {
            using (var api = new LocalApi(r => Tuple.Create(200, "[]")))
            {
                var program = PartTestHost.Program();
                var dialog = new OfficeDocMaintainerDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);
                Assert.True(await PartTestHost.Until(() => api.Requests.Any() && !dialog.IsBusy));

                dialog.SelectedFromDate = new DateTime(2024, 3, 1);
                Assert.Null(dialog.SelectedFromDate);

                var errors = new AsyncVoidErrors();
                errors.Run(() => dialog.SaveCommand.Execute(null));
                Assert.Null(errors.Error);
                Assert.Single(api.Requests);
                program.Dialogs.Verify(d => d.AlertOnUI(It.IsAny<MessageType>(), It.IsAny<object>()), Times.Never);
            }
        }
    }

    /// <summary>
    /// Holds what an async void handler throws, which the program's dispatcher would raise and
    /// the test host would otherwise end on.
    /// </summary>
    internal sealed class AsyncVoidErrors : SynchronizationContext
    {
        public Exception Error { get; private set; }

        public void Run(Action action)
        {
            var previous = Current;
            SetSynchronizationContext(this);
            try
            {
                action();
            }
            finally
            {
                SetSynchronizationContext(previous);
            }
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            try
            {
                d(state);
            }
            catch (Exception e)
            {
                Error = e;
            }
        }
    }
}
