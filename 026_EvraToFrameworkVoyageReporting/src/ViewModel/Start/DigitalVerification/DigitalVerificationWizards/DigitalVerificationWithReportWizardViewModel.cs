/*
 * Hosts the digital verification wizard inside a navigation view. On refresh with a
 * VoyageListParameter, it builds a VesselDigitalVerificationWithReportWizardViewModel and passes
 * it this view's CloseAfterSave and Close, so the wizard can end the dialog. It then starts the
 * wizard's refresh and sets the title. Cleanup releases whichever view is selected.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.DigitalVerificationWizards
{
    using GalaSoft.MvvmLight;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.Patterns.Wizard;
    using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
    using EvraTo.Framework.Common.ViewModel;

    public class DigitalVerificationWithReportWizardViewModel : BaseNavigationViewModel
    {
        private BaseViewModel _selectedView;
        public BaseViewModel SelectedView
        {
            get => this._selectedView;
            set => Set(() => this.SelectedView, ref this._selectedView, value);
        }

        public DigitalVerificationWithReportWizardViewModel() : base(string.Empty, string.Empty, new ResourceIcon("AccountMaintenanceGeometry"))
        {
        }

        protected override void Refresh(object parameter)
        {
            // The exact-type comparison ignores null and also any instance of a type derived from
            // VoyageListParameter.
            if (parameter != null && parameter.GetType() == typeof(VoyageListParameter))
            {
                VoyageListParameter navigationParameter = (VoyageListParameter)parameter;
                
                this.SelectedView = new VesselDigitalVerificationWithReportWizardViewModel(this.NavigationContext, this.CloseAfterSave, this.Close);
                ((VesselDigitalVerificationWithReportWizardViewModel)this.SelectedView).RefreshAsync(navigationParameter);
                // In view mode the window is titled "View"; otherwise it reads "Verify Event".
                this.Title = navigationParameter.IsViewMode ? "View" : "Verify Event";
            }
        }

        public override void Cleanup()
        {
            if (this._selectedView != null)
            {
                this._selectedView.Cleanup();
                this._selectedView = null;
            }

            base.Cleanup();
        }
    }

}
