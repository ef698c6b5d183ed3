/*
 * Cancels a policy assignment after asking for a reason. Refresh takes the assignment id from its
 * parameter. Editing Comments marks the dialog dirty and rechecks the save command, which is
 * enabled only while the navigation context is dirty. Save validates the reason and, if the id is
 * not blank, starts an async service call. On success it clears the dirty state, sends the id
 * under the "PolicyAssignmentCancelled" token and closes the dialog; on failure it shows an error
 * alert.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;

using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

using System.Threading.Tasks; 

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    public class CancelPolicyAssignmentDialogViewModel : BaseNavigationViewModel
    {

        #region Private Variables

        string _policyAssignmentId = null;

        #endregion

        #region Public Properties

        /// <summary>
        /// Set returns true only when the value actually changes, so an unchanged assignment
        /// neither dirties the dialog nor refreshes commands.
        /// </summary>
        public string Comments { get => _comments; set { if (Set(() => Comments, ref _comments, value)) { AddIsDirty(); RaiseCommandChanges(); } } }
        string _comments = null;

        #endregion

        #region Public Command Properties

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        RelayCommand _saveCommand;

        #endregion

        #region Constructor

        public CancelPolicyAssignmentDialogViewModel() : base($"{"Cancel"} {"Policy Assignment"}", $"{"Cancel"} {"Policy Assignment"}", null)
        {
            if (IsInDesignMode)
            {
                HookContext(NavigationContext.DesignContext());
            }
        }

        #endregion

        #region Protected Methods

        protected override void Initialise()
        {
            AddValidations();
        }

        protected override void Refresh(Object parameter)
        {
            // Any non-string parameter, null included, clears the id, and Save then does nothing.
            _policyAssignmentId = parameter is string ? parameter as string : null;
        }

        #endregion

        #region Public Methods

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null) _saveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #endregion

        #region Private Methods

        private void AddValidations()
        {
            AddPropertyValidation(() => Comments, () =>
            {
                if (string.IsNullOrWhiteSpace(Comments))
                {
                    return "Reason cannot be blank.";
                }
                else if (Comments.ToCharArray().Length < 3)
                {
                    // Whitespace-only text is already rejected above, so this only counts
                    // characters: "ab" fails while "abc" passes.
                    return "Reason alteast contains 3 characters.";
                }
                return null;
            });
        }

        private bool CanSave()
        {
            // Validation is not checked here, so the button can be enabled while the reason is
            // invalid; Save rechecks it.
            return (NavigationContext != null && NavigationContext.IsDirty);
        }

        private void Save()
        {
            if (Validate() && !string.IsNullOrWhiteSpace(_policyAssignmentId))
            {
                // The task is not awaited, so Save returns at once while the call runs.
                var saveTask = CancelPolicyAssignmentAsync(_policyAssignmentId);
            }
        }


        private async System.Threading.Tasks.Task CancelPolicyAssignmentAsync(string policyAssignmentId)
        {
            // Drops the previous token before a new one is created for this call.
            ReleaseCurrentCancelationToken();

            AddIsBusy();

            bool result = false;

            try
            {
                // If the call is cancelled, result stays false and the error alert below is shown.
                result = await VMService.DataService.CrewingDataserviceAPI.CancelCrewPolicyAssignment(policyAssignmentId, Comments, CreateCurrentCancelationToken());
            }

            catch (OperationCanceledException) { }

            finally
            {
                // Runs even when the call throws, so the busy state never stays set.
                RemoveIsBusy();
            }

            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, $"{"Policy Assignment"} cancelled successfully.");
                ClearIsDirty();
                // Subscribers registered with this token receive the cancelled assignment's id.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<string>(policyAssignmentId, "PolicyAssignmentCancelled");
                CloseAfterSave();

            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, $"Error occured while cancelling {"Policy Assignment"}.");
            }

        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // The lazy getter would build a new command if SaveCommand were read after cleanup.
            _saveCommand = null;

            base.Cleanup();
        }

        #endregion

    }
}
