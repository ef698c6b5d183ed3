using System;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsPackage;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// A report package row's dates: a vessel's row whose company has no financial year dates yet
    /// takes them at once, and a general ledger row checks a From date picked before any To date.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ReportsPackageDatesTests
    {
        [Fact]
        public void DatesOfAVesselRowWithoutFinancialYear_AreTakenAtOnce()
        {
            PartTestHost.Program();
            var row = new ReportDefinitionDetailResponseViewModel(new ReportDefinitionDetailResponse { RdmId = "GL" }, NavigationContext.DesignContext(), false)
            {
                IsVessel = true
            };

            var picked = Task.Run(() =>
            {
                row.FromDate = new DateTime(2026, 3, 1);
                row.ToDate = new DateTime(2026, 3, 31);
            });

            Assert.True(picked.Wait(TimeSpan.FromSeconds(15)));
            Assert.Equal(new DateTime(2026, 3, 31), row.ToDate);
        }

        [Fact]
        public void AGeneralLedgerFromDate_PickedBeforeAnyToDate_IsChecked()
        {
            PartTestHost.Program();
            var row = new ReportDefinitionDetailResponseViewModel(new ReportDefinitionDetailResponse { RdmId = "GL" }, NavigationContext.DesignContext(), false)
            {
                CoyFinancialYearStartDate = new DateTime(2026, 1, 1),
                CoyFinancialYearEndDate = new DateTime(2026, 12, 31),
                IsSelected = true
            };

            row.FromDate = new DateTime(2026, 3, 1);

            Assert.False(row.Validate());
        }
    }
}
