/*
 * Bundles a selected mobilisation cell, two filter flags and a checklist status string into one
 * navigation object, with no defaults or checks.
 */
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.ModuleNavigation.MobilisationOverviewDashboard
{
    public class MobilisationOverviewNavParameter
    {                
        public Lookup SelectedMobilisationCell { get; set; }
        public bool IsResponsibleForMobilisation { get; set; }   
        public bool IsIncludeApprovedAwaiting { get; set; }
        public string ChecklistStatus { get; set; }
    }
}
