/*
 * Drives a dialog that requests a new due date for a single drill. RefreshAsync first unpacks a
 * DrillsAndCampaignsParameter into a vessel id and a drill detail. It then builds the editable
 * request once, moves the earliest allowed date to the day after the current due date, and loads
 * the vessel header and the drill's reschedule history in parallel. Edits to the request raise its
 * ExternalChanges event, which re-evaluates whether SendRequestCommand can run. A successful send
 * shows a confirmation, broadcasts the drill's VdcId through the messenger and closes the dialog.
 * Cleanup unsubscribes from the request and releases each child view model.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VesselDrillAndCampaign;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel
{
    public class RescheduleDrillDialogViewModel : BaseNavigationViewModel
    {
        private string _vesselId = null;
        private string _parentId = null;

        private DrillRescheduleRequestViewModel _requestReschedule = null;
        private SpecialisedObservableCollection<DrillRescheduleHistoryDetailViewModel> _rescheduleHistory = null;
        private VesselHeaderDetailViewModel _vesselHeaderDetail = null;
        private DrillCampaignVesselSearchDetailViewModel _drillDetail = null;
        private string _interval = string.Empty;

        private RelayCommand _navigateVesselCommand = null;
        private RelayCommand _sendRequestCommand = null;
        /// <summary>
        /// Starts at the current time and is kept when the drill has no current due date.
        /// </summary>
        private DateTime _minDateForReschedule = DateTime.Now;
        #region Public Properties

        public DrillRescheduleRequestViewModel RequestReschedule
        {
            get { return _requestReschedule; }
            set { Set(() => RequestReschedule, ref _requestReschedule, value); }
        }

        public SpecialisedObservableCollection<DrillRescheduleHistoryDetailViewModel> RescheduleHistory
        {
            get { return _rescheduleHistory; }
            set { Set(() => RescheduleHistory, ref _rescheduleHistory, value); }
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public DrillCampaignVesselSearchDetailViewModel DrillDetail
        {
            get { return _drillDetail; }
            set { Set(() => DrillDetail, ref _drillDetail, value); }
        }

        public string Interval
        {
            get { return _interval; }
            set { Set(() => Interval, ref _interval, value); }
        }

        public DateTime MinDateForReschedule
        {
            get { return _minDateForReschedule; }
            set { Set(() => MinDateForReschedule, ref _minDateForReschedule, value); }
        }

        #endregion Public Properties

        #region Public Commands

        public RelayCommand NavigateVesselCommand
        {
            // Created on first access and cached; Cleanup nulls the field, so a later access
            // builds a new command.
            get { return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel)); }
        }

        public RelayCommand SendRequestCommand
        {
            // Enablement comes from CanSendRequest, which is re-queried whenever
            // RaiseCommandChanges runs.
            get { return _sendRequestCommand ?? (_sendRequestCommand = new RelayCommand(SendRequest, CanSendRequest)); }
        }

        #endregion Public Commands

        #region Constructor

        /// <summary>
        /// Title and description start empty and are set later in ExtractParameters; in design mode
        /// sample history rows are shown instead.
        /// </summary>
        public RescheduleDrillDialogViewModel()
                        : base(string.Empty, string.Empty)
        {
            if (IsInDesignMode)
            {
                RescheduleHistory = new SpecialisedObservableCollection<DrillRescheduleHistoryDetailViewModel>(NavigationContext.DesignContext());
                AddDummyHistory();
            }
        }

        #endregion Constructor

        #region Protected Method

        /// <summary>
        /// ExtractParameters must run first, because InitRequestReschedule reads DrillDetail.VdcId
        /// and both loaders read _vesselId and DrillDetail.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            InitRequestReschedule();
            if (DrillDetail != null && DrillDetail.CurrentdueDate.HasValue)
            {
                // AddDays keeps the time of day, so a due date at 09:00 on day 10 gives a minimum
                // of 09:00 on day 11.
                MinDateForReschedule = DrillDetail.CurrentdueDate.Value.AddDays(1);
            }
            // Both loads run at the same time, and each adds and removes its own busy marker.
            await Task.WhenAll(GetVesselHeaderDetail(), GetRescheduleHistory());
            // An IntervalValue of 3 with short code X produces "3 X".
            Interval = DrillDetail.IntervalValue.ToString() + " " + DrillDetail.IntervalTypeShortCode;
        }

        /// <summary>
        /// The request's ExternalChanges event calls this method, so every edit re-queries
        /// CanSendRequest.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SendRequestCommand != null)
            {
                SendRequestCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #endregion Protected Method

        #region Private Method

        /// <summary>
        /// The header view model is created once and reused on later refreshes; only its vessel id
        /// is reassigned before each reload.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = this._vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// Replaces the current cancellation token before calling the service. A cancelled call is
        /// swallowed, and RemoveIsBusy runs in the finally block in every case. When no VdcId is
        /// available, or the call returns nothing, an empty collection is assigned, so after a
        /// normal return RescheduleHistory is never null. The collection is replaced as a whole
        /// rather than cleared, so bindings pick up the new instance through Set.
        /// </summary>
        private async Task GetRescheduleHistory()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            List<DrillRescheduleHistoryDetail> rescheduleHistory = null;
            try
            {
                if (DrillDetail != null && !string.IsNullOrWhiteSpace(DrillDetail.VdcId))
                {
                    rescheduleHistory = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillRescheduleHistory(DrillDetail.VdcId, token);
                }

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (rescheduleHistory != null)
            {
                RescheduleHistory = new SpecialisedObservableCollection<DrillRescheduleHistoryDetailViewModel>(NavigationContext, rescheduleHistory.ToList().Select(history => new DrillRescheduleHistoryDetailViewModel(history, NavigationContext)));
            }
            else
            {
                RescheduleHistory = new SpecialisedObservableCollection<DrillRescheduleHistoryDetailViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// Fills the design-time view with three fixed sample history entries.
        /// </summary>
        private void AddDummyHistory()
        {
            INavigationContext context = NavigationContext.DesignContext();
            RescheduleHistory.Add(new DrillRescheduleHistoryDetailViewModel(new DrillRescheduleHistoryDetail { ApproverComment = "Approved", ApproverName = "Alex Sample", ApproverRole = "Chief Officer", NewDueDate = DateTime.Now, PreviousDueDate = DateTime.Now.AddDays(-12), RequestedDueDate = DateTime.Now, RequesterComment = "Requester reason", RequesterName = "Jordan Example", RequesterRole = "PPM Administrator", StatusDescription = "Approved", StatusShortCode = "A" }, context));
            RescheduleHistory.Add(new DrillRescheduleHistoryDetailViewModel(new DrillRescheduleHistoryDetail { ApproverComment = "Approved", ApproverName = "Sample, Chris", ApproverRole = "Chief Officer", NewDueDate = DateTime.Now, PreviousDueDate = DateTime.Now.AddDays(-12), RequestedDueDate = DateTime.Now, RequesterComment = "Requester reason", RequesterName = "Example, Robin", RequesterRole = "PPM Administrator", StatusDescription = "Approved", StatusShortCode = "A" }, context));
            RescheduleHistory.Add(new DrillRescheduleHistoryDetailViewModel(new DrillRescheduleHistoryDetail { ApproverComment = "Rejected", ApproverName = "Test, Morgan", ApproverRole = "Chief Officer", NewDueDate = DateTime.Now, PreviousDueDate = DateTime.Now.AddDays(-12), RequestedDueDate = DateTime.Now, RequesterComment = "Requester reason", RequesterName = "Demo, Casey", RequesterRole = "Master", StatusDescription = "Rejected", StatusShortCode = "RJ" }, context));
        }

        /// <summary>
        /// Does nothing when no vessel id was extracted.
        /// </summary>
        private void NavigateVessel()
        {
            if (!string.IsNullOrWhiteSpace(this._vesselId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(this._vesselId);
            }
        }

        /// <summary>
        /// The button is enabled only when a request exists and has been edited, as reported by
        /// IsDirty.
        /// </summary>
        private bool CanSendRequest()
        {
            return RequestReschedule != null && RequestReschedule.IsDirty;
        }

        /// <summary>
        /// Only a request that passes Validate is sent.
        /// </summary>
        private void SendRequest()
        {
            if (RequestReschedule != null && RequestReschedule.Validate())
            {
                SendRequestAsync();
            }
        }

        /// <summary>
        /// Sends the request entity as a reschedule request with RefetchAfterSave false, and the
        /// call uses a new current cancellation token. If the call is cancelled, response stays
        /// null, so the failure alert is shown just as it is for an unsuccessful result.
        /// </summary>
        private async Task SendRequestAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            UpdateResponse<DrillRescheduleRequest> response = null;
            
            try
            {
                RescheduleDrillRequest request = new RescheduleDrillRequest
                {
                    DrillRescheduleRequest = this._requestReschedule.Entity,
                    IsRescheduleRequest = true,
                    RefetchAfterSave = false
                };

                response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.RescheduleDrill(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.OperationSuccess)
            {
                ClosingActions();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Drill reschedule request failed.");
            }
        }

        /// <summary>
        /// The order is: show the success alert, send the drill's VdcId to listeners registered on
        /// the "UpdateDrillsAndCampaignsBrowsingPage" token, then close the dialog.
        /// </summary>
        private void ClosingActions()
        {
            VMService.DialogService.AlertOnUI(MessageType.Success, "Reschedule Request saved successfully.");
            Messenger.Default.Send<string>(DrillDetail.VdcId, "UpdateDrillsAndCampaignsBrowsingPage");
            CloseAfterSave();
        }

        /// <summary>
        /// The request is built only on the first refresh, using the VdcId available then; later
        /// refreshes keep it. The handler subscribed here is removed in Cleanup.
        /// </summary>
        private void InitRequestReschedule()
        {
            if (RequestReschedule == null)
            {
                RequestReschedule = new DrillRescheduleRequestViewModel(new DrillRescheduleRequest { VdcId = DrillDetail?.VdcId }, NavigationContext);
                RequestReschedule.ExternalChanges += RaiseCommandChanges;
            }
        }

        /// <summary>
        /// Any parameter that is not a DrillsAndCampaignsParameter leaves the ids and DrillDetail
        /// unchanged.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is DrillsAndCampaignsParameter)
            {
                DrillsAndCampaignsParameter prm = parameter as DrillsAndCampaignsParameter;
                if (prm != null)
                {
                    _parentId = prm.ParentId;
                    _vesselId = prm.VesselId;
                    if (prm.SharedObject != null && prm.SharedObject is DrillCampaignVesselSearchDetailViewModel)
                    {
                        // Wraps the shared object's Entity in a new view model, so Cleanup here
                        // disposes only this dialog's wrapper and not the caller's instance.
                        DrillDetail = new DrillCampaignVesselSearchDetailViewModel((prm.SharedObject as DrillCampaignVesselSearchDetailViewModel).Entity, NavigationContext);
                    }
                    else
                    {
                        DrillDetail = new DrillCampaignVesselSearchDetailViewModel(NavigationContext);
                    }
                    // For example, a CategoryName of Fire gives the title and description
                    // "Reschedule Fire".
                    Title = Description = "Reschedule " + DrillDetail?.CategoryName;
                }
            }
        }
        #endregion Private Method

        /// <summary>
        /// Works on the backing fields rather than the properties, so no change notifications fire
        /// during teardown. The handler is detached from the request before the request is cleaned
        /// up.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            if (_rescheduleHistory != null)
            {
                _rescheduleHistory.Cleanup();
                _rescheduleHistory = null;
            }
            if (_requestReschedule != null)
            {
                _requestReschedule.ExternalChanges -= RaiseCommandChanges;
                _requestReschedule.Cleanup();
                _requestReschedule = null;
            }
            if (_drillDetail != null)
            {
                _drillDetail.Cleanup();
                _drillDetail = null;
            }
            _navigateVesselCommand = null;
            _sendRequestCommand = null;
            base.Cleanup();
        }
    }
}
