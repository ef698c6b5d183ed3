/*
 * Represents a linked defect in a break-in-passage link list and opens that defect in the defect
 * manager when the link is followed. The constructor hands the defect's details to the base link
 * view model, then sets the defect-specific appearance and link type.
 */
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common;
using System.Windows.Media;
using System; using System.Threading.Tasks;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class BreakInPassageDefectLinkViewModel : BreakInPassageLinksViewModel
    {
        public BreakInPassageDefectLinkViewModel(INavigationContext context, string defectId, string defectName, string defectStatus, DateTime? dueDate, string responsibility, string componentName, string vmaId)
            : base(context, defectId, defectName, defectStatus, dueDate, responsibility, componentName, vmaId)
        {
            Initialise();
        }

        public override void NavigateToViewLink()
        {
            // Opens the add/edit defect screen for this link's ids. The form name comes from
            // global settings when they exist and hold a non-blank name; otherwise Constant.Tec01
            // is used.
            VMService.ModuleNavigationService.DefectManager.NavigateAddEditDefect(NavigationContext, ID, SystemAreaId, PtrId, VesId, VesName, LinkId, VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.DefectFormName) ? VMService.ModuleService.GlobalSettings.DefectFormName : Constant.Tec01, null, false, true, null, null, false, true, false);
        }

        private void Initialise()
        {
            // Sets the fixed background brush and the link type label used for defect links.
            BackgroundColor = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFD7B3"));
            LinkType = "Defect";
        }
    }
}
