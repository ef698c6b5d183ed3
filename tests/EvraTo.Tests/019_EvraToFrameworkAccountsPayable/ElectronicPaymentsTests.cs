/*
 * Checks electronic payment batch processing against a fake accounts API. On opening, the first
 * bank is selected and its payment types are fetched, and the first type is searched for payment
 * files. Selecting files sums their transaction counts, and merging posts the file ids with that
 * type and then shows a message. The second test raises a queue reply on the entity screen while
 * its bank list is still empty.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ElectronicPaymentsBatchProcessing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.AccountsPayable
{
    /// <summary>
    /// Electronic payments batch processing: the first bank and its first payment type are chosen
    /// and searched, the chosen payment files' transactions are summed, and merging sends their
    /// ids with the payment type to the accounts API.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ElectronicPaymentsTests
    {
        [Fact]
        public async Task TheFirstBanksPaymentFiles_AreSearched_AndTheChosenOnesMerged()
        {
            // The first request's path ends in /True. The second bank, B2, has no name.
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetBankDetailsForElectronicPaymentBatchProcess/True" ? Tuple.Create(200, "[{\"AbgId\":\"B1\",\"BankName\":\"Evra Bank\"},{\"AbgId\":\"B2\"}]")
                : r.Path.EndsWith("/GetPaymentTypeById") && Pause() ? Tuple.Create(200, "[{\"BptId\":\"T1\"},{\"BptId\":\"T2\"}]")
                : r.Path.EndsWith("/GetElectronicDetailXMLsToMerge") ? Tuple.Create(200, "{\"TotalRecords\":2,\"TotalPages\":1,\"PageNumber\":1,\"PageSize\":50,\"Result\":[{\"EpxId\":\"E1\",\"NoOfTransaction\":3},{\"EpxId\":\"E2\",\"NoOfTransaction\":5}]}")
                : r.Path.EndsWith("/MergeElectronicPaymentXML") ? Tuple.Create(200, "\"queued\"")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var screen = new ElectronicPaymentsBatchProcessingViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), null);

                Assert.True(await PartTestHost.Until(() => screen.AvailablePayments != null && screen.AvailablePayments.Count == 2));
                // The searched bank is the first bank's name.
                Assert.Equal("Evra Bank", screen.SearchedBank);
                // Payment types are asked for B1, the first bank.
                Assert.Contains("\"AbgId\":\"B1\"", api.Requests.Single(r => r.Path.EndsWith("/GetPaymentTypeById")).Body);
                // The first file search uses T1, the first payment type of that bank.
                Assert.Contains("\"BptId\":\"T1\"", api.Requests.First(r => r.Path.EndsWith("/GetElectronicDetailXMLsToMerge")).Body);
                // Merging is not possible until a file is selected.
                Assert.False(screen.MergeXMLCommand.CanExecute(null));

                screen.AvailablePayments.SelectedItemsChanged(new ObservableCollection<ElectronicPaymentsMergeXMLResponseViewModel>(screen.AvailablePayments));
                // The total is the sum of NoOfTransaction over the selected files: 3 + 5 = 8.
                Assert.Equal(8, screen.TotalTransactionCount);
                screen.MergeXMLCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/MergeElectronicPaymentXML"))));
                // The whole body is compared exactly, so the property names, their order and the
                // "EpxID" casing all count.
                Assert.Equal("{\"EpxID\":[\"E1\",\"E2\"],\"BptId\":\"T1\"}", api.Requests.Single(r => r.Path.EndsWith("/MergeElectronicPaymentXML")).Body);
                // A MessageType.Message dialog follows the "queued" reply.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains(MessageType.Message))));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task AQueueReply_BeforeAnyBankIsListed_LeavesTheEntityScreenWorking()
        {
            // The entity screen asks for banks with /False and gets an empty list. Everything else
            // gets 404.
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetBankDetailsForElectronicPaymentBatchProcess/False" ? Tuple.Create(200, "[]")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                // The notification service is a mock registered by the host, so Mock.Get can raise
                // its event.
                var queue = Mock.Get(program.Container.Resolve<INotificationService>());
                var screen = new EntityElectronicPaymentsBatchProcessingViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), null);

                Assert.True(await PartTestHost.Until(() => screen.BankList != null));
                // The queue reply arrives while no bank exists. The screen must not pick or search
                // a bank.
                queue.Raise(n => n.OnQueueResponseReceived += null, queue.Object, new CustomQueueResponse { ResponseId = "R1", IsSuccess = true });
                Assert.Null(screen.SearchedBank);
                // Cleanup runs before Settle so the screen is detached before pending requests
                // finish.
                screen.Cleanup();
                await PartTestHost.Settle(api);
            }
        }

        /// <summary>
        /// The payment types are answered a moment late, as the screen's one thread would take
        /// them only after the bank's setter has marked the search stale (the tests have no UI
        /// thread: a quick answer could search first and be marked stale after).
        /// </summary>
        private static bool Pause()
        {
            System.Threading.Thread.Sleep(300);
            return true;
        }
    }
}
