using System;
using System.Collections;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Prism.PubSubEvents;
using Xunit;

namespace EvraTo.Tests.DashboardSuperintendent
{
    /// <summary>
    /// The vessel status tile: its map shows the vessels of the dashboard's selection, and its
    /// timeline shows the courses over the window the slider sets.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class VesselStatusTests
    {
        private const string ViewModels = "EvraTo.Framework.Dashboard.Superintendent.ViewModel.VesselStatus.";

        private static object Get(object o, string name) => o.GetType().GetProperty(name).GetValue(o);

        private static object Create(string type, params object[] arguments) => Activator.CreateInstance(typeof(VesselListViewModel).Assembly.GetType(ViewModels + type), arguments);

        [Fact]
        public async Task TheMap_ForASingleVessel_ShowsThatVessel()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("GetVesselPreviewsPaged")
                ? Tuple.Create(200, "{\"Result\":[{\"Id\":\"V1\",\"Name\":\"Evra Star\",\"Imo\":\"9000001\"}],\"PageNumber\":1,\"PageSize\":10,\"TotalPages\":1,\"TotalRecords\":1}") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var map = Create("VesselStatusMapViewModel", new EventAggregator());

                map.GetType().GetMethod("Refresh", new[] { typeof(DashboardContentParameters) }).Invoke(map, new object[] { new DashboardContentParameters { IsAlwaysRefresh = true, IsVesselMapVisible = true, TypeId = 1, SelectedFilterId = "V1" } });

                Assert.True(await PartTestHost.Until(() => Get(map, "Vessel") != null));
                Assert.Equal("V1", Get(Get(Get(map, "Vessel"), "Entity"), "Id"));
                Assert.True((bool)Get(map, "IsSingleVesselView"));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public void TheTimeline_ACourseSelectedAfterTheSliderMoved_TakesTheSlidersWindow()
        {
            var timeline = Create("VesselStatusTimelineViewModel");
            // 2 sets a window of three months.
            timeline.GetType().GetProperty("SliderValue").SetValue(timeline, 2.0);

            var course = ((IEnumerable)Get(timeline, "Courses")).Cast<object>().ElementAt(1);
            timeline.GetType().GetProperty("SelectedCourse").SetValue(timeline, course);

            Assert.Equal(Get(timeline, "Maximum"), Get(course, "Maximum"));
            Assert.Equal(((DateTime)Get(timeline, "Minimum")).AddMonths(3), Get(course, "Maximum"));
        }
    }
}
