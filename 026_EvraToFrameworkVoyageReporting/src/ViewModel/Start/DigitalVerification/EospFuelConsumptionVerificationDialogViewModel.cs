/*
 * Hosts a navigation dialog whose content is a child view model built on refresh. A
 * VoyageListParameter passed to Refresh creates the child, gives it the same parameter and sets
 * the title from the parameter's view-mode flag.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification
{
    public class EospFuelConsumptionVerificationDialogViewModel : BaseNavigationViewModel
    {
        private BaseViewModel _selectedView;

        public BaseViewModel SelectedView
        {
            get => _selectedView;
            set => Set(() => SelectedView, ref _selectedView, value);
        }
        public EospFuelConsumptionVerificationDialogViewModel() : base(string.Empty, string.Empty, new ResourceIcon("AccountMaintenanceGeometry"))
        {
        }

        protected override void Refresh(object parameter)
        {
            // The exact type test skips subclasses. A null or other parameter leaves SelectedView
            // and Title as they were.
            if (parameter != null && parameter.GetType() == typeof(VoyageListParameter))
            {
                VoyageListParameter param = (VoyageListParameter)parameter;

                // CloseAfterSave and Close are passed in so the child can close this host.
                SelectedView = new EospFuelConsumptionVerificationVesselDialogViewModel(NavigationContext, CloseAfterSave, Close);
                ((EospFuelConsumptionVerificationVesselDialogViewModel)SelectedView).Refresh(param);
                Title = param.IsViewMode ? "View" : "Verify Event";
            }
        }

        public override void Cleanup()
        {
            // The child is cleaned up and released before the base cleanup.
            if (_selectedView != null)
            {
                _selectedView.Cleanup();
                _selectedView = null;
            }

            base.Cleanup();
        }
    }
}
