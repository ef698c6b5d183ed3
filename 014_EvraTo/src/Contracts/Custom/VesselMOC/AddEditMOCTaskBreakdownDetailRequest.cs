/*
 * Request to add or edit the task breakdown list under one ModId, with a RefetchAfterSave flag
 * that defaults to false.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.ManagementOfChange;

namespace EvraTo.Contracts.Custom.VesselMOC
{
    public class AddEditMOCTaskBreakdownDetailRequest
    {
        public string ModId { get; set; }
        public List<MOCTaskBreakDownDetail> TaskBreakDownList { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
