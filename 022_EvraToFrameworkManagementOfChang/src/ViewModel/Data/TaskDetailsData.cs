using System;
using System.Collections.Generic;

using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    /// <summary>
    /// Holds the settings passed along to show one change request's task breakdown for a vessel.
    /// Only the change, vessel id and vessel name are set by the constructor; the rest start at
    /// their defaults.
    /// </summary>
    public class TaskDetailsData
    {
        /// <summary>
        /// MtdId, SelectedSequenceNo and TaskItems start as null here until a caller sets them.
        /// </summary>
        public TaskDetailsData(string modId, string vesselId, string vesselName)
        {
            ModId = modId;
            VesselId = vesselId;
            VesselName = vesselName;
        }

        /// <summary>
        /// The Mod Id
        /// </summary>
        public string ModId { get; set; }

        /// <summary>
        /// The Mtd Id
        /// </summary>
        public string MtdId { get; set; }

        /// <summary>
        /// The Vessel Name
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// The Vessel Id 
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// The Selected Sequence
        /// </summary>
        public string SelectedSequenceNo { get; set; }

        /// <summary>
        /// The Task Items
        /// </summary>
        public IList<MOCTaskBreakDownDetailViewModel> TaskItems { get; set; }

        public int ChildCount { get; set; }

        public bool IsInViewMode { get; set; }

        public bool IsFromAddEditMOC { get; set; }

        /// <summary>
        /// Both task dates are nullable, so a missing start or end date stays null rather than
        /// becoming a default date.
        /// </summary>
        public DateTime? TaskStartDate { get; set; }

        public DateTime? TaskEndDate { get; set; }

        public bool IsTaskSequenceChanged { get; set; }

        public bool IsVesselConfigEPermitChecked { get; set; }
    }
}
