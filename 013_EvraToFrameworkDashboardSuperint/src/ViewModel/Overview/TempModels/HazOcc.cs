/*
 * Holds nullable counts for four occurrence kinds: NearMiss, Accident, Incident and Observation.
 * Each kind has a New and an Open value, giving eight properties with no logic.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.Events;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview.TempModels
{
    public class HazOcc
    {
        /// <summary>
        /// Null marks a count that was never set, which is not the same as zero.
        /// </summary>
        public int? NearMissNew { get; set; }

        public int? NearMissOpen { get; set; }

        public int? AccidentNew { get; set; }

        public int? AccidentOpen { get; set; }

        public int? IncidentNew { get; set; }

        public int? IncidentOpen { get; set; }

        public int? ObservationNew { get; set; }

        public int? ObservationOpen { get; set; }
    }
}
