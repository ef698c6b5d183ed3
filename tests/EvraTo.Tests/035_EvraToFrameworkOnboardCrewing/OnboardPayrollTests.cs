using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// The vessel's payroll for a pay period: its crew come from the gross payroll API with their
    /// status codes, a payroll still open after the period ended is overdue, and the first crew is
    /// selected.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class OnboardPayrollTests
    {
        [Fact]
        public async Task ThePeriodsCrew_AreListedWithTheirStatus_AndAnOpenPastPayrollIsOverdue()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/GrossPayrollAPI/GetCrewForPayrollPayslip"
                ? Tuple.Create(200, "[{\"CrewId\":\"C1\",\"PaymentStatusId\":\"Open\"},{\"CrewId\":\"C2\",\"PaymentStatusId\":\"PaymentComplete\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var request = new PayrollSummaryRequest { VesselId = "V1", FromDate = new DateTime(2026, 1, 1), ToDate = new DateTime(2026, 1, 31) };
                var crew = new OnboardPayrollCrewCollectionViewModel(NavigationContext.DesignContext(), request, "USD");
                crew.Refresh();

                Assert.True(await PartTestHost.Until(() => crew.Count == 2));
                await PartTestHost.Settle(api);
                Assert.Equal(new[] { "OP", "PC" }, crew.Select(c => c.StatusShortCode));
                Assert.Equal(new[] { true, false }, crew.Select(c => c.IsOverDue));
                Assert.Equal("C1", crew.SelectedItem.Entity.CrewId);
                Assert.Contains("\"VesselId\":\"V1\"", Assert.Single(api.Requests).Body);
            }
        }
    }
}
