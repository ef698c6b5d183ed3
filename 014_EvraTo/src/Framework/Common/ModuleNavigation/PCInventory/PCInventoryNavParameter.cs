/*
 * A parameter bag for PC inventory navigation: ids, an optional date range, a scan flag and a
 * location. The setters store values without checks, so any date order is accepted.
 */
using System;

namespace EvraTo.Framework.Common.ModuleNavigation.PCInventory
{
    public class PCInventoryNavParameter
    {
        public string PciId { get; set; }
        public string VesselId { get; set; }
        private DateTime? _fromDate;

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { _fromDate = value; }
        }
        private DateTime? _toDate;

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { _toDate = value; }
        }
        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        private bool _autoScan;

        public bool AutoScan
        {
            get { return _autoScan; }
            set { _autoScan = value; }
        }
        public string Location { get; set; }
    }
}
