using System.Collections.Generic;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList.PayscaleAndAllowances.Data;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// The rank mappings of a vessel allowance line as they are saved: a rank that an earlier save
    /// took off and that is picked again is saved active.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class VesselAllowanceMappingTests
    {
        [Fact]
        public void ARankPickedAgain_IsSavedActive()
        {
            PartTestHost.Program();
            var line = new PayAllowanceDetailPreviewViewModel(new PayAllowanceDetailPreview { AdtId = "D1" }, NavigationContext.DesignContext());
            line.SelectedRanks.Add(new RankLookupItem { Identifier = "R1", Description = "Master" });
            var stored = new PayAllowanceVesselRankBerthMappingDetail { RnkId = "R1", AdtId = "D1", PavId = "P1", IsActive = false };

            var saved = line.GetFinalListOfMappCrewRank(new List<PayAllowanceVesselRankBerthMappingDetail> { stored }, "P1");

            Assert.True(Assert.Single(saved).IsActive);
        }
    }
}
