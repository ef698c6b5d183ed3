using System;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.ModuleNavigation.Drydock
{
    /// <summary>
    /// Opens a drydock of a vessel, or a variance order of it (VarianceOrderId set when editing
    /// one); ParentId is the screen that opened the dialog.
    /// </summary>
    public class DrydockNavigationParameter
    {
        public string VesselId { get; set; }

        public string DrydockId { get; set; }

        public string VarianceOrderId { get; set; }

        public string ParentId { get; set; }

        /// <summary>
        /// The vessel as the drydock screen's vessel menu shows it.
        /// </summary>
        public UserMenuItem SelectedUserMenuItem { get; set; }

        /// <summary>
        /// The period the drydock list opens on; null leaves the screen's own default.
        /// </summary>
        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }
    }
}
