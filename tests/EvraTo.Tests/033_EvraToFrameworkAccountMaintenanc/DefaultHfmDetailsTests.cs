/*
 * Runs the remove command of the default HFM mappings list twice on a selected mapping, D1. The
 * mocked confirmation answers no the first time and yes the second. A LocalApi answers the delete
 * path for D1 with true. The test checks that the delete request is made only after the yes.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.FinancialPosition;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The default HFM mappings: a mapping is removed only when the user answers yes to the
    /// confirmation.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class DefaultHfmDetailsTests
    {
        [Fact]
        public async Task AMapping_IsRemovedOnlyWhenTheUserConfirms()
        {
            using (var api = new LocalApi(r => r.Path == "/api/V2/FinanceAPI/DeleteDefaultHfmDetailById/D1" ? Tuple.Create(200, "true") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var answer = false;
                // The Confirm setup calls the passed callback at once with the current value of
                // answer, so changing the variable changes the reply to the next confirmation.
                program.Dialogs.Setup(d => d.Confirm(It.IsAny<object>(), It.IsAny<Action<bool?>>())).Callback<object, Action<bool?>>((m, closed) => closed(answer));
                var context = NavigationContext.DesignContext();
                var list = new DefaultHfmDetailsCollectionViewModel(context);
                list.SelectedItem = new DefaultHfmResponseViewModel(new DefaultHfmResponse { DhmId = "D1" }, context);

                list.RemoveCommand.Execute(null);
                // Settle is awaited before checking that no delete request was recorded after the
                // no.
                await PartTestHost.Settle(api);
                Assert.DoesNotContain(api.Requests, r => r.Path.EndsWith("/DeleteDefaultHfmDetailById/D1"));

                answer = true;
                list.RemoveCommand.Execute(null);
                // After the yes, Until waits for the delete of D1 to be recorded.
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/DeleteDefaultHfmDetailById/D1"))));
                await PartTestHost.Settle(api);
            }
        }
    }
}
