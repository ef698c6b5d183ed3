/*
 * Hosts one child view for the port fuel consumption verification dialog. A refresh with a
 * VoyageListParameter creates a PortFuelConsumptionVerificationVesselDialogViewModel, handing it
 * the navigation context and the base CloseAfterSave and Close callbacks. It then refreshes that
 * child with the parameter and sets the title from IsViewMode. Cleanup cleans up the child before
 * the base cleanup.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification
{
    public class PortFuelConsumptionVerificationDialogViewModel : BaseNavigationViewModel
    {
        private BaseViewModel? _selectedView;
        public BaseViewModel? SelectedView
        {
            get => _selectedView;
            set => Set(() => SelectedView, ref _selectedView, value);
        }

        public PortFuelConsumptionVerificationDialogViewModel() : base(string.Empty, string.Empty, new ResourceIcon("AccountMaintenanceGeometry")) { }

        protected override void Refresh(object? parameter)
        {
            // The check requires the exact type, so a subclass of VoyageListParameter or any other
            // parameter is ignored, and the previous view and title stay in place.
            if (parameter != null && parameter.GetType() == typeof(VoyageListParameter))
            {
                VoyageListParameter param = (VoyageListParameter)parameter;
                SelectedView = new PortFuelConsumptionVerificationVesselDialogViewModel(NavigationContext, CloseAfterSave, Close);
                ((PortFuelConsumptionVerificationVesselDialogViewModel)SelectedView).Refresh(param);
                // For example, a parameter with IsViewMode true titles the dialog "View";
                // otherwise the title is "Verify Event".
                Title = param.IsViewMode ? "View" : "Verify Event";
            }
        }

        public override void Cleanup()
        {
            if (_selectedView != null)
            {
                _selectedView.Cleanup();
                _selectedView = null;
            }
            base.Cleanup();
        }
    }
}
