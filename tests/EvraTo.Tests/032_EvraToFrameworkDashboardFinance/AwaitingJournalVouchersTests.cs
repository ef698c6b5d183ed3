using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Dashboard.Finance.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.DashboardFinance
{
    /// <summary>
    /// The finance dashboard's journal vouchers awaiting approval: the company's vouchers come
    /// from the finance dashboard API (here on 127.0.0.1), and each refresh shows what is still
    /// awaiting approval.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AwaitingJournalVouchersTests
    {
        [Fact]
        public async Task ApprovedVouchers_LeaveTheList_WhenNoneAreAwaitingApprovalAnyMore()
        {
            var answers = new Queue<string>(new[] { "[{\"CoyId\":\"C1\",\"GltVoucher\":\"JV1\"}]", "[]" });
            using (var api = new LocalApi(r => r.Path == "/api/v1/FinanceDashboard/getGlAwaitingApprovalVoucherDetails/C1"
                ? Tuple.Create(200, answers.Dequeue())
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var vouchers = new AwaitingJournalVoucherDetailsView("C1");

                await vouchers.RefreshAsync();
                Assert.Equal(new[] { "JV1" }, vouchers.VoucherCollection.Select(v => v.GltVoucher));

                await vouchers.RefreshAsync();
                Assert.Empty(vouchers.VoucherCollection);
                Assert.Equal(2, api.Requests.Count);
            }
        }
    }
}
