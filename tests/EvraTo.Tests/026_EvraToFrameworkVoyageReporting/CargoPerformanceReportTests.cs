/*
 * Validates the cargo performance report's date period after opening it with a design navigation
 * context and no parameter. Each test sets both dates, calls Validate, and reads any message
 * through the report's indexer keyed by property name. The four cases cover a period just under a
 * year, exactly a year, a reversed range and blank dates.
 */
using System;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.Reports;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// The cargo performance report's period: both dates given, To not before From, and less than
    /// one year apart, checked before the report is printed or exported.
    /// </summary>
    [Collection(EvraTo.Tests.FrameworkCommon.FrameworkCommonCollection.Name)]
    public class CargoPerformanceReportTests
    {
        /// <summary>
        /// Opens a fresh report for each test. No LocalApi stub is set up in this file, so the
        /// checks rely on no server answer.
        /// </summary>
        private static VoyageCargoPerformanceReportViewModel OpenReport()
        {
            var report = new VoyageCargoPerformanceReportViewModel();
            report.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), null);
            return report;
        }

        [Fact]
        public void Period_OfLessThanAYear_IsAccepted()
        {
            var report = OpenReport();
            report.FromDate = new DateTime(2023, 3, 10);
            // The To date is one day short of a full year after From, so the period passes.
            report.ToDate = new DateTime(2024, 3, 9);

            Assert.True(report.Validate());
        }

        [Fact]
        public void Period_OfAYearOrMore_IsRefused()
        {
            var report = OpenReport();
            report.FromDate = new DateTime(2023, 3, 10);
            // Exactly one year later already counts as too long, and the message is filed under
            // ToDate.
            report.ToDate = new DateTime(2024, 3, 10);

            Assert.False(report.Validate());
            Assert.Equal("Selected From Date and To Date should not be more than one year", report["ToDate"]);
        }

        [Fact]
        public void ToDate_BeforeFromDate_IsRefused()
        {
            var report = OpenReport();
            report.FromDate = new DateTime(2024, 3, 10);
            // With To one day before From, the error is again reported under the ToDate key.
            report.ToDate = new DateTime(2024, 3, 9);

            Assert.False(report.Validate());
            Assert.Equal("To Date should be greater than or equal to From Date", report["ToDate"]);
        }

        [Fact]
        public void BlankDates_AreRefused()
        {
            var report = OpenReport();
            // Each blank date gets its own message under its own key.
            report.FromDate = null;
            report.ToDate = null;

            Assert.False(report.Validate());
            Assert.Equal("From date cannot be blank", report["FromDate"]);
            Assert.Equal("To date cannot be blank", report["ToDate"]);
        }
    }
}
