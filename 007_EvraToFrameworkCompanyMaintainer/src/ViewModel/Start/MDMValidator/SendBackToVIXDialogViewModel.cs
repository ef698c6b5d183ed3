/*
 * Lets the user enter a required comment and return a vetting request to VIX. Refresh reads the
 * request id from a dictionary parameter. Edits to Comment mark the view model dirty, and
 * OnIsDirtyChanged uses that state to enable SendCommand. Send checks the comment and calls the
 * maintainer service. It then shows an alert, broadcasts an EntityChangedMessage on success and
 * closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator
{
    public class SendBackToVIXDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set only by Refresh and sent unchanged with the request, so it stays null until a
        /// parameter carries it.
        /// </summary>
        string _vettingRequestId;
        private string _comment;

        private RelayCommand _sendCommand;

        public string Comment
        {
            get { return _comment; }
            // Set returns true only when the value changes, so real edits made while IsDataLoaded
            // is true are the only ones that mark the view model dirty.
            set { if (Set(() => Comment, ref _comment, value)) { if (IsDataLoaded) { AddIsDirty(); } } }
        }

        public RelayCommand SendCommand
        {
            get
            {
                // Built lazily once, and CanSend is asked again each time RaiseCommandChanges
                // fires.
                return _sendCommand ?? (_sendCommand = new RelayCommand(Send, CanSend));
            }
        }

        public SendBackToVIXDialogViewModel() : base("Return To VIX", "Return To VIX", null)
        {
            AddValidationRules();
        }

        private async void Send()
        {
            // Validate applies the rule from AddValidationRules, so a blank or whitespace-only
            // comment stops the send.
            if (Validate())
            {
                ClearIsDirty();

                AddIsBusy();

                try
                {
                    MDMVettingStatusChangeRequest request = new MDMVettingStatusChangeRequest()
                    {
                        VettingRequestId = _vettingRequestId,
                        IsReturnToVix = true,
                        RejectReason = Comment
                    };

                    var returnToVix = await VMService.DataService.ShipsureMaintainerService.MDMCompanyReturnToVix(request);

                    if (returnToVix)
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Accept, "Company returned successfully.");
                        RefreshSideList();
                    }
                    else
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Decline, "Unable to return the request.");
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // Reached after success, a declined result or a cancellation alike, so the dialog
                // closes in each of these cases.
                CloseAfterSave();
            }
        }

        private void RefreshSideList()
        {
            // Passes the parent ID and then the dialog's own ID, with empty strings when there is
            // no navigation context.
            Messenger.Default.Send(new EntityChangedMessage<string>(NavigationContext != null ? NavigationContext.ParentNavigationContext.ID : string.Empty, ChangeTypes.Edited, NavigationContext != null ? NavigationContext.ID : string.Empty));
        }

        private bool CanSend()
        {
            return IsDirty;
        }

        private void AddValidationRules()
        {
            ValidationRules.Add(GetPropertyName(() => Comment), () =>
            {
                if (string.IsNullOrWhiteSpace(Comment))
                    return "Comment is Mandatory";
                return null;
            });
        }

        protected override void Refresh(object parameter)
        {
            Dictionary<string, object> param = parameter as Dictionary<string, object>;
            if (param != null)
            {
                // A missing key keeps whatever id was stored before.
                if (param.ContainsKey("VettingRequestId"))
                {
                    _vettingRequestId = (string)param["VettingRequestId"];
                }
            }
            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            // The guard is needed because the command may not exist yet, or Cleanup may have
            // cleared it.
            if (_sendCommand != null) { _sendCommand.RaiseCanExecuteChanged(); }
            base.RaiseCommandChanges();
        }

        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            _sendCommand = null;
            Comment = null;
            base.Cleanup();
        }
    }
}
