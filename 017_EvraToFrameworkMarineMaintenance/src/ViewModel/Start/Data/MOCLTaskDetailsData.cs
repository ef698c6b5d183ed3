/*
 * Carries the context handed to an MOC task details view: the modification and vessel identifiers
 * and the vessel name, fixed at construction, plus task items, dates, mode flags and a
 * sequence-change flag that callers set afterwards.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class MOCLTaskDetailsData
    {
        public String ModId { get; set; }

        public String VesselName { get; set; }

        public String VesselId { get; set; }

        public String SelectedSequenceNo { get; set; }

        public IList<MOCTaskBreakDownDetailViewModel> TaskItems { get; set; }

        public int ChildCount { get; set; }

        public bool IsInViewMode { get; set; }

        public bool IsFromAddEditMOC { get; set; }
        public DateTime? TaskStartDate { get; set; }
        public DateTime? TaskEndDate { get; set; }
        public bool IsTaskSequenceChanged { get; set; }
        /// <summary>
        /// Only these three values are set here; every other property keeps its default (null,
        /// false or zero) until a caller assigns it.
        /// </summary>
        public MOCLTaskDetailsData(String modId, string vesselId, string vesselName)
        {
            ModId = modId;
            VesselId = vesselId;
            VesselName = vesselName;
        }
    }
}
