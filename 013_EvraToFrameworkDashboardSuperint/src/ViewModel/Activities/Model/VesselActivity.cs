/*
 * Base record for every activity subclass here: a date and five settable strings.
 */
using System;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Model
{
    class VesselActivity
    {
        /// <summary>
        /// Left unset, this is DateTime.MinValue, and unset strings stay null.
        /// </summary>
        public DateTime Date { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string ActivityId { get; set; }
        public string ActivityIdText { get; set; }
        public string  Summary { get; set; }

    }
}
