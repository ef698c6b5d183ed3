/*
 * Collects a data-correction reason and hands it back to whoever opened the dialog, through a
 * callback taken from the navigation parameter. RefreshAsync first stores that callback, then
 * looks up the current user to fill UpdatedBy and stamps UpdatedOn. Editing Reason re-evaluates
 * whether Save is enabled. Save checks validation and the callback, passes the reason to the
 * callback and closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.CommonPortCallDialog
{
    /// <summary>
    /// PortDataCorrectionReasonDialogViewModel view model.
    /// </summary>
    public class PortDataCorrectionReasonDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Assigned only by ExtractParameters from VoyageListParameter.SaveCommentAction and
        /// cleared in Cleanup; while it is null, Save returns without closing.
        /// </summary>
        public Action<string> ReasonUpdatedAction;

        private string _reason;
        public string Reason
        {
            get => _reason;
            set
            {
                // Set returns true only when the value actually changes, so the Save button's
                // enabled state is re-checked only on real edits.
                if (Set(() => Reason, ref _reason, value)) RaiseCommandChanges();
            }
        }

        private DateTime? _updatedOn;
        public DateTime? UpdatedOn
        {
            get => _updatedOn;
            set => Set(() => UpdatedOn, ref _updatedOn, value);
        }

        private string _updatedBy;
        public string UpdatedBy
        {
            get => _updatedBy;
            set => Set(() => UpdatedBy, ref _updatedBy, value);
        }

        private RelayCommand _saveCommand;
        /// <summary>
        /// Built on first access; CanSave also blocks whitespace-only text, which the validation
        /// rule in CreateValidations would let through because it checks only for null or empty.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ??= new RelayCommand(Save, () => CanSave());

        #region Initialization

        public PortDataCorrectionReasonDialogViewModel() : base("Add Data Correction Reason", "Add Data Correction Reason", null)
        {
            CreateValidations();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Runs before the user lookup, so the callback is in place even if that await is
            // cancelled.
            ExtractParameters(parameter);
            await GetLoggedInUser();
        }

        #endregion

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null) _saveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #region Validations

        private void CreateValidations() => AddPropertyValidation(() => Reason, () => string.IsNullOrEmpty(Reason) ? "Reason cannot be null" : string.Empty);

        #endregion

        #region Private Methods

        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves the callback unchanged.
            if (parameter is VoyageListParameter)
            {
                var extractParams = parameter as VoyageListParameter;
                if (extractParams != null)
                {
                    ReasonUpdatedAction = extractParams.SaveCommentAction;
                }
            }
        }

        private async Task GetLoggedInUser()
        {
            User reportedBy = null;
            // Shows the busy indicator and replaces the current cancellation token before the
            // asynchronous lookup.
            AddIsBusy(); ReleaseCurrentCancelationToken(); var token = CreateCurrentCancelationToken();

            try
            {
                // A cancellation is swallowed here, leaving reportedBy null, so UpdatedBy keeps
                // its earlier value.
                reportedBy = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (reportedBy != null && !string.IsNullOrWhiteSpace(reportedBy.UserDisplayName)) UpdatedBy = reportedBy.UserDisplayName;
            // Set after the lookup whether or not a user was found, using local time.
            UpdatedOn = DateTime.Now;
        }

        private bool CanSave() => !string.IsNullOrWhiteSpace(Reason);

        private void Save()
        {
            // Validate enforces the non-empty rule from CreateValidations, and the dialog stays
            // open when no callback was supplied.
            if (!Validate() || ReasonUpdatedAction == null) return;

            ReasonUpdatedAction.Invoke(Reason);
            CloseAfterSave();
        }

        #endregion

        public override void Cleanup()
        {
            // Dropping the callback releases the caller's delegate; the command is rebuilt lazily
            // if it is accessed again.
            ReasonUpdatedAction = null;
            _saveCommand = null;

            base.Cleanup();
        }
    }
}
