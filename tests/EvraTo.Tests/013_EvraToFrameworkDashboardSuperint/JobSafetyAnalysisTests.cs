using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Enums.Common;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.JobSafetyAnalysis;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Prism.PubSubEvents;
using Xunit;

namespace EvraTo.Tests.DashboardSuperintendent
{
    /// <summary>
    /// The maximised job safety analysis view: its chart counts the jobs the superintendent
    /// dashboard API lists, one bar per status for a single vessel.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class JobSafetyAnalysisTests
    {
        [Fact]
        public async Task TheStatusChart_CountsTheReopenedJobs()
        {
            using (var api = new LocalApi(r => r.Path.StartsWith("/api/v2/hseqmanager/jsa/riskprofileDetails/")
                ? Tuple.Create(200, "[{\"Status\":\"Reopened\"},{\"Status\":\"Approved\"}]") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var view = new SuptJobSafetyAnalysisMaxViewModel(new EventAggregator());

                // Tab 3 opens the reopened jobs of one vessel.
                view.Refresh(new DashboardContentParameters { ViewKey = "SuptJobSafetyAnalysisMaxView", TabIndex = 3, ParameterType = QueryParameterType.Vessel, SelectedFilterId = "V1" });

                Assert.True(await PartTestHost.Until(() => view.JSAVesselData != null));
                Assert.Equal(1, view.JSAVesselData.Single(d => d.Label == "Reopened").Reopened);
                await PartTestHost.Settle(api);
            }
        }
    }
}
