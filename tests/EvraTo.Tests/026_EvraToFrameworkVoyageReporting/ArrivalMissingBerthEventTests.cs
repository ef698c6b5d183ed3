using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.CommonPortCallDialog;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// An arrival recorded while the port call's berth events are missing: going on without a
    /// berth needs a reason, which is handed to the non-cargo operations event that opens next;
    /// otherwise the user is sent to add the All Fast event.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ArrivalMissingBerthEventTests
    {
        [Fact]
        public void GoingOnWithoutABerth_NeedsAReason_ThatTheNextEventGets()
        {
            PartTestHost.Program();
            VoyageListParameter opened = null;
            var alert = new PortCallMissingEventAlertViewModel();
            alert.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new VoyageListParameter { NavigateAction = p => opened = (VoyageListParameter)p });

            alert.AddFaopCommand.Execute(null);
            Assert.Null(opened);
            Assert.Equal("Reason cannot be blank.", alert["BerthNonMandatoryReason"]);

            alert.BerthNonMandatoryReason = "Ship to ship transfer at anchor";
            alert.AddFaopCommand.Execute(null);
            Assert.Equal(EnumsHelper.GetKeyValue(PortEventType.NonCargoOperations), opened.PpfId);
            Assert.Equal("Ship to ship transfer at anchor", opened.Reason);

            opened = null;
            alert.AddBerthAllFastCommand.Execute(null);
            Assert.Equal(EnumsHelper.GetKeyValue(PortEventType.AllFast), opened.PpfId);
        }
    }
}
