using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.JSALibrary;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// The JSA library's risk filter: all, low, and medium and high, one at a time, all at first,
    /// each click passed on as its risk level.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class JsaLibraryRiskFilterTests
    {
        [Fact]
        public void TheRiskLevels_AreChosenOneAtATime_StartingWithAll()
        {
            PartTestHost.Program();
            var chosen = new List<RiskAssessment>();
            var filter = new JsaLibraryRiskFilter(NavigationContext.DesignContext(), chosen.Add);
            var items = filter.RiskFilter.Items.ToList();

            Assert.Equal(new[] { "All", "Low", "Medium & High" }, items.Select(i => i.Label));
            Assert.True(items[0].IsChecked);

            items[2].IsChecked = true;
            items[2].Command.Execute(null);
            Assert.Equal(new[] { false, false, true }, items.Select(i => i.IsChecked));
            Assert.Equal(RiskAssessment.MediumOrHigher, Assert.Single(chosen));
        }
    }
}
