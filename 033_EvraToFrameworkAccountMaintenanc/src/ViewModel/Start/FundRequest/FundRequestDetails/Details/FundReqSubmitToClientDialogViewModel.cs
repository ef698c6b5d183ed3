/*
 * Backs a dialog that moves a fund request period to the SubmittedToClient stage. Refresh takes
 * the selected period and an NOI flag from a parameter dictionary. It creates a fresh
 * promise-to-pay collection and status-request model, then starts loading the level lookup codes
 * without awaiting them. Save validates the dialog and every child, then copies each
 * promise-to-pay row into the request entity. MoveToStage then changes the status on the server. A
 * successful change uploads the period's report and queues a document message. It also clears the
 * dirty state on this dialog, its navigation context and the parent context, and broadcasts a
 * refresh for the fund request. The dialog closes once the context is no longer dirty.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.SubViewModels;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails.Details
{
    public class FundReqSubmitToClientDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Lookup rows for the level number attribute; starts as an empty list on each Refresh and
        /// is replaced only when the service returns data.
        /// </summary>
        private List<FNAttributeLookupCodeDetails> _levelDetails;
        /// <summary>
        /// Id returned by the report upload; a non-empty value is what triggers the document-queue
        /// message.
        /// </summary>
        private string _reportRequestId;
        private bool _isFrdNOI;
        private FundReqPeriodDetailsWrapperViewModel _selectedItem;
        private FundReqPromisToPayCollectionViewModel _promiseToPayDetailsCollection;
        public FundReqDetailStatusRequestViewModel _submitToClientDetails;
        private RelayCommand _saveCommand;

        public List<FNAttributeLookupCodeDetails> LevelDetails
        {
            get { return _levelDetails; }
            set { Set(() => LevelDetails, ref _levelDetails, value); }
        }

        public bool IsFrdNOI
        {
            get { return _isFrdNOI; }
            set { Set(() => IsFrdNOI, ref _isFrdNOI, value); }
        }

        public FundReqPromisToPayCollectionViewModel PromiseToPayDetailsCollection
        {
            get => _promiseToPayDetailsCollection;
            set => Set(() => PromiseToPayDetailsCollection, ref _promiseToPayDetailsCollection, value);
        }

        public FundReqDetailStatusRequestViewModel SubmitToClientDetails
        {
            get => _submitToClientDetails;
            set => Set(() => SubmitToClientDetails, ref _submitToClientDetails, value);
        }
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        public FundReqSubmitToClientDialogViewModel() : base("Fund Request Details", "")
        {
        }

        protected override async void Refresh(object parameter)
        {
            // Both "IsNoi" and "SubmitStatus" must be present: the dictionary indexer throws for a
            // missing key.
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                var activateParameters = parameter as Dictionary<string, object>;
                _isFrdNOI= System.Convert.ToBoolean(activateParameters["IsNoi"]);
                _selectedItem = activateParameters["SubmitStatus"] as FundReqPeriodDetailsWrapperViewModel;
                LevelDetails = new List<FNAttributeLookupCodeDetails>();
                // The collection gets RaiseCommandChanges as a callback so its changes also
                // refresh the save button state.
                PromiseToPayDetailsCollection = new FundReqPromisToPayCollectionViewModel(NavigationContext, RaiseCommandChanges);
                SubmitToClientDetails = new FundReqDetailStatusRequestViewModel(NavigationContext);

                // Edits to the status request re-evaluate whether Save can run.
                SubmitToClientDetails.PropertyChanged += SubmitToClientDetails_PropertyChanged;

                // Not awaited, so base.Refresh runs while the lookup codes are still loading.
                var task = GetFundRequestAttributeDetails();
            }

            base.Refresh(parameter);
        }

        private void SubmitToClientDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            // Short-circuits in order: base rules, then the status request, then each
            // promise-to-pay row; an empty collection passes the last check.
            return base.Validate()
                && SubmitToClientDetails.Validate()
                && this.PromiseToPayDetailsCollection.All(x => x.Validate());
        }

        private async Task GetFundRequestAttributeDetails()
        {
            // Only the level number attribute is requested, so LevelDetails holds just those
            // lookup rows.
            List<FinanceAttributeLookupCode> FnlLookupCode = new List<FinanceAttributeLookupCode>()
            {
                FinanceAttributeLookupCode.LvlNumber
            };

            List<FNAttributeLookupCodeDetails> result = null;


            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            AddIsBusy();

            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.
                    GetFinanceAttributeByLookupCode(new GetFinanceAttributeByLookupCodeRequest()
                    {
                        LookupCodeList = FnlLookupCode
                    }, token);
            }
            catch (OperationCanceledException)
            {
                //Ignored
            }
            finally
            {
                RemoveIsBusy();
            }

            // On cancellation or a null reply the empty list from Refresh is kept.
            if (result != null)
            {
                LevelDetails = result;
            }
        }

        private async Task UploadFundReqReportOnCloud(FundReqPeriodDetailsWrapperViewModel parameter)
        {
            // The report covers the selected period's fleet and date range and carries the NOI
            // flag read in Refresh.
            FundReportUploadRequest request = new FundReportUploadRequest()
            {
                FleetId = parameter.FleetId,
                FromDate = parameter.FrdStartDate,
                ToDate = parameter.FrdEndDate,
                FrdId = parameter.FundReqId,
                IsNOI =_isFrdNOI
            };

            AddIsBusy();
            try
            {
                _reportRequestId = await VMService.DataService.SSFinanceAPI.UploadFundReqReport(request, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
                //Ignored
            }
            finally
            {
                RemoveIsBusy();
            }

            // An empty or null id is treated as a failed upload and reported to the user instead
            // of queuing documents.
            if (!string.IsNullOrEmpty(_reportRequestId))
            {
                SendRequestMessengerForDocument(_reportRequestId, request.FrdId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to upload fund request documents.");
            }
        }

        private void SendRequestMessengerForDocument(string reportRequestId, string frdId)
        {
            // Publishes an Update change for a queue request tagged with this navigation context's
            // id and the detail id, with RefreshRequired set, so listeners can follow the queued
            // document job.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(
                                new CustomQueueRequest()
                                {
                                    RequestId = reportRequestId,
                                    AdditionalInformation=frdId,
                                    RefreshRequired = true
                                }, ChangeTypes.Update, NavigationContext.ID));

            VMService.DialogService.AlertOnUI(MessageType.Info, "Documents request has been queued for processing.");
        }
        private void SendMessageForRefresh(FundReqPeriodDetailsWrapperViewModel parameter)
        {
            // A null period yields an empty id, so the refresh message is still sent but names no
            // fund request.
            string fundReqId = parameter != null && parameter != null ? parameter.FundReqId : string.Empty;
            // Listeners on "FundRequestToken" get the fund request id that should be reloaded.
            Messenger.Default.Send(fundReqId, "FundRequestToken");
        }

        /// <summary>
        /// async void: exceptions from MoveToStage are caught here and reported.
        /// The dialog closes only when the stage change succeeded and cleared the dirty state.
        /// </summary>
        private async void Save()
        {
            if (Validate())
            {
                AddIsBusy();

                // itemToAdd is not used; the entity's list is rebuilt below.
                List<FunReqDetRecPaymentDetails> itemToAdd = new List<FunReqDetRecPaymentDetails>();

                // Replacing the list each time means a repeated Save does not append the same rows
                // twice.
                SubmitToClientDetails.Entity.RecPaymentDetails = new List<FunReqDetRecPaymentDetails>();

                // Only Amount and ReceivedOn are carried over; other payment fields keep their
                // defaults. For example, two rows in the grid produce exactly two payment entries
                // in the request.
                SubmitToClientDetails.Entity.RecPaymentDetails.AddRange(PromiseToPayDetailsCollection.Select(x => new FunReqDetRecPaymentDetails()
                {
                    Amount = x.Amount,
                    ReceivedOn = x.ReceivedOn
                }));

                try
                {
                    await MoveToStage(FundRequestStatusType.SubmittedToClient, _selectedItem, SubmitToClientDetails.Entity);
                }
                catch (Exception)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to submit fund request to client.");
                }
                finally
                {
                    RemoveIsBusy();
                }

                // When the status change fails or throws, the dirty state is left set, so the
                // dialog stays open for another attempt.
                if (!NavigationContext.IsDirty)
                {
                    CloseAfterSave();
                }
            }
        }

        private bool CanSave()
        {
            return NavigationContext != null
                && NavigationContext.IsDirty
                && !IsBusy;
        }

        private async Task MoveToStage(FundRequestStatusType statusType, FundReqPeriodDetailsWrapperViewModel selectedItem, FundReqDetailStatusRequest details)
        {
            // A new request is built so the fund request id comes from the selected period and the
            // status from the stage key, while issue date, level id and payments come from the
            // dialog's entity.
            FundReqDetailStatusRequest request = new FundReqDetailStatusRequest()
            {
                FrdId = selectedItem.FundReqId,
                FundReqStatus = statusType.GetKeyValue(),
                IssueDate = details.IssueDate,
                FnlId = details.FnlId,
                RecPaymentDetails = details.RecPaymentDetails
            };

            bool result = false;

            try
            {
                AddIsBusy();

                result = await VMService.DataService.SSFinanceAPI.SetFundReqDetailStatus(request, CreateCurrentCancelationToken());
                // A false reply alerts here and skips the upload; the dirty state is then left
                // untouched in the finally block.
                if (!result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to submit fund request to client.");
                }
                // The report is uploaded only after the server accepts the SubmittedToClient
                // change; upload failures raise their own alert and do not change result.
                if (result && statusType == FundRequestStatusType.SubmittedToClient)
                {
                    await UploadFundReqReportOnCloud(selectedItem);
                }
            }
            catch (OperationCanceledException)
            {
                //Ignored
            }
            finally
            {
                RemoveIsBusy();

                // Runs in finally, so once the status change succeeded the dirty flags are cleared
                // and the refresh is sent even if the upload was cancelled. Clearing the dirty
                // state is what lets Save close the dialog.
                if (result)
                {
                    ClearIsDirty();
                    NavigationContext.ClearIsDirty();
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                    SendMessageForRefresh(selectedItem);
                }
            }
        }

        /// <summary>
        /// Releases the child view models, clears the lookup list and cleans up the selected period
        /// passed in through Refresh.
        /// </summary>
        public override void Cleanup()
        {
            _saveCommand = null;
            if (_promiseToPayDetailsCollection != null)
            {
                _promiseToPayDetailsCollection.Cleanup();
                _promiseToPayDetailsCollection = null;
            }
            if(_submitToClientDetails != null)
            {
                _submitToClientDetails.Cleanup();
                _submitToClientDetails = null;
            }
            if (_levelDetails !=null)
            {
                _levelDetails.Clear();
                _levelDetails = null;
            }
            if(_selectedItem !=null)
            {
                _selectedItem.Cleanup();
                _selectedItem = null;
            }

            base.Cleanup();
        }
    }
}
