using System;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.ModuleNavigation.AutoLog
{
    /// <summary>
    /// Opens the AIS sea routes screen: the vessel (or the vessel filter when no vessel is
    /// given), the date range of the passages, the passage to select and the tab to show (a tab
    /// view model's type name).
    /// </summary>
    public class AISSeaRoutesStartParameters
    {
        public string VesselId { get; set; }

        public UserMenuItem Filter { get; set; }

        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        public string PosId { get; set; }

        public string SelectedTab { get; set; }
    }
}
