using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification
{
    /// <summary>
    /// Hosts the verification view for an event with a report, picking the ship-side or office view
    /// from the event's status.
    /// </summary>
    public class DigitalVerificationWithReportDialogViewModel : BaseNavigationViewModel
    {
        #region Private declaration
        private BaseViewModel _selectedView;
        #endregion

        #region Public declaration
        /// <summary>
        /// Gets or sets the selected view type
        /// </summary>
        public BaseViewModel SelectedView
        {
            get { return _selectedView; }
            set { Set(() => SelectedView, ref _selectedView, value); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor method
        /// </summary>
        public DigitalVerificationWithReportDialogViewModel() : base(string.Empty, string.Empty, new ResourceIcon("AccountMaintenanceGeometry")) { }
        #endregion

        #region Protected methods
        /// <summary>
        /// Used to refresh data for the ViewModel
        /// </summary>
        protected override void Refresh(object parameter)
        {
            // Only an exact VoyageListParameter is handled; any other parameter leaves the dialog
            // empty.
            if (parameter != null && parameter.GetType() == typeof(VoyageListParameter))
            {
                VoyageListParameter param = (VoyageListParameter)parameter;

                // A blank status opens ship-side verification, and awaiting verification opens
                // office confirmation. Any other status leaves SelectedView unchanged and the
                // title empty. Unlike the dialog for events without a report, there is no history
                // or view-mode branch here.
                if (string.IsNullOrWhiteSpace(param.StatusId))
                {
                    SelectedView = new VesselDigitalVerificationWithReportDialogViewModel(NavigationContext, CloseAfterSave, Close);
                    ((VesselDigitalVerificationWithReportDialogViewModel)SelectedView).Refresh(param);
                    Title = "Verify Event";
                }
                else if (param.StatusId == DataServices.Shared.Enumerations.EnumsHelper.
                    GetKeyValue(Common.Module.ViewModel.Data.Enumerations.DigitalNoonEventVerificationStatus.AWAITINGVERIFICATION))
                {
                    SelectedView = new OfficeDigitalVerificationWithReportDialogViewModel(NavigationContext, CloseAfterSave, Close);
                    ((OfficeDigitalVerificationWithReportDialogViewModel)SelectedView).Refresh(param);
                    Title = "Confirm Event";
                }
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Clean up this instance of <see cref="BaseViewModel"/>.
        /// Used to remove event handlers, close dialogs and perform any other cleaning up required by the ViewModel. 
        /// <see cref="BaseViewModel.CleanupOverride"/> is invoked from this method.
        /// After the method has completed, <see cref="BaseViewModel.IsDisposed"/> = <see cref="true"/> and may not be usable.
        /// </summary>
        public override void Cleanup()
        {
            // The child view is cleaned up before the base cleanup so it is released while this
            // instance is still usable.
            if (_selectedView is not null)
            {
                _selectedView.Cleanup();
                _selectedView = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
