/*
 * Collects a rejection reason and submits it through one of two service calls, chosen by the
 * dictionary passed to Refresh: the MDM path when the key "IsRejectFromMDMPage" is present,
 * otherwise the sign-off path. Initialise registers the rule that makes the reason required, and
 * editing Comment marks the dialog dirty and re-queries SaveCommand. Save validates, calls the
 * service, shows a success or failure alert, then closes the dialog and posts an
 * EntityChangedMessage so the list it came from can reload.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance
{
    public class VettingApproverSignOffRejectDialogViewModel : BaseNavigationViewModel
    {
        private string _vettingRequestId;
        private bool _isRejectFromMDMPage;
        private bool _isFromSignPage;
        private string _saveButtonName;
        private string _header;
        private string _comment;
        private RelayCommand _saveCommand;

        public bool IsFromSignPage { get => _isFromSignPage; set => Set(() => IsFromSignPage, ref _isFromSignPage, value); }
        public string SaveButtonName { get => _saveButtonName; set => Set(() => SaveButtonName, ref _saveButtonName, value); }
        public string Header { get => _header; set => Set(() => Header, ref _header, value); }
        public string Comment
        {
            get => _comment;
            set
            {
                // Set returns true only when the text actually changes, so only real edits mark
                // the dialog dirty and update the command's enabled state.
                if (Set(() => Comment, ref _comment, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        public VettingApproverSignOffRejectDialogViewModel() : base("Reject Request", "Reject Request")
        {
        }

        /// <summary>
        /// Any edit enables the command, even one that clears the text; an empty reason is caught
        /// instead by Validate inside Save.
        /// </summary>
        private bool CanSave()
        {
            return IsDirty;
        }
        private async void Save()
        {
            if (Validate())
            {
                bool isCompanyRejected = false;
                try
                {
                    AddIsBusy();
                    if (!_isRejectFromMDMPage)
                    {
                        VettingTitleUpdateRequest updateRequest = new VettingTitleUpdateRequest()
                        {
                            RejectReason = this.Comment,
                            VettingRequestId = _vettingRequestId
                        };
                        UpdateResponse<string> result = await VMService.DataService.ShipsureMaintainerService.SignoffRejectCompanyRequest(updateRequest);
                        if (result != null)
                        {
                            // Success needs both OperationSuccess and an empty Result; otherwise
                            // Result is shown as the failure message. A null response shows no
                            // alert at all.
                            if (string.IsNullOrEmpty(result.Result) && result.OperationSuccess)
                                VMService.DialogService.AlertOnUI(MessageType.Success, "Company rejected successfully.");
                            else
                                VMService.DialogService.AlertOnUI(MessageType.Failure, result.Result);
                        }
                    }
                    else
                    {
                        MDMVettingStatusChangeRequest request = new MDMVettingStatusChangeRequest()
                        {
                            VettingRequestId = _vettingRequestId,
                            IsRejected = true,
                            RejectReason = this.Comment
                        };
                        // The MDM path gets only a bool, so its failure alert has fixed text and
                        // its side-list refresh is sent only on success.
                        isCompanyRejected = await VMService.DataService.ShipsureMaintainerService.RejectMDMCompanyForVetting(request);
                        if (isCompanyRejected)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, "Company rejected successfully.");
                            RefreshMDMSideList();
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Failure, $"Unable to reject company.");
                        }
                    }

                }
                catch (OperationCanceledException) { }
                finally
                {
                    // Runs after success, failure or cancellation, so once Validate passes the
                    // dialog always closes. The sign-off path always posts its refresh message,
                    // whatever the service returned.
                    RemoveIsBusy();
                    CloseAfterSave();
                    if (!_isRejectFromMDMPage)
                        RefreshSideList();
                }
            }
        }

        public void AddValidationRules()
        {
            ValidationRules.Add(nameof(Comment), () =>
            {
                // Only null or empty text fails; a reason made only of spaces passes.
                return string.IsNullOrEmpty(Comment) ? "Reason is mandatory." : null;
            });
        }

        private void RefreshMDMSideList()
        {
            // The message's entity is the parent navigation context ID and its target is this
            // dialog's context ID. Both become empty strings when there is no navigation context.
            Messenger.Default.Send(new EntityChangedMessage<string>(NavigationContext != null ? NavigationContext.ParentNavigationContext.ID : string.Empty, ChangeTypes.Refresh, NavigationContext != null ? NavigationContext.ID : string.Empty));
        }

        private void RefreshSideList()
        {
            // Carries only IsFromSignOffPage = true and is sent with the Refresh change type to
            // this context's ID, the same target the MDM message uses.
            VettingSignOffActionParameter parameter = new VettingSignOffActionParameter()
            {
                IsFromSignOffPage = true
            };
            Messenger.Default.Send(new EntityChangedMessage<VettingSignOffActionParameter>(parameter, ChangeTypes.Refresh, NavigationContext != null ? NavigationContext.ID : string.Empty));
        }

        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        protected override void Initialise()
        {
            AddValidationRules();
            base.Initialise();
        }

        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // A parameter that is not a Dictionary<string, object> leaves every field
                // unchanged and only reaches base.Refresh.
                if (parameter is Dictionary<string, object> param)
                {
                    Header = "The company has been rejected for use in ShipSure.";
                    // Only the key's presence counts, not its value; for example {
                    // "IsRejectFromMDMPage": false } still selects the MDM path.
                    if (param.ContainsKey("IsRejectFromMDMPage"))
                    {
                        // A missing "VettingRequestId" becomes an empty string rather than
                        // throwing.
                        _vettingRequestId = param.ContainsKey("VettingRequestId") ? (string)param["VettingRequestId"] : string.Empty;
                        _isRejectFromMDMPage = true;
                    }
                    else
                    {
                        // The indexer and cast throw if "IsCalledFromSignOffPage" is missing or is
                        // not a bool, so a sign-off caller must always supply it.
                        IsFromSignPage = (bool)param["IsCalledFromSignOffPage"];
                        _vettingRequestId = param.ContainsKey("VettingRequestId") ? (string)param["VettingRequestId"] : string.Empty;
                    }
                }
            }
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            if (_saveCommand != null)
                _saveCommand = null;
            base.Cleanup();
        }
    }
}
