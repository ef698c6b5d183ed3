/*
 * Carries the context for a management-of-change task breakdown: the record and vessel
 * identifiers, the selected sequence number, the task items, view-mode flags and a task date
 * range.
 */
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Collections.Generic;
using System;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data
{
    public class TaskDetailsData
    {
        public string ModId { get; set; }
        public string VesselName { get; set; }
        public string VesselId { get; set; }
        public string SelectedSequenceNo { get; set; }
        public IList<OfficeMOCTaskBreakDownDetailViewModel> TaskItems { get; set; }
        
        public int ChildCount { get; set; }
        public bool IsInViewMode { get; set; }
        public bool IsFromAddEditMOC { get; set; }
        public DateTime? TaskStartDate { get; set; }
        public DateTime? TaskEndDate { get; set; }
       

        /// <summary>
        /// Only these three values are set here. TaskItems stays null, ChildCount stays 0, the
        /// flags stay false and both dates stay null until the caller assigns them.
        /// </summary>
        public TaskDetailsData(string modId, string vesselId, string vesselName)
        {
            ModId = modId;
            VesselId = vesselId;
            VesselName = vesselName;
        }
    }
}
