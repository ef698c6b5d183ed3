using System.Collections.Generic;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.SepaMaintainers;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The SEPA country list: a saved country edited and kept is no duplicate of itself, while a
    /// second row with the same country is refused.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class SepaCountriesTests
    {
        [Fact]
        public void ASavedCountryEditedAndKept_IsNoDuplicate_ASecondRowOfItIs()
        {
            PartTestHost.Program();
            var countries = new SepaCountryDetailCollectionModel(NavigationContext.DesignContext(), null);
            var germany = new SepaCountryEntityViewModel(new SepaCountryResponse { CntId = "DE", CntDesc = "Germany", SpcId = "S1" }, true, NavigationContext.DesignContext());
            countries.Add(germany);

            Assert.True(countries.Validate(germany, new Dictionary<string, object>()));

            var again = new SepaCountryEntityViewModel(new SepaCountryResponse { CntId = "DE" }, false, NavigationContext.DesignContext());
            countries.Add(again);
            Assert.False(countries.Validate(again, new Dictionary<string, object>()));
        }
    }
}
