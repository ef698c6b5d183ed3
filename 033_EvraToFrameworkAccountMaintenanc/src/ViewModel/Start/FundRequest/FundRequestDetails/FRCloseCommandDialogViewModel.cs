/*
 * Closes a fund request from a dialog and then requests its report documents. Refresh reads the
 * caller's parameter dictionary and loads the request's vessel lines and a global amount-variance
 * setting in parallel. It uses both to decide whether a closing reason is required, and that flag
 * gates SaveCommand. Saving sends the close status and, on success, uploads a report and queues a
 * document job. The job's id is kept in _reportRequestId so that the notification-service callback
 * subscribed in the constructor can pick out the matching response; Cleanup removes that
 * subscription.
 */
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails
{
    public class FRCloseCommandDialogViewModel : BaseNavigationViewModel
    {
        #region Properties
        /// <summary>
        /// Threshold read from global settings; it stays null if the settings call fails or is
        /// cancelled, and then only an empty vessel list can make the reason required.
        /// </summary>
        private int? _amountVariance;
        private string _fundRequestId;
        public string FundRequestId
        {
            get { return _fundRequestId; }
            set { Set(() => FundRequestId, ref _fundRequestId, value); }
        }
        private string _reasonComment;
        public string ReasonComment
        {
            get
            {
                return _reasonComment;
            }
            set
            {
                // MvvmLight's Set returns true only when the value actually changed, so the dirty
                // flag and the re-check of SaveCommand run only on real edits.
                if (Set(() => ReasonComment, ref _reasonComment, value))
                {
                    AddIsDirty();
                    RaiseCommandChanged();
                }
            }
        }
        private bool _isReasonRequired;
        public bool IsReasonRequired
        {
            get { return _isReasonRequired; }
            set { Set(() => IsReasonRequired, ref _isReasonRequired, value); }
        }

        public SpecialisedObservableCollection<FundReqVesselDetailsViewModel> _detRecDetailsList;

        public SpecialisedObservableCollection<FundReqVesselDetailsViewModel> DetRecDetailsList
        {
            get { return _detRecDetailsList; }
            private set { Set(() => DetRecDetailsList, ref _detRecDetailsList, value); }
        }
        private decimal? _fRPendingAmount;
        public decimal? FRPendingAmount
        {
            get { return _fRPendingAmount; }
            set { Set(() => FRPendingAmount, ref _fRPendingAmount, value); }
        }
        private string _currId;
        public string CurrId
        {
            get { return _currId; }
            set
            {
                Set(() => CurrId, ref _currId, value);
            }
        }
        #endregion
        public FRCloseCommandDialogViewModel() : base("Close Fund Request", "Close Fund Request")
        {
            // The notification service holds this handler until Cleanup removes it, so Cleanup
            // must run for the dialog to stop receiving queue responses.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += OnQueueResponseReceived;
        }
        private Action _refreshParent;
        #region Protected Methods

        protected override async void Refresh(object parameter)
        {
            // Only a Dictionary<string, object> parameter is read; any other parameter leaves the
            // stored ids, dates and currency as they were.
            Dictionary<string, object> dict = null;
            if (parameter is Dictionary<string, object>)
            {
                dict = (Dictionary<string, object>)parameter;
            }
            if (dict != null)
            {
                if (dict.ContainsKey("FundRequestId"))
                {
                    FundRequestId = dict["FundRequestId"].ToString();
                }
                if (dict.ContainsKey("ActionToBePerformed"))
                {
                    _refreshParent = dict["ActionToBePerformed"] as Action;
                }
                if (dict.ContainsKey("FleetIdentifier"))
                {
                    _fleetId = dict["FleetIdentifier"] as string;
                }
                if (dict.ContainsKey("StartDate"))
                {
                    _startDate = dict["StartDate"] as DateTime?;
                }
                if (dict.ContainsKey("EndDate"))
                {
                    _endDate = dict["EndDate"] as DateTime?;
                }
                if (dict.ContainsKey("BaseCurrency"))
                {
                    CurrId = dict["BaseCurrency"].ToString();
                }
            }
            if (FundRequestId != null)
            {
                // Both loads must finish before the reason rule below, because it reads
                // FRPendingAmount from the first and _amountVariance from the second.
                await Task.WhenAll(GetDetRecPaymentDetailsAsync(FundRequestId), GetGlobalSettingsAsync());
                // A request with no vessel lines always needs a reason, which includes the case
                // where the detail fetch failed or was cancelled and the list is left empty.
                if (DetRecDetailsList != null && !DetRecDetailsList.Any())
                {
                    IsReasonRequired = true;
                }
                else
                {
                    // The reason is required when the pending total reaches the variance. For
                    // example, pending 150 with variance 100 requires it, while pending 80 does
                    // not. If either value is null the condition is false and no reason is
                    // demanded.
                    if (FRPendingAmount >= ((decimal?)_amountVariance) && FRPendingAmount != null && ((decimal?)_amountVariance) != null)
                    {
                        IsReasonRequired = true;
                    }
                    else
                    {
                        IsReasonRequired = false;
                    }
                }
                // IsReasonRequired may have changed without ReasonComment changing, so the
                // command's enabled state is refreshed explicitly here.
                RaiseCommandChanged();
            }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(
                    () =>
                    {
                        Save();
                    },
                    () =>
                    {
                        return CanSave();
                    }
                    ));
            }
        }
        #endregion

        #region Public Methods

        public bool CanSave()
        {
            // Save is blocked only when a reason is required and the comment is null, empty or
            // whitespace; otherwise the comment is optional.
            return !(IsReasonRequired && string.IsNullOrWhiteSpace(ReasonComment));
        }

        /// <summary>
        /// The dirty flag is cleared before the save starts, and the returned task is not awaited,
        /// so the save runs on its own and reports through alerts.
        /// </summary>
        public void Save()
        {
            ClearIsDirty();
            Task saveTask = SaveFRCloseAsync();
        }

        public async Task SaveFRCloseAsync()
        {
            bool result = false;
            FundReqDetailStatusRequest _request = new FundReqDetailStatusRequest
            {
                FrdId = FundRequestId,
                FundReqStatus = EnumsHelper.GetKeyValue(FundRequestStatusType.FundRequestColse),
                Reason = ReasonComment,
            };

            AddIsBusy();
            try
            {
                // On cancellation result stays false, so the user sees the failure alert rather
                // than nothing.
                result = await VMService.DataService.SSFinanceAPI.SetFundReqDetailStatus(_request, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Fund Request saved successfully");
                await UploadFundReqReportOnCloud();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Fund Request save failed");
            }

            // The dialog closes and the "FundRequestToken" message carrying the request id is sent
            // whether the save succeeded or failed.
            CloseAfterSave();
            Messenger.Default.Send(_request.FrdId, "FundRequestToken");
        }

        private async Task GetDetRecPaymentDetailsAsync(string frdId)
        {
            List<FundReqVesselDetails> result = null;

            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.GetFundReqVesselDetails(frdId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // The existing collection is reset instead of replaced, so views bound to it keep the
            // same instance on each refresh.
            if (DetRecDetailsList != null)
            {
                DetRecDetailsList.Reset();
            }
            else
            {
                DetRecDetailsList = new SpecialisedObservableCollection<FundReqVesselDetailsViewModel>(NavigationContext);
            }

            // When the fetch returns null, FRPendingAmount is not reset and keeps its previous
            // value.
            if (result != null)
            {
                if (result != null && result.Any())
                {

                    DetRecDetailsList.AddRange(result.OrderBy(y => y.CoyId).Select(
                                           x => new FundReqVesselDetailsViewModel(x, NavigationContext, false)));
                }
                FRPendingAmount = 0;
                // Pending per line is amount minus received, for example 500 - 300 = 200. A line
                // whose received amount is null gets a null pending amount and adds nothing to the
                // total.
                foreach (FundReqVesselDetailsViewModel item in DetRecDetailsList.Where(x=> x.FundAmount != null))
                {
                    item.TotalPendingAmt = (item.FundAmount != null && item.FundReceived != null) ? (item.FundAmount - item.FundReceived) : null;
                    if (item.TotalPendingAmt != null)
                    {
                        FRPendingAmount = FRPendingAmount + item.TotalPendingAmt;
                    }
                }
            }
        }
        private async Task GetGlobalSettingsAsync()
        {
            Common.Model.GlobalSettings.GlobalSettings result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.GlobalSettingAPI.GetGlobalSetting(GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null)
            {
                // Convert.ToInt32 throws if the stored setting is not a valid integer, and that
                // exception is not caught here.
                _amountVariance = Convert.ToInt32(result.GblSettings["GBL_FN_FundRequest_AmountVariance"]);
            }
        }
        /// <summary>
        /// This is called from the ReasonComment setter and from Refresh so the Save button follows
        /// the rule in CanSave.
        /// </summary>
        public void RaiseCommandChanged()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
        }

        private string _fleetId;
        /// <summary>
        /// Holds the id returned by the report upload, which links the later queue response back to
        /// this dialog.
        /// </summary>
        private string _reportRequestId;
        private DateTime? _startDate;
        private DateTime? _endDate;

        private async Task UploadFundReqReportOnCloud()
        {
            // The dates come from Refresh and are cut to their date part; a missing date stays
            // null.
            FundReportUploadRequest request = new FundReportUploadRequest
            {
                FrdId = _fundRequestId,
                FleetId = _fleetId,
                FromDate = _startDate?.Date,
                ToDate = _endDate?.Date
            };

            AddIsBusy();
            try
            {
                _reportRequestId = await VMService.DataService.SSFinanceAPI.UploadFundReqReport(request, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty id, including after a cancelled upload with no earlier id, is
            // treated as an upload failure and no job is queued.
            if (!string.IsNullOrEmpty(_reportRequestId))
            {
                SendRequestMessengerForDocument(_reportRequestId, _fundRequestId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to upload fund request documents.");
            }
        }

        private void SendRequestMessengerForDocument(string reportRequestId, string frdId)
        {
            // The frd id travels in AdditionalInformation, and RefreshRequired is set because the
            // response handler ignores responses without it.
            CustomQueueRequest job = new CustomQueueRequest();

            job.RequestId = reportRequestId;
            job.AdditionalInformation = frdId;
            job.RefreshRequired = true;

            // The message is scoped to this dialog's navigation context id, and its listener is
            // expected to process the queue job.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(job, ChangeTypes.Add, NavigationContext.ID));

            VMService.DialogService.AlertOnUI(MessageType.Success, "Documents request has been queued for processing.");
        }

        private void OnQueueResponseReceived(object sender, CustomQueueResponse queueResponse)
        {
            // Responses for other requests are ignored. Only the one whose ResponseId equals the
            // stored _reportRequestId is handled.
            if (queueResponse != null && string.Equals(queueResponse.ResponseId, _reportRequestId))
            {
                if (queueResponse.RefreshRequired && queueResponse.AdditionalInformation != null)
                {
                    if (queueResponse.IsSuccess)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Fund request documents have been uploaded successfully.");

                        // This is the fund request id placed in AdditionalInformation when the job
                        // was queued, now forwarded to "FundReqDocument" listeners.
                        string requestId = queueResponse.AdditionalInformation as string;
                        Messenger.Default.Send(requestId, "FundReqDocument");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to upload fund request documents.");
                    }
                }
            }
        }
        #endregion

        #region Clean Up

        /// <summary>
        /// This clears the vessel collection, drops the command and callback references, and
        /// unsubscribes from the notification service before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            _saveCommand = null;
            _refreshParent = null;
            if (_detRecDetailsList != null)
            {
                _detRecDetailsList.Clear();
                _detRecDetailsList = null;
            }
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= OnQueueResponseReceived;
            base.Cleanup();
        }
        #endregion
    }
}
