using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using Xunit;

namespace EvraTo.Tests.CommonModule
{
    /// <summary>
    /// A dashboard's count cell (LandingPageDetails): the element that draws the count runs the
    /// cell's ClickCommand, which hands the cell to the page's drill-down.
    /// </summary>
    [Collection(EvraTo.Tests.FrameworkCommon.FrameworkCommonCollection.Name)]
    public class LandingPageCellTests
    {
        [Fact]
        public void ClickingACount_RunsThePagesDrillDownWithTheCell()
        {
            LandingPageDetails clicked = null;
            var statistic = new VesselCertificateSummaryStatResponseViewModel(null) { ActionCommandMethod = cell => clicked = cell };

            statistic.OverDueCertificate.ClickCommand.Execute(null);

            Assert.Same(statistic.OverDueCertificate, clicked);
            Assert.Equal(CertificateRangeType.OverDue, clicked.Type);
        }
    }
}
