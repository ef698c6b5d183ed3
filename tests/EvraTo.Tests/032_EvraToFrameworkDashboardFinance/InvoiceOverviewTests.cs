/*
 * Tests the finance dashboard's invoice rows and its module registration. A local Program helper
 * builds the program services with a JWT and registers a mocked module service whose global
 * settings put the overdue threshold at 7 days. Row builds a row from just a due date and a supply
 * date. The tests fetch invoices through the data service from a LocalApi fake and check the
 * request, pin the overdue and aged-day bands with dates relative to today, and check the error
 * raised when a row has no status.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Dashboard.Finance.Data;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.DashboardFinance
{
    /// <summary>
    /// The finance dashboard's invoice list: the invoices of a status come from the finance
    /// dashboard API (here on 127.0.0.1) and each becomes a row that marks how overdue and how old
    /// the invoice is.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class InvoiceOverviewTests
    {
        /// <summary>The program's services with the user's global settings loaded: overdue warnings start 7 days ahead.</summary>
        private static ProgramServices Program()
        {
            // The JWT given here is the one later expected as the bearer token on the API request.
            var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
            var modules = new Mock<IModuleService>();
            // Only GlobalSettings is set up on the mock, and its AccountPayableOverdueThreshold of
            // 7 sets the width of the warning window checked below.
            modules.SetupGet(m => m.GlobalSettings).Returns(new GlobalSettings { AccountPayableOverdueThreshold = 7 });
            program.Container.RegisterInstance(modules.Object);
            return program;
        }

        /// <summary>
        /// Builds a row from an overview model that holds only these two dates; everything else on
        /// it is left at its default.
        /// </summary>
        private static InvoiceDetailsCollectionViewModel Row(DateTime? due, DateTime? supplied = null)
        {
            return new InvoiceDetailsCollectionViewModel(new InvoiceDetailsOverviewModel { InvoiceDueDate = due, InvoiceSupplyDate = supplied });
        }

        [Fact]
        public void ModuleInit_RegistersTheStartScreen_UnderTheFinanceDashboard()
        {
            var modules = new Mock<IModuleService>();

            new EvraTo.Framework.Dashboard.Finance.ModuleInit().RegisterViews(modules.Object);

            // Exactly one RegisterView call is expected; its single generic argument is the view
            // type, checked by name, and its first two arguments are the two names checked below.
            var registration = Assert.Single(modules.Invocations.Where(i => i.Method.Name == "RegisterView"));
            Assert.Equal("StartView", registration.Method.GetGenericArguments().Single().Name);
            Assert.Equal("FinanceDashboard", registration.Arguments[0]);
            Assert.Equal("FinanceDashboardStartView", registration.Arguments[1]);
        }

        [Fact]
        public async Task InvoicesOfAStatus_ComeFromTheFinanceApi_AsRowsWithTheirStatus()
        {
            // Yesterday's date, in the format the fake API sends dates in, makes the returned
            // invoice overdue, hence Critical.
            var due = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");
            using (var api = new LocalApi(r => r.Path == "/api/v1/FinanceDashboard/getInvoiceDetailsByStatus"
                ? Tuple.Create(200, "[{\"CoyId\":\"C1\",\"InhId\":\"I1\",\"InhStatus\":3,\"InvoiceDueDate\":\"" + due + "\",\"InvoiceAmountUsd\":120.5}]")
                : Tuple.Create(404, "")))
            {
                var program = Program();
                // The OMNI token is stubbed, but the request is expected to carry the program's
                // JWT as its bearer token.
                program.Security.Setup(s => s.GetOMNIAccessTokenAsync()).ReturnsAsync("omni-1");

                var result = await program.DataService.FinanceDashboardService.GetInvoiceDetailsByStatus(
                    new InvoiceRequestParameters { CoyId = "C1", InvoiceStatus = "3" }, CancellationToken.None);
                var row = new InvoiceDetailsCollectionViewModel(Assert.Single(result));

                Assert.Equal("I1", row.InhId);
                Assert.Equal(120.5m, row.InvoiceAmountUsd);
                // Status 3 in the answer reads as AUTHORIZED on the row.
                Assert.Equal(InvoiceStatus.AUTHORIZED, row.InvStatus);
                Assert.Equal(KPI.Critical, row.OverDueStatus);
                var request = Assert.Single(api.Requests);
                Assert.Equal("POST", request.Method);
                Assert.Equal("Bearer jwt-1", request.Authorization);
                Assert.Contains("\"CoyId\":\"C1\"", request.Body);
            }
        }

        [Fact]
        public void OverDueStatus_IsCriticalPastTheDueDay_WarningWithinTheThreshold_NormalBeyondIt()
        {
            Program();

            // With the threshold at 7, a due date of yesterday is Critical, today up to 7 days
            // ahead is Warning, and 8 days ahead is Normal, so both ends of the warning window are
            // inclusive.
            Assert.Equal(KPI.Critical, Row(DateTime.Today.AddDays(-1)).OverDueStatus);
            Assert.Equal(KPI.Warning, Row(DateTime.Today).OverDueStatus);
            Assert.Equal(KPI.Warning, Row(DateTime.Today.AddDays(7)).OverDueStatus);
            Assert.Equal(KPI.Normal, Row(DateTime.Today.AddDays(8)).OverDueStatus);
        }

        [Fact]
        public void OverDueStatus_WithoutADueDate_FollowsTheSupplyDate_AndWithNeitherIsNormal()
        {
            Program();

            // With no due date the supply date is used instead, so an invoice supplied 3 days ago
            // counts as past due; with neither date the row is Normal.
            Assert.Equal(KPI.Critical, Row(null, DateTime.Today.AddDays(-3)).OverDueStatus);
            Assert.Equal(KPI.Normal, Row(null).OverDueStatus);
        }

        [Fact]
        public void AgedDaysStatus_BandsTheDaysSinceSupply()
        {
            // Each date sits inside one band: 29 days since supply is Good, 45 is Opportunity, 61
            // is Warning and 91 is Critical. This test runs without calling Program first.
            Assert.Equal(KPI.Good, Row(null, DateTime.Today.AddDays(-29)).AgedDaysStatus);
            Assert.Equal(KPI.Opportunity, Row(null, DateTime.Today.AddDays(-45)).AgedDaysStatus);
            Assert.Equal(KPI.Warning, Row(null, DateTime.Today.AddDays(-61)).AgedDaysStatus);
            Assert.Equal(KPI.Critical, Row(null, DateTime.Today.AddDays(-91)).AgedDaysStatus);
            // A supply date in the future gives 0 aged days, not a negative count.
            Assert.Equal(0, Row(null, DateTime.Today.AddDays(5)).InvoiceAgedDays);
        }

        [Fact]
        public void InvStatus_OfARowWithoutAStatus_Throws()
        {
            // Reading InvStatus on a row built with no status throws InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => Row(null).InvStatus);
        }
    }
}
