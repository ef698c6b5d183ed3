using System;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew.Generated;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A vessel's state mapping periods as they are checked before a save: periods are compared
    /// in date order, whatever order they were stored in, and inactive periods are left out.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class VesselStateMappingTests
    {
        private static CrewVesselStateMappingDetailsViewModel Period(bool isActive, DateTime from, DateTime to)
        {
            return new CrewVesselStateMappingDetailsViewModel(new CrewVesselStateMappingDetails { IsActive = isActive, EffectiveFrom = from, EffectiveTo = to }, NavigationContext.DesignContext());
        }

        [Fact]
        public void PeriodsStoredOutOfDateOrder_OverlapOnlyWhereTheirDatesDo()
        {
            PartTestHost.Program();
            var mappings = new VesselStateMappingCollection(NavigationContext.DesignContext());
            mappings.Add(Period(true, new DateTime(2024, 6, 1), new DateTime(2024, 6, 30)));
            mappings.Add(Period(true, new DateTime(2024, 1, 1), new DateTime(2024, 1, 31)));
            mappings.Add(Period(false, new DateTime(2024, 1, 15), new DateTime(2024, 2, 15)));

            Assert.False(mappings.IsOverLappingVesselStateMappingDetails());

            mappings.Add(Period(true, new DateTime(2024, 1, 20), new DateTime(2024, 3, 1)));
            Assert.True(mappings.IsOverLappingVesselStateMappingDetails());
        }
    }
}
