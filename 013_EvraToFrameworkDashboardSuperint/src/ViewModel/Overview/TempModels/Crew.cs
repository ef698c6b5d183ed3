/*
 * Holds nullable crew counts for the overview. There are three categories, Relief, NoReliever and
 * Certification, each split into Ovd, Due and Upc values.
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
    public class Crew
    {
        /// <summary>
        /// Nine int? properties in all. A null count means no value was assigned, which differs
        /// from zero.
        /// </summary>
        public int? ReliefOvd { get; set; }

        public int? ReliefDue { get; set; }

        public int? ReliefUpc { get; set; }

        public int? NoRelieverOvd { get; set; }

        public int? NoRelieverDue { get; set; }

        public int? NoRelieverUpc { get; set; }


        public int? CertificationOvd { get; set; }

        public int? CertificationDue { get; set; }

        public int? CertificationUpc { get; set; }
    }
}
