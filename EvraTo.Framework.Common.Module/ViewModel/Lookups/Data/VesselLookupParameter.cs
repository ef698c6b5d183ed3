using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups.Data
{
    /// <summary>
    /// What a vessel lookup searches and shows.
    /// </summary>
    public class VesselLookupParameter
    {
        /// <summary>
        /// Shows the purchasing date columns in the lookup's results.
        /// </summary>
        public bool ShowPurchasingDateColumns { get; set; }

        /// <summary>
        /// Only vessels in purchasing management.
        /// </summary>
        public bool IsVesselsInPurchasingManagement { get; set; }

        /// <summary>
        /// Only vessels currently in management.
        /// </summary>
        public bool IsVesselsCurrentlyInManagement { get; set; }

        /// <summary>
        /// Only the active vessels the user is responsible for.
        /// </summary>
        public bool IsFetchActiveUserResVessel { get; set; }

        /// <summary>
        /// Only vessels whose accounting company is activated.
        /// </summary>
        public bool FetchOnlyActivatedAccountingCompanies { get; set; }

        /// <summary>
        /// Only vessels of these types (vessel type ids); all types when empty.
        /// </summary>
        public List<string> VesselTypes { get; set; }

        /// <summary>
        /// Called with the vessel picked in the lookup window.
        /// </summary>
        public Action<object> SelectedVesselChange { get; set; }
    }
}
