/*
 * Hosts the port fuel ROB verification vessel view model as this dialog's single child view. On
 * refresh it builds a new child, wiring its own CloseAfterSave and Close as the child's save and
 * close callbacks, refreshes the child with the same parameter and sets the title. Cleanup
 * releases the child before the base cleanup runs.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification
{
    public class PortFuelRobVerificationDialogViewModel : BaseNavigationViewModel
    {
        #region Members

        private BaseViewModel _selectedView;

        #endregion

        #region ViewModel Properties
        public BaseViewModel SelectedView
        {
            get => _selectedView;
            set => Set(() => SelectedView, ref _selectedView, value);
        }
        #endregion

        #region Constructor and Destructor 

        //Constructor
        public PortFuelRobVerificationDialogViewModel() : base(string.Empty, string.Empty, new ResourceIcon("AccountMaintenanceGeometry")) { }

        #endregion

        #region Methods

        protected override void Refresh(object parameter)
        {
            // The check is for the exact type, so null, other types and subclasses of
            // VoyageListParameter leave SelectedView and Title as they were.
            if(parameter != null && parameter.GetType() == typeof(VoyageListParameter))
            {
                var param = (VoyageListParameter)parameter;
                // CloseAfterSave becomes the child's onSaveAction, which the child invokes after
                // every completed save attempt.
                SelectedView = new PortFuelRobVerificationVesselDialogViewModel(NavigationContext,
                                                                                    CloseAfterSave,
                                                                                    Close);
                ((PortFuelRobVerificationVesselDialogViewModel)SelectedView).Refresh(param);
                // IsViewMode true gives "View"; false gives "Verify Event".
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

        #endregion
    }
}
