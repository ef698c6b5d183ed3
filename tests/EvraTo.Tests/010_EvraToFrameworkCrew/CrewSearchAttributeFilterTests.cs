using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.CrewSearch;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// The crew search's attribute filters restored into the attribute dialog: when the attribute
    /// groups and conditions could not be loaded, the earlier filters still come back as rows.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewSearchAttributeFilterTests
    {
        [Fact]
        public async Task EarlierFilters_AreRestored_WhenTheAttributeGroupsFailedToLoad()
        {
            PartTestHost.Program();
            AttributeSearchFilterDetailsViewModel.CleanupPersistentData();
            var filters = new AttributeSeachFilterCollectionViewModel(NavigationContext.DesignContext(), null);

            await filters.InitItemsAsync(new List<AttributeSearchFilterDetails> { new AttributeSearchFilterDetails { AttributeGroupId = "G1", AttributeId = "A1", AttributeValue = "Yes" } });

            Assert.Single(filters);
        }
    }
}
