/*
 * Drives a dialog that closes a company service. It follows the same flow as the cancel dialog,
 * except that the request it sends has IsCancelled set to false. Refresh reads the two identifiers
 * and an optional refresh callback from a dictionary, and a non-blank reason is required. Save is
 * enabled only while the dialog is dirty. A successful save clears the dirty flag, shows an info
 * alert, runs the callback and closes the dialog; a failed or cancelled save shows an error alert.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    public class CloseServiceDialogViewModel : BaseNavigationViewModel
    {
        #region Private Fields
        private Action _refreshServiceList;
        private string _cmsId;
        private string _cssId;
        private string _reason;
        private RelayCommand _saveCommand;
        #endregion

        #region Public Properties
        /// <summary>
        /// Changes are recorded as dirty only after IsDataLoaded becomes true, and only when Set
        /// finds a new value.
        /// </summary>
        public string Reason
        {
            get { return _reason; }
            set
            {
                if (Set(() => Reason, ref _reason, value))
                {
                    if (IsDataLoaded)
                        AddIsDirty();
                }
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion

        #region Constructor
        public CloseServiceDialogViewModel()
            : base("Close Service", "Close Service")
        {
            AddValidationRules();

        }
        #endregion

        #region Command Actions
        /// <summary>
        /// Cancellation of the service call is caught and ignored. isSaved then stays false, so the
        /// user sees the error alert.
        /// </summary>
        async void Save()
        {
            if (Validate())
            {
                var isSaved = false;

                // The earlier token is released so that only this request keeps a live
                // cancellation token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                var request = new CompanyServiceStatusChangeRequest()
                {
                    CMS_ID = _cmsId,
                    CSS_ID = _cssId,
                    IsCancelled = false,
                    CloseCancelRemarks = Reason,
                };

                AddIsBusy();
                try
                {
                    isSaved = await VMService.DataService.ShipsureMaintainerService.CancelOrCloseCompanyServices(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // Runs whether the call succeeds, is cancelled or throws, keeping the busy
                    // count balanced.
                    RemoveIsBusy();
                }

                if (isSaved)
                {
                    ClearIsDirty();
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Service closed successfully.");

                    // If no RefreshList callback was supplied, nothing is reloaded after closing.
                    if (_refreshServiceList != null)
                    {
                        _refreshServiceList();
                    }

                    CloseAfterSave();

                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Unable to close service");
                }
            }
        }

        private bool CanSave()
        {
            return IsDirty;
        }
        #endregion

        #region Validations
        private void AddValidationRules()
        {
            // A null, empty or whitespace reason yields the message. A null result means the
            // reason is valid.
            ValidationRules.Add(GetPropertyName(() => Reason), () =>
            {

                if (string.IsNullOrWhiteSpace(Reason))

                {

                    return "Reason is mandatory";
                }

                return null;
            });
        }
        #endregion

        #region Overrides

        protected override void Refresh(object parameter)
        {
            // Clears any reason left over from an earlier time the dialog was shown.
            Reason = string.Empty;

            if (parameter != null)
            {
                var param = parameter as Dictionary<string, object>;
                if (param != null)
                {
                    // Absent keys give an empty id or a null callback, and a callback value of
                    // another type also becomes null. A non-string id value makes the cast throw.
                    // A non-dictionary parameter keeps the previous values.
                    _refreshServiceList = param.ContainsKey("RefreshList") ? param["RefreshList"] as Action : null;
                    _cmsId = param.ContainsKey("CmsId") ? (string)param["CmsId"] : string.Empty;
                    _cssId = param.ContainsKey("CssId") ? (string)param["CssId"] : string.Empty;
                }
            }

            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            // CanSave reads IsDirty, so the command is re-queried whenever the dirty state flips.
            RaiseCommandChanges();
        }
        #endregion

        #region Memory Management
        public override void Cleanup()
        {
            // The command is rebuilt on next access if the dialog is reused after cleanup.
            _saveCommand = null;
            Reason = null;
            base.Cleanup();
        }
        #endregion
    }
}
