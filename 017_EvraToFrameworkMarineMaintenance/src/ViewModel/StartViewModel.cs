/*
 * Start page view model for the marine maintenance module. It passes a title, description and icon
 * to its navigation base class and exposes two commands that hand off to the module navigation
 * service. In design mode the constructor navigates with a design context, so the designer surface
 * gets a populated page. Cleanup clears both cached commands before the base cleanup runs, so a
 * later read of either property builds a fresh command.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Icons;

using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Resource.Icons.Resources;

namespace EvraTo.Framework.MarineMaintenance.ViewModel
{
    public class StartViewModel : Common.ViewModel.BaseNavigationViewModel
    {
        private RelayCommand _certificateMaintainerCommand;
        public RelayCommand CertificateMaintainerCommand
        {
            get
            {
                // The command is created on first read and cached, so repeated reads by bindings
                // return the same instance.
                return _certificateMaintainerCommand ?? (_certificateMaintainerCommand =
                           new RelayCommand(NavigateCertificateMaintainer));
            }
        }

        private RelayCommand _genericRiskAssessmentCommand;
        public RelayCommand GenericRiskAssessmentCommand
        {
            get
            {
                return _genericRiskAssessmentCommand ?? (_genericRiskAssessmentCommand =
                           new RelayCommand(NavigateGenericRiskAssessment));
            }
        }

        public StartViewModel()
            : base("Marine Maintenance", "All things marine maintenance", new ResourceIcon(nameof(AllIconGeometry.AlertGeometry)))
        {
            //This gets called on designer surface too now
            if (IsInDesignMode)
            {
                NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), null);
            }
        }

        private void NavigateCertificateMaintainer()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateCertificateMaintainer();
        }

        private void NavigateGenericRiskAssessment()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateGenericRiskAssessment();
        }

        public override void Cleanup()
        {
            // Setting the field to null only drops this reference; it does not dispose the
            // command.
            if (_certificateMaintainerCommand != null)
            {
                _certificateMaintainerCommand = null;
            }
            if (_genericRiskAssessmentCommand != null)
            {
                _genericRiskAssessmentCommand = null;
            }
            base.Cleanup();
        }
    }
}
