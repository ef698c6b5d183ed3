/*
 * Builds a CompanyVettingListWrapper around one CompanyVettingDetails and reads back its joined
 * type and category text and its status tooltip. It then changes the wrapped Entity in place and
 * reads the tooltip again. This shows that the tooltip is worked out from the entity's current
 * values each time it is read.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.CompanyMaintainer
{
    /// <summary>
    /// A row of the company vetting list: it joins the company's types and categories, and its
    /// status tooltip adds a warning line when a vetting title has failed.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class VettingListTests
    {
        [Fact]
        public void ARow_JoinsTypesAndCategories_AndWarnsOfAFailedTitle()
        {
            CompanyMaintainerTestHost.Program();
            var row = new CompanyVettingListWrapper(new CompanyVettingDetails
            {
                CompanyVettingStatus = new VettingAttributeDetails { AttributeName = "Vetting In Progress" },
                ExistingCompanyTypes = new List<ExistingCompanyType> { new ExistingCompanyType { CompanyTypeName = "Supplier" }, new ExistingCompanyType { CompanyTypeName = "Agent" } },
                Categories = new List<VettingCategoryDetails> { new VettingCategoryDetails { CategoryName = "Bunkers" } },
                IsAnyTitleFailed = true
            }, NavigationContext.DesignContext());

            // The type names are joined with ", " in list order.
            Assert.Equal("Supplier, Agent", row.ExistingCompanyType);
            Assert.Equal("Bunkers", row.Category);
            // The status name comes first, and the failed-title warning follows on a new line
            // after "\n".
            Assert.Equal("Vetting In Progress\nOne or more vetting title is failed for this company", row.VettingStatusTooltipText);

            // Clearing the flag on the wrapped entity takes effect on the next read, leaving only
            // the status name.
            row.Entity.IsAnyTitleFailed = false;
            Assert.Equal("Vetting In Progress", row.VettingStatusTooltipText);
            // With no status, and with the failed flag already cleared, the tooltip is an empty
            // string rather than null.
            row.Entity.CompanyVettingStatus = null;
            Assert.Equal(string.Empty, row.VettingStatusTooltipText);
        }
    }
}
