using System;
using System.Linq;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// Copying a job to vessels: the last completion date entered for the copy becomes the date of
    /// every vessel chosen, and clearing it clears theirs.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class JobCopyToVesselTests
    {
        [Fact]
        public void TheLastCompletionDate_IsSetOnEachSelectedVessel_AndClearedWithIt()
        {
            PartTestHost.Program();
            var context = NavigationContext.DesignContext();
            var copy = new JobCopyToVesselViewModel(context)
            {
                SelectedVessels = new SpecialisedObservableCollection<CopyToVesselRequestViewModel>(new[] { "V1", "V2" }.Select(v => new CopyToVesselRequestViewModel(new CopyToVesselRequest(), context)))
            };

            copy.LastCompletionDate = new DateTime(2026, 3, 1);
            Assert.All(copy.SelectedVessels, v => Assert.Equal(new DateTime(2026, 3, 1), v.Lastdate));

            copy.LastCompletionDate = null;
            Assert.All(copy.SelectedVessels, v => Assert.Null(v.Lastdate));
        }
    }
}
