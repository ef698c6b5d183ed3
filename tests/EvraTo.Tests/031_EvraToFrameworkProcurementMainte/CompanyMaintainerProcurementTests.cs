using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.CompanyProcurementDetailTypes;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.ProcurementMaintenance
{
    /// <summary>
    /// A company's procurement tab: a web-portal flag the company was loaded with, unticked by the
    /// user, reaches the company that is saved.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CompanyMaintainerProcurementTests
    {
        [Fact]
        public void UntickingAFlagTheCompanyWasLoadedWith_ReachesTheCompany()
        {
            PartTestHost.Program();
            var company = new CompanyProcurementDetail { WebUserIds = new List<WebUserId> { new WebUserId { B2BuserId = "U1", IsPortEnabled = true, IsUseQuotes = true } } };
            var detail = new CompanyProcurementDetailViewModel(company, NavigationContext.DesignContext(), false);

            detail.IsPortEnabled = false;
            detail.IsUseQuotes = false;

            Assert.False(company.WebUserIds[0].IsPortEnabled);
            Assert.False(company.WebUserIds[0].IsUseQuotes);
        }
    }
}
