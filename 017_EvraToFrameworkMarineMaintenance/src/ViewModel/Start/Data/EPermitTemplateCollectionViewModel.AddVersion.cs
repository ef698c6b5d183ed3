using EvraTo.Framework.Common.Module.ViewModelBase.EPermitMaintainer;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public partial class EPermitTemplateCollectionViewModel
    {
        /// <summary>
        /// Opens the version dialog in add mode for the selected template; the list reloads after a save.
        /// </summary>
        private void AddVersion()
        {
            if (SelectedItem != null)
            {
                var parameter = new MarineMaintenanceParameter()
                {
                    EPermitId = SelectedItem.EpmId,
                    ParentId = ID,
                    OnSaveAction = Refresh
                };
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditPermitVersionDialog(NavigationContext, parameter);
            }
        }

        /// <summary>
        /// The template dialog's parameter for the given row; null when no row is given.
        /// </summary>
        private MarineMaintenanceParameter GetMarineMaintenanceParameterForTemplate(EPermitMaintainerDetailViewModel selectedItem, bool isInViewMode)
        {
            if (selectedItem == null)
            {
                return null;
            }

            return new MarineMaintenanceParameter()
            {
                EPermitId = selectedItem.EpmId,
                IsInViewMode = isInViewMode,
                ParentId = ID,
                OnSaveAction = Refresh
            };
        }
    }
}
