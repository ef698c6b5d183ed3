/*
 * Sends the selected inspection template to the add/edit template screen in edit mode, but only
 * when CanEditTemplate allows it.
 */
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionMaintainer
{
    public partial class InspectionTemplateCollectionViewModel
    {
        /// <summary>
        /// Opens the selected template on the add/edit screen for editing.
        /// </summary>
        private void EditTemplate()
        {
            if (CanEditTemplate())
            {
                // IsInViewMode false opens the screen editable, while ParentId and
                // VesselMappingEnabled pass this collection's navigation id and vessel mapping
                // flag on to it.
                var parameter = new MarineMaintenanceParameter() { InspectionTemplateId = SelectedItem.TplId, IsInViewMode = false, ParentId = _parentNavigationId, VesselMappingEnabled = _vesselMappingEnabled };
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditInspectionTemplateView(NavigationContext, parameter);
            }
        }
    }
}
