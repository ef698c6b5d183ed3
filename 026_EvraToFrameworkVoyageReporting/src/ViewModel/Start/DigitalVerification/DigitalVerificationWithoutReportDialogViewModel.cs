/*
 * Hosts one of three child dialogs, chosen from the VoyageListParameter given to Refresh: a
 * history view when IsFromVerificationHistory is set, a vessel verification view when StatusId is
 * blank, or an office confirmation view when StatusId equals the awaiting-verification key. Any
 * other status leaves SelectedView and Title unchanged. Title follows the chosen view and the
 * parameter's IsViewMode. For the vessel view, the parameter's ActionSaveReason is wrapped by
 * SaveChiefEngineerComment, which forwards the comment and then closes the dialog.
 */
using System;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification
{
    public class DigitalVerificationWithoutReportDialogViewModel : BaseNavigationViewModel
    {
        #region Private variable
        /// <summary>
        /// Copied from the parameter on every accepted refresh, null included, and called from
        /// SaveChiefEngineerComment.
        /// </summary>
        private Action<string, bool> ActionSaveReason;
        #endregion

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
        public DigitalVerificationWithoutReportDialogViewModel() : base(string.Empty, string.Empty, new ResourceIcon("AccountMaintenanceGeometry")) { }
        #endregion

        #region Protected methods
        /// <summary>
        /// Used to refresh data for the ViewModel
        /// </summary>
        protected override void Refresh(object parameter)
        {
            // The exact-type check turns away a subclass of VoyageListParameter as well as null,
            // and Refresh then does nothing.
            if (parameter != null && parameter.GetType() == typeof(VoyageListParameter))
            {
                VoyageListParameter param = (VoyageListParameter)parameter;
                ActionSaveReason = param.ActionSaveReason;

                if (param.IsFromVerificationHistory)
                {
                    // The history view gets only Close, not CloseAfterSave.
                    SelectedView = new VerificationHistoryWithoutReportDialogViewModel(NavigationContext, Close);
                    ((VerificationHistoryWithoutReportDialogViewModel)SelectedView).Refresh(param);
                    Title = "View";
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(param.StatusId))
                    {
                        SelectedView = new VesselDigitalVerificationWithoutReportDialogViewModel(NavigationContext, CloseAfterSave, Close);

                        // The wrapper is attached only when the parameter supplied a callback, and
                        // before the child's Refresh so the child already has it then.
                        if (SelectedView is not null && ActionSaveReason is not null)
                        {
                            ((VesselDigitalVerificationWithoutReportDialogViewModel)SelectedView).ActionSaveReason = SaveChiefEngineerComment;
                        }

                        ((VesselDigitalVerificationWithoutReportDialogViewModel)SelectedView).Refresh(param);
                        // For example, IsViewMode true gives "View", false gives "Verify Event".
                        Title = param.IsViewMode ? "View" : "Verify Event";
                    }
                    else if (param.StatusId == DataServices.Shared.Enumerations.EnumsHelper.
                        GetKeyValue(Common.Module.ViewModel.Data.Enumerations.DigitalNoonEventVerificationStatus.AWAITINGVERIFICATION))
                    {
                        // The office view gets no save-reason callback.
                        SelectedView = new OfficeDigitalVerificationWithoutReportDialogViewModel(NavigationContext, CloseAfterSave, Close);
                        ((OfficeDigitalVerificationWithoutReportDialogViewModel)SelectedView).Refresh(param);
                        Title = param.IsViewMode ? "View" : "Confirm Event";
                    }
                }
            }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// The callback is checked again because Cleanup may have nulled it. CloseAfterSave runs
        /// even without a callback, and isSaveComment is passed on unchanged.
        /// </summary>
        private void SaveChiefEngineerComment(string comment, bool isSaveComment)
        {
            if (ActionSaveReason is not null)
            {
                ActionSaveReason(comment, isSaveComment);
            }

            CloseAfterSave();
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
            // The child dialog is cleaned up and the callback dropped before the base cleanup.
            if (_selectedView is not null)
            {
                _selectedView.Cleanup();
                _selectedView = null;
            }

            if (ActionSaveReason is not null)
            {
                ActionSaveReason = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
