/*
 * Builds the consolidated accruals summary for company C1 with an accrual date, then refreshes it
 * against a LocalApi. The LocalApi gives the hierarchy (C1 alone, as parent) and one summary row
 * that has only a received amount. The row's unposted order accrual must then be 100: the received
 * 100 plus a not-received amount that is absent from the answer and so adds nothing.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccrualsConsolidated;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The consolidated accruals summary: each company of the hierarchy gets a row whose unposted
    /// order accrual is the received plus the not-received amount from the finance API.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AccrualsSummaryTests
    {
        [Fact]
        public async Task AnUnpostedOrderAccrual_KeepsItsReceivedAmount_WhenNothingIsLeftToReceive()
        {
            // The hierarchy path ends in C1/True, so the request must carry the company id and a
            // true flag in its path; any other path gets 404.
            using (var api = new LocalApi(r => r.Path == "/api/V2/FinanceAPI/GetAccCompanyHierarchyDetail/C1/True" ? Tuple.Create(200, "[{\"CoyId\":\"C1\",\"IsParent\":true}]")
                : r.Path == "/api/V1/FinanceAPI/GetPoAccrualsConsSummary" ? Tuple.Create(200, "[{\"CoyId\":\"C1\",\"ReceivedAmount\":100.0}]") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var summary = new SummaryAccrualsConsolidatedTabViewModel(NavigationContext.DesignContext(), null)
                {
                    AccountingCompanyDetail = new AccountingCompanyDetailViewModel(new AccountingCompanyDetail { AccountingCompanyId = "C1" }, NavigationContext.DesignContext()),
                    AccrualDate = new DateTime(2026, 3, 31),
                };
                // Refresh starts the loads, and Until waits for the result list to be set before
                // its single row is read.
                summary.Refresh(null);
                Assert.True(await PartTestHost.Until(() => summary.AccrualConsolidatedResList != null));
                Assert.Equal(100m, summary.AccrualConsolidatedResList.Single().PoAccrualsAmt);
            }
        }
    }
}
