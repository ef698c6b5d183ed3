using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// The port event delay dialog adds the equipment name rule to the event it edits: an
    /// off-hire delay cannot be saved without the equipment it concerns; an on-hire one can.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PortEventDelayDetailsTests
    {
        [Fact]
        public void AnOffHireDelay_NeedsTheEquipmentName()
        {
            PartTestHost.Program();
            var delay = new PortEventDetailsViewModel(new PortEventDetails { IsOffHire = true }, NavigationContext.DesignContext());
            delay.AddEquipmentNameValidation();

            delay.Validate();
            Assert.Equal("Equipment name cannot be blank.", delay["EquipmentName"]);
            delay.EquipmentName = "Main engine";
            delay.Validate();
            Assert.Equal(string.Empty, delay["EquipmentName"]);
            delay.EquipmentName = null;
            delay.IsOffHire = false;
            delay.Validate();
            Assert.Equal(string.Empty, delay["EquipmentName"]);
        }
    }
}
