/*
 * The single test builds the internal maximised change-management view model by reflection and
 * refreshes it on tab 0 with summary counts. It then plants one row, M1, as if that tab had
 * loaded, and runs the select-content command for the RequestForChange tab item. No LocalApi is
 * created, so that tab's load fails. The test polls until SelectedMOCDetails is empty, which shows
 * the failed load leaves none of the earlier tab's rows behind.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using EvraTo.Framework.Common.Model.MOC;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Prism.PubSubEvents;
using Xunit;

namespace EvraTo.Tests.DashboardSuperintendent
{
    /// <summary>
    /// The maximised change-management view: each status tab lists its changes from the
    /// change-management API.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ManagementOfChangeTests
    {
        private static object Get(object o, string name) => o.GetType().GetProperty(name).GetValue(o);

        [Fact]
        public async Task ATabWhoseChangesFailToLoad_ShowsNoRowsOfThePreviousTab()
        {
            PartTestHost.Program();
            var view = System.Activator.CreateInstance(typeof(VesselListViewModel).Assembly.GetType("EvraTo.Framework.Dashboard.Superintendent.ViewModel.MOC.SuptManagementOfChangeMaxViewModel"), new EventAggregator());
            // The parameter type array picks the Refresh overload that takes
            // DashboardContentParameters.
            view.GetType().GetMethod("Refresh", new[] { typeof(DashboardContentParameters) }).Invoke(view, new object[] { new DashboardContentParameters
            {
                ViewKey = "SuptManagementOfChangeMaxView",
                TabIndex = 0,
                VesselDetailForSelected = new VesselDetailForSelectedMenuTypeReq(),
                DashboardMOCSummaryCount = new DashboardMocCountStatisticResponse { approvalPendingCount = 0, requestForChangeCount = 1 }
            } });
            // The rows the first tab shows.
            view.GetType().GetProperty("SelectedMOCDetails").SetValue(view, new List<DashboardMocDetailStatisticResponse> { new DashboardMocDetailStatisticResponse { modId = "M1" } });

            // The change-management API has no address here, so the second tab's load fails.
            var changePlanned = ((IEnumerable)Get(view, "TabItems")).Cast<object>().Single(t => Get(t, "ContentType").ToString() == "RequestForChange");
            ((ICommand)Get(view, "SelectContentCommand")).Execute(changePlanned);

            // The load runs asynchronously, so the check polls instead of asserting at once; an
            // emptied list passes, but a list still holding M1 fails.
            Assert.True(await PartTestHost.Until(() => !((IEnumerable<DashboardMocDetailStatisticResponse>)Get(view, "SelectedMOCDetails")).Any()));
        }
    }
}
