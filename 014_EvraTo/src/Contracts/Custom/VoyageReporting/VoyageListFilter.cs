using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// Serialized Filter for Voyage List.
    /// </summary>
    public class VoyageListFilter : BaseFilter
    {
        /// <summary>
        /// Negative because it goes to AddDays, so the window opens ten days back.
        /// </summary>
        private const int StartDateAdjustmentInDays = -10;
        private const int EndDateAdjustmentInMonths = 3;

        /// <summary>
        /// Property identifying the user menu item
        /// </summary>
        public UserMenuItem UserMenuItem { get; set; }

        /// <summary>
        /// Property identifying the start date
        /// </summary>
        public DateTime StartDateTime { get; set; }

        /// <summary>
        /// Property identifying the end date
        /// </summary>
        public DateTime EndDateTime { get; set; }

        /// <summary>
        /// Property identifying the LocationCode
        /// </summary>
        public string LocationCode { get; set; }

        /// <summary>
        /// Property identifying the status
        /// </summary>
        public IEnumerable<VoyageStatus> Status { get; set; }

        /// <summary>
        /// Property identifies the charter type
        /// </summary>
        public IEnumerable<VoyageCharterType> CharterType { get; set; }

        /// <summary>
        /// Property identifies the vessel type
        /// </summary>
        public IEnumerable<string> VesselType { get; set; }
        public string SearchString { get; set; }

        /// <summary>
        /// Property identifies the Voyage List Filter default constructor
        /// </summary>
        public VoyageListFilter()
        {
            // Created so a freshly built filter has a menu item to fill in.
            UserMenuItem = new UserMenuItem();

            // Read once so both bounds come from the same local time, time of day kept.
            var presentDateTime = DateTime.Now;
            StartDateTime = presentDateTime.AddDays(StartDateAdjustmentInDays);
            // AddMonths clamps to the target month's last day, so a filter built on the 31st can
            // end on the 30th or earlier.
            EndDateTime = presentDateTime.AddMonths(EndDateAdjustmentInMonths);
        }
    }
}
