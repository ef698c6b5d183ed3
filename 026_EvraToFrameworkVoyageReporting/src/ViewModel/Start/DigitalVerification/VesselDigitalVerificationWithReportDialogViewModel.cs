/*
 * Loads and edits a voyage event's digital verification so the vessel can confirm it, then saves
 * that confirmation. Refresh copies ids from a VoyageListParameter and starts five loads at once:
 * vessel header, sea passage event header, verification rows, navigation synopsis rows and fuel
 * consumption. After they finish, each synopsis row gets the noon and previous-report dates taken
 * from the event header. Users pick in-range or out-of-range for each verification row and add,
 * edit or soft-delete synopsis rows. Verify runs Validate, builds one request from the loaded
 * state and reports the result through the two save callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification
{
    public class VesselDigitalVerificationWithReportDialogViewModel : BaseViewModel
    {
        #region private members

        /// <summary>
        /// Callback from the VoyageListParameter given to Refresh. It runs only after a successful
        /// save.
        /// </summary>
        private Action _saveAction;
        /// <summary>
        /// Callback from the constructor. It runs after every save attempt that passes the guard in
        /// SaveDigitalVerificationVesselConfirmation, whether the save worked, failed or was
        /// cancelled.
        /// </summary>
        private Action _onSaveAction;
        private Action _closeAction;

        /// <summary>
        /// Ids copied by ExtractParameters. The loaders and the save request read them, so they
        /// must be set before any load starts.
        /// </summary>
        private string _vesselId;
        private string _posId;
        private string _spaId;
        private string _enhancedNoonReportId;
        private string _comparisionReportDetails;

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private SeaPassageEventHeaderDetailViewModel _seaPassageEventHeaderDetail;

        private SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel> _digitalVerificationDetailList;
        private SpecialisedObservableCollection<SeaPassageNoonSynopsisDetailViewModel> _navigationSynopsisList;
        private SpecialisedObservableCollection<FuelConsumptionDetailResponse> _totalFuelConsumptionList;

        private string _remarks;
        private bool _isRemarksMandatory;
        private bool _isAcknowledgmentEnabled;
        /// <summary>
        /// Verifying user. SaveDigitalVerificationVesselConfirmation will not save while it is
        /// null, and FillVesselConfirmationRequest takes the crew and rank ids from it.
        /// </summary>
        private VesselUserMain _currentUser;
        private bool _isAcknowledgeChecked;
        private int _navigationSynopsisCount;

        private RelayCommand _navigateAddSynopsisDialogCommand;
        private RelayCommand _deleteCommand;
        private RelayCommand _editCommand;
        private RelayCommand _verifyCommand;
        private RelayCommand _closeCommand;

        #endregion private members

        #region public members

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public SeaPassageEventHeaderDetailViewModel SeaPassageEventHeaderDetail
        {
            get { return _seaPassageEventHeaderDetail; }
            set { Set(() => SeaPassageEventHeaderDetail, ref _seaPassageEventHeaderDetail, value); }
        }

        public SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel> DigitalVerificationDetailList
        {
            get { return _digitalVerificationDetailList; }
            set { Set(() => DigitalVerificationDetailList, ref _digitalVerificationDetailList, value); }
        }

        public SpecialisedObservableCollection<SeaPassageNoonSynopsisDetailViewModel> NavigationSynopsisList
        {
            get { return _navigationSynopsisList; }
            set { Set(() => NavigationSynopsisList, ref _navigationSynopsisList, value); }
        }

        public SpecialisedObservableCollection<FuelConsumptionDetailResponse> TotalFuelConsumptionList
        {
            get { return _totalFuelConsumptionList; }
            set { Set(() => TotalFuelConsumptionList, ref _totalFuelConsumptionList, value); }
        }

        public string Remarks
        {
            get { return _remarks; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // text does not mark the view model dirty. A real change marks it dirty and
                // re-queries the commands that depend on dirty state.
                if (Set(() => Remarks, ref _remarks, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Read-only to callers. Only OnDigitalVerificationRangeSelected changes the backing field,
        /// and it raises the change notification itself. The Remarks validation rule reads this
        /// flag.
        /// </summary>
        public bool IsRemarksMandatory => _isRemarksMandatory;

        public bool IsAcknowledgmentEnabled
        {
            get { return _isAcknowledgmentEnabled; }
            set { Set(() => IsAcknowledgmentEnabled, ref _isAcknowledgmentEnabled, value); }
        }

        public VesselUserMain CurrentUser
        {
            get { return _currentUser; }
            set { Set(() => CurrentUser, ref _currentUser, value); }
        }

        public bool IsAcknowledgeChecked
        {
            get { return _isAcknowledgeChecked; }
            set
            {
                // Ticking or unticking the acknowledgment box changes whether Verify is enabled
                // when IsAcknowledgmentEnabled is true, so the commands are re-queried.
                if (Set(() => IsAcknowledgeChecked, ref _isAcknowledgeChecked, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public int NavigationSynopsisCount
        {
            get { return _navigationSynopsisCount; }
            set { Set(() => NavigationSynopsisCount, ref _navigationSynopsisCount, value); }
        }

        #endregion public members

        #region ICommands

        /// <summary>
        /// Each command is created on first read and then cached. RaiseCommandChanges skips
        /// commands still null, because nothing has bound to them yet.
        /// </summary>
        public RelayCommand NavigateAddSynopsisDialogCommand
        {
            get
            {
                return _navigateAddSynopsisDialogCommand ??
                       (_navigateAddSynopsisDialogCommand = new RelayCommand(NavigateAddSynopsisDialog));
            }
        }

        public RelayCommand DeleteCommand
        {
            get
            {
                return _deleteCommand ??
                       (_deleteCommand = new RelayCommand(Delete, CanDelete));
            }
        }

        public RelayCommand EditCommand
        {
            get
            {
                return _editCommand ??
                       (_editCommand = new RelayCommand(Edit, CanEdit));
            }
        }

        public RelayCommand VerifyCommand
        {
            get
            {
                return _verifyCommand ??
                       (_verifyCommand = new RelayCommand(Verify, CanVerify));
            }
        }

        public RelayCommand CloseCommand
        {
            get
            {
                return _closeCommand ??
                    (_closeCommand = new RelayCommand(Close, CanClose));
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// onSaveAction is called after each save attempt. closeAction is called by the Close
        /// command.
        /// </summary>
        public VesselDigitalVerificationWithReportDialogViewModel(INavigationContext navigationContext, Action onSaveAction, Action closeAction)
            : base(navigationContext)
        {
            _onSaveAction = onSaveAction;
            _closeAction = closeAction;

            // Remarks fail validation only when they are mandatory and blank or whitespace. Any
            // empty string returned means the value is valid.
            AddPropertyValidation(() => Remarks, () =>
            {
                if (IsRemarksMandatory && string.IsNullOrWhiteSpace(Remarks))
                    return "Remarks cannot be blank.";

                return string.Empty;
            });
        }

        #endregion Constructor

        #region methods

        /// <summary>
        /// Validate
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            // Checks run in two stages. A pending verification row shows its own alert and skips
            // the synopsis check, so the user sees at most one alert per call.
            var validDigitalVerificationList = true;
            var validSynopsis = true;

            // A row is pending when neither IsOutsideRange nor IsWithinRange is set. With pending
            // headers A and B the alert reads the prefix text, a blank line, then "● A" and "● B"
            // on separate lines.
            if (DigitalVerificationDetailList != null && DigitalVerificationDetailList.Any(x => !x.IsOutsideRange && !x.IsWithinRange))
            {
                var pending = new List<string>(DigitalVerificationDetailList.Where(x => !x.IsOutsideRange && !x.IsWithinRange).Select(x => x.Header));
                if (pending != null && pending.Any())
                {
                    validDigitalVerificationList = false;
                    var delimiter = "\n● ";
                    var message = "Verification is pending for the following details :" + "\n" + delimiter + string.Join(delimiter, pending);
                    VMService.DialogService.Alert(message);
                }
            }
            if(validDigitalVerificationList)
            {
                if (NavigationSynopsisList != null && NavigationSynopsisList.Any())
                {
                    // Only rows that are not soft-deleted count. If every row is deleted, the
                    // synopsis check is skipped and validSynopsis stays true.
                    if (NavigationSynopsisList.Where(obj => !obj.IsDeleted).Any())
                    {
                        foreach (var synops in NavigationSynopsisList.Where(obj => !obj.IsDeleted))
                        {
                            // First rule: a row must have both dates, and no other live row may
                            // have exactly the same From and To. A row with a missing date fails
                            // here and gets the same overlap warning.
                            validSynopsis = synops.FromDate.HasValue && synops.ToDate.HasValue && !NavigationSynopsisList.Any(x => !x.IsDeleted && x != synops && x.FromDate.HasValue && x.ToDate.HasValue && x.FromDate.Value == synops.FromDate.Value && x.ToDate.Value == synops.ToDate.Value) ? true : false;
                            if (validSynopsis)
                            {
                                // Second rule: no other live row may start strictly before this
                                // row's FromDate and end strictly after it. For example,
                                // 06:00–10:00 against a row starting at 08:00 fails.
                                validSynopsis = !synops.FromDate.HasValue || !NavigationSynopsisList.Any(x => !x.IsDeleted && x != synops && x.FromDate.HasValue && x.ToDate.HasValue && (x.FromDate.Value < synops.FromDate.Value && x.ToDate.Value > synops.FromDate.Value)) ? true : false;
                                if (validSynopsis)
                                {
                                    // Third rule is the same test for ToDate. For example, rows
                                    // 08:00–12:00 and 10:00–14:00: checking the first row, 10:00 <
                                    // 12:00 and 14:00 > 12:00, so it fails. Intervals that only
                                    // touch, such as 08:00–10:00 and 10:00–12:00, pass.
                                    validSynopsis = !synops.ToDate.HasValue || !NavigationSynopsisList.Any(x => !x.IsDeleted && x != synops && x.FromDate.HasValue && x.ToDate.HasValue && (x.FromDate.Value < synops.ToDate.Value && x.ToDate.Value > synops.ToDate.Value)) ? true : false;                                
                                }
                            }
                            // The loop stops at the first failing row, so only one warning is
                            // shown however many rows overlap.
                            if (!validSynopsis)
                            {
                                break;
                            }
                        }
                        if (!validSynopsis)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Navigation synopsis date and time are overlapping.");
                        }
                    }
                }
            }
            
            
            // The result is false if the base property validation fails, which includes the
            // Remarks rule set in the constructor, or if either custom check failed.
            return base.Validate() && validDigitalVerificationList && validSynopsis;
        }

        /// <summary>
        /// On IsBusyChanged
        /// </summary>
        protected override void OnIsBusyChanged()
        {
            // CanVerify and CanClose read IsBusy, so every busy change must re-query the commands.
            RaiseCommandChanges();
            base.OnIsBusyChanged();
        }

        /// <summary>
        /// RefreshAsync
        /// </summary>
        /// <param name="parameter"></param>
        private async Task RefreshAsync(VoyageListParameter parameter)
        {
            // Ids are copied first because every loader reads the fields rather than the
            // parameter.
            ExtractParameters(parameter);
            CurrentUser = VMService.ModuleService.VesselUserDetail;
            AddIsBusy();
            try
            {
                // The current cancellation token is released and a fresh one taken for this load.
                // The same token goes to every loader except the vessel header load, which takes
                // none.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                // The five loads run concurrently.
                await Task.WhenAll(new Task[] { GetVesselHeaderDetail(_vesselId), GetSeaPassageEventHeaderDetailAsync(token), GetDigitalVerificationDetailForVesselConfirmationAsync(token), GetNavigationSynopsisDetailAsync(token), GetConsumptionDetailAsync(token) });
                // This step runs only after all loads finish, because it needs both the event
                // header and the synopsis list. A cancellation skips it.
                SetNavigationSynopsisDetails();
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Raise CommandChanges
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Only commands that have been created are re-queried. Creating them here would be
            // pointless, since nothing is bound to them yet.
            if (_verifyCommand != null)
            {
                _verifyCommand.RaiseCanExecuteChanged();
            }
            if (_deleteCommand != null)
            {
                _deleteCommand.RaiseCanExecuteChanged();
            }
            if (_editCommand != null)
            {
                _editCommand.RaiseCanExecuteChanged();
            }
            if (_closeCommand != null)
            {
                _closeCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Refresh data
        /// </summary>
        /// <param name="parameter"></param>
        public void Refresh(VoyageListParameter parameter)
        {
            // Returns at once without awaiting. The load continues in the background, and the busy
            // count shows that it is running.
            var task = RefreshAsync(parameter);
        }

        /// <summary>
        /// ExtractParameters
        /// </summary>
        /// <param name="param"></param>
        private void ExtractParameters(VoyageListParameter param)
        {
            // A null parameter leaves every id and both flags as they were. Later loads then use
            // the earlier values, or null on first use.
            if (param != null)
            {
                _posId = param.PosId;
                _vesselId = param.VesselId;
                _spaId = param.SpaId;
                _enhancedNoonReportId = param.EnhancedNoonReportId;
                _comparisionReportDetails = param.ComparisionReportDetails;
                // This flag decides whether CanVerify also requires IsAcknowledgeChecked.
                IsAcknowledgmentEnabled = param.IsFuelConsumptionVerificationApplicable;
                _saveAction = param.OnSaveAction;
            }
        }
        /// <summary>
        /// GetVesselHeaderDetail
        /// </summary>
        /// <param name="vesselId"></param>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            // The header view model is created once and reused on later refreshes. Only its vessel
            // id is replaced before RefreshDetail.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = vesselId;
            // This adds its own busy count on top of the one held by RefreshAsync. Both must be
            // removed before IsBusy clears.
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// GetSeaPassageEventHeaderDetailAsync
        /// </summary>
        private async Task GetSeaPassageEventHeaderDetailAsync(CancellationToken token)
        {
            SeaPassageEventHeaderDetail eventHeader = null;
            try
            {
                // The request is skipped without a vessel id and a sea passage id. A skipped,
                // cancelled or null response leaves any earlier header in place, because the
                // property is assigned only on a non-null result.
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_spaId))
                {
                    eventHeader = await VMService.DataService.SSMarineVoyageReportingAPI.GetSeaPassageEventHeaderDetails(_vesselId, _spaId, token);
                }
            }
            catch (OperationCanceledException) { }

            if (eventHeader != null)
            {
                SeaPassageEventHeaderDetail = new SeaPassageEventHeaderDetailViewModel(eventHeader, NavigationContext, false);
            }
        }

        /// <summary>
        /// GetDigitalVerificationDetailForVesselConfirmationAsync
        /// </summary>
        private async Task GetDigitalVerificationDetailForVesselConfirmationAsync(CancellationToken token)
        {
            List<DigitalVerificationDetailResponse> digitalVerifications = null;
            try
            {
                // All three ids are required. Otherwise no request is made and the list is set to
                // null below.
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_spaId) && !string.IsNullOrWhiteSpace(_enhancedNoonReportId))
                {
                    var request = new DigitalVerificationDetailRequest
                    {
                        VesId = _vesselId,
                        SpaId = _spaId,
                        EnhancedNoonReportId = _enhancedNoonReportId
                    };
                    digitalVerifications = await VMService.DataService.SSMarineVoyageReportingAPI.GetDigitalVerificationDetailForVesselConfirmation(request, token);
                }
            }
            catch (OperationCanceledException) { }

            // An empty or null result sets the list to null. Validate then skips the pending
            // check, and SaveDigitalVerificationVesselConfirmation refuses to save.
            if (digitalVerifications != null && digitalVerifications.Any())
            {
                var index = 1;
                DigitalVerificationDetailList = new SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel>(NavigationContext, digitalVerifications.Select(x =>
                {
                    var dto = new DigitalVerificationDetailResponseViewModel(x, NavigationContext)
                    {
                        OnRangeSelected = OnDigitalVerificationRangeSelected
                    };
                    // Select is enumerated once by the collection constructor, so rows get Group1,
                    // Group2 and so on in order. Each row's radio buttons then form their own
                    // group.
                    dto.RadioButtonGroupName = "Group" + (index++);
                    return dto;
                }));
            }
            else
            {
                DigitalVerificationDetailList = null;
            }
        }

        /// <summary>
        /// On DigitalVerification item selection
        /// </summary>
        private void OnDigitalVerificationRangeSelected()
        {
            // Remarks become mandatory as soon as any row is marked outside range. Switching every
            // row back to within range lifts the requirement again.
            _isRemarksMandatory = DigitalVerificationDetailList != null && DigitalVerificationDetailList.Any(x => x.IsOutsideRange);
            RaisePropertyChanged(() => IsRemarksMandatory);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Can Verify
        /// </summary>
        /// <returns></returns>
        private bool CanVerify()
        {
            // Verify needs unsaved changes and nothing busy. When fuel acknowledgment applies, the
            // acknowledgment box must also be ticked.
            return !IsBusy && NavigationContext != null && NavigationContext.IsDirty && (IsAcknowledgmentEnabled ? IsAcknowledgeChecked : true);
        }

        /// <summary>
        /// Verify
        /// </summary>
        private void Verify()
        {
            // Validate shows its own alerts, so a failed check stops here without another message.
            // The save is started but not awaited.
            if (Validate())
            {
                var task = SaveDigitalVerificationVesselConfirmation();
            }
        }

        /// <summary>
        /// CanDelete
        /// </summary>
        /// <returns></returns>
        private bool CanDelete()
        {
            // Delete and Edit act on the selected synopsis row. Selection changes re-query them
            // through OnSelectedItemChanged, which is set in GetNavigationSynopsisDetailAsync.
            return NavigationSynopsisList != null && NavigationSynopsisList.SelectedItem != null;
        }

        /// <summary>
        /// Delete
        /// </summary>
        private void Delete()
        {
            var message = "Are you sure you want to delete the selected item ?";
            // The callback does nothing unless the dialog result is exactly true, so a null result
            // counts as cancel.
            VMService.DialogService.Confirm(message, (res) => {
                if (res != true)
                {
                    return;
                }
                VMService.DialogService.AlertOnUI(MessageType.Info, string.Format("{0} deleted successfully", "Navigation Synopsis"));
                // The row is only flagged. It stays in the list, drops out of the count and
                // validation, and is still read by FillVesselConfirmationRequest.
                NavigationSynopsisList.SelectedItem.IsDeleted = true;
                NavigationSynopsisCount = NavigationSynopsisList.Where(x => !x.IsDeleted).Count();
                AddIsDirty();
            });
        }

        /// <summary>
        /// CanEdit
        /// </summary>
        /// <returns></returns>
        private bool CanEdit()
        {
            return NavigationSynopsisList != null && NavigationSynopsisList.SelectedItem != null;
        }

        /// <summary>
        /// Edit
        /// </summary>
        private void Edit()
        {
            var param = new VoyageListParameter
            {
                SharedObject = NavigationSynopsisList.SelectedItem.Entity,
                AddEditAction = NavigationSynopsisList.SelectedItem.UpdateNavigationSynopsis,
                CurrentNoonDate = (SeaPassageEventHeaderDetail == null) ? null : ((SeaPassageEventHeaderDetail.SpaDate.HasValue && SeaPassageEventHeaderDetail.NewShipTime.HasValue) ? SeaPassageEventHeaderDetail.SpaDate.Value.AddHours(-SeaPassageEventHeaderDetail.NewShipTime.GetValueOrDefault()) : (SeaPassageEventHeaderDetail.SpaDate)),
                PrevReportDate = SeaPassageEventHeaderDetail?.PreviousEventDate,
                VesselId = _vesselId
            };

            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditNavigationSynopsisDialogView(NavigationContext, param);
        }

        /// <summary>
        /// SaveDigitalVerificationVesselConfirmation
        /// </summary>
        /// <returns></returns>
        private async Task SaveDigitalVerificationVesselConfirmation()
        {
            // Nothing is saved, and neither callback runs, unless vessel id, sea passage id,
            // current user and a non-empty verification list are all present.
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_spaId) && _currentUser != null && DigitalVerificationDetailList != null && DigitalVerificationDetailList.Any())
            {
                AddIsBusy();
                UpdateResponse<bool> response = null;
                // The request is built before the await, so later edits do not change what is
                // sent.
                var request = FillVesselConfirmationRequest();
                try
                {
                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();
                    response = await VMService.DataService.SSMarineVoyageReportingAPI.SaveDigitalVerificationVesselConfirmation(request, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                // A null response means the call was cancelled. It is reported the same way as a
                // failed operation.
                if (response != null && response.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Event verified successfully.");
                    if (_saveAction != null)
                    {
                        _saveAction.Invoke();
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Failed to verify event.");
                }
                // This runs after success, failure or cancellation, so the caller is always told
                // the attempt ended.
                _onSaveAction.Invoke();
            }
        }

        /// <summary>
        /// GetNavigationSynopsisDetailAsync
        /// </summary>
        private async Task GetNavigationSynopsisDetailAsync(CancellationToken token)
        {
            List<SeaPassageNoonSynopsisDetail> synopsisList = null;
            try
            {
                // This load has no id guard. A null or cancelled result gives an empty list
                // instead of null, so SetNavigationSynopsisDetails and the count can always
                // enumerate it.
                synopsisList = await VMService.DataService.SSMarineVoyageReportingAPI.GetSeaPassageNoonSynopsisDetails(_posId, _spaId, token);
            }
            catch (OperationCanceledException) { }

            if (synopsisList != null)
            {
                NavigationSynopsisList = new SpecialisedObservableCollection<SeaPassageNoonSynopsisDetailViewModel>(synopsisList.Select(x => new SeaPassageNoonSynopsisDetailViewModel(x, NavigationContext)));
            }
            else
            {
                NavigationSynopsisList = new SpecialisedObservableCollection<SeaPassageNoonSynopsisDetailViewModel>();
            }
            // Rows loaded here all count towards the number unless one arrives already flagged as
            // deleted.
            NavigationSynopsisCount = NavigationSynopsisList.Where(x => !x.IsDeleted).Count();
            // The hook is set on each newly built collection, because the list is replaced on
            // every refresh.
            NavigationSynopsisList.OnSelectedItemChanged = (entity) => RaiseCommandChanges();

        }

        private void SetNavigationSynopsisDetails()
        {
            // Without an event header, rows keep whatever noon and previous-report dates they had.
            if (SeaPassageEventHeaderDetail == null)
            {
                return;
            }
            foreach (var item in NavigationSynopsisList)
            {
                item.CurrentNoonDate = (SeaPassageEventHeaderDetail.SpaDate.HasValue && SeaPassageEventHeaderDetail.NewShipTime.HasValue) ? SeaPassageEventHeaderDetail.SpaDate.Value.AddHours(-SeaPassageEventHeaderDetail.NewShipTime.GetValueOrDefault()) : (SeaPassageEventHeaderDetail.SpaDate);
                item.PrevReportDate = SeaPassageEventHeaderDetail.PreviousEventDate;
            }
        }

        /// <summary>
        /// FillVesselConfirmationRequest
        /// </summary>
        /// <returns></returns>
        private DigitalVerificationVesselConfirmationRequest FillVesselConfirmationRequest()
        {
            return new DigitalVerificationVesselConfirmationRequest
            {
                VesselId = _vesselId,
                SpaId = _spaId,
                EnhancedNoonReportId = _enhancedNoonReportId,
                ComparisionReportDetails = _comparisionReportDetails,
                CrwIdVerifiedBy = _currentUser.CrewId,
                CrwIdTpVerifiedBy = _currentUser.CrwIdTp,
                RnkIdVerifiedBy = _currentUser.RankId,
                VerificationRemarks = Remarks,
                DigitalVerificationAttributes = DigitalVerificationDetailList.Select(x => x.Entity).ToList(),
                NavigationSynopsisDetails = NavigationSynopsisList.Select(x => x.Entity).Where(y=> (!string.IsNullOrEmpty(y.SpnId) && IsDirty) || string.IsNullOrEmpty(y.SpnId) && !y.IsDeleted).ToList()
            };
        }

        /// <summary>
        /// CanClose
        /// </summary>
        /// <returns></returns>
        private bool CanClose()
        {
            // Close is disabled while any load or save is running.
            return !IsBusy;
        }

        /// <summary>
        /// Close PopUp
        /// </summary>
        private void Close()
        {
            if (_closeAction != null)
            {
                _closeAction.Invoke();
            }
        }

        /// <summary>
        /// NavigateAddSynopsisDialog
        /// </summary>
        private void NavigateAddSynopsisDialog()
        {
            // Unlike Edit, no SharedObject is passed. The dialog returns the new entity through
            // AddNavigationSynopsis.
            var param = new VoyageListParameter
            {
                AddEditAction = AddNavigationSynopsis,
                CurrentNoonDate = (SeaPassageEventHeaderDetail == null) ? null : ((SeaPassageEventHeaderDetail.SpaDate.HasValue && SeaPassageEventHeaderDetail.NewShipTime.HasValue) ? SeaPassageEventHeaderDetail.SpaDate.Value.AddHours(-SeaPassageEventHeaderDetail.NewShipTime.GetValueOrDefault()) : (SeaPassageEventHeaderDetail.SpaDate)),
                PrevReportDate = SeaPassageEventHeaderDetail?.PreviousEventDate,
                VesselId = _vesselId
            };

            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditNavigationSynopsisDialogView(NavigationContext, param);
        }

        /// <summary>
        /// Add SeaPassageNoonSynopsisDetail
        /// </summary>
        /// <param name="entity"></param>
        private void AddNavigationSynopsis(object entity)
        {
            // The exact type is required, so a subclass of SeaPassageNoonSynopsisDetail is
            // ignored, as are null or a missing list.
            if (NavigationSynopsisList != null && entity != null && entity.GetType() == typeof(SeaPassageNoonSynopsisDetail))
            {
                var synopsis = entity as SeaPassageNoonSynopsisDetail;
                // A fresh entity is built from the dialog's values, but SpaId and PosId come from
                // this dialog's own ids, not from the dialog result.
                NavigationSynopsisList.Add(new SeaPassageNoonSynopsisDetailViewModel(new SeaPassageNoonSynopsisDetail
                {
                    SpnId = synopsis.SpnId,
                    SpaId = _spaId,
                    PosId = _posId,
                    PlkIdType = synopsis.PlkIdType,
                    FromDate = synopsis.FromDate,
                    ToDate = synopsis.ToDate,
                    TimeDifference = synopsis.TimeDifference,
                    AvgSpeed = synopsis.AvgSpeed,
                    Comment = synopsis.Comment,
                    TypeName = synopsis.TypeName,
                    PlkIdSignificantCurrent = synopsis.PlkIdSignificantCurrent,
                    SignificantCurrent = synopsis.SignificantCurrent,
                    Effect = synopsis.Effect
                }, NavigationContext));

                // The count is updated and the view model marked dirty, so Verify can become
                // enabled.
                NavigationSynopsisCount = NavigationSynopsisList.Where(x => !x.IsDeleted).Count();
                AddIsDirty();
            }
        }

        /// <summary>
        /// GetConsumptionDetailAsync
        /// </summary>
        private async Task GetConsumptionDetailAsync(CancellationToken token)
        {
            List<FuelConsumptionDetailResponse> consumptionList = null;            
            // Unlike the other loaders, this request is sent even when the ids are empty.
            var request = new FuelConsumptionDetailRequest { VesselId = _vesselId, SpaId = _spaId };
            try
            {
                consumptionList = await VMService.DataService.SSMarineVoyageReportingAPI.GetFuelConsumptionDetailForAcknowledge(request, token);
            }
            catch (OperationCanceledException){ }

            if (consumptionList != null && consumptionList.Any())
            {
                // Rows whose PpeValue is zero are left out. A list with only zero rows gives an
                // empty collection.
                TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>(consumptionList.Where(x => x.PpeValue != 0));
            }
            else
            {
                TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>();
            }
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Each child view model and collection is cleaned up before its reference is dropped,
            // so bindings and handlers they hold are released.
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_seaPassageEventHeaderDetail != null)
            {
                _seaPassageEventHeaderDetail.Cleanup();
                _seaPassageEventHeaderDetail = null;
            }

            if (_digitalVerificationDetailList != null)
            {
                _digitalVerificationDetailList.Cleanup();
                _digitalVerificationDetailList = null;
            }

            if (_navigationSynopsisList != null)
            {
                _navigationSynopsisList.Cleanup();
                _navigationSynopsisList = null;
            }

            if (_totalFuelConsumptionList != null)
            {
                _totalFuelConsumptionList.Cleanup();
                _totalFuelConsumptionList = null;
            }            

            if (_currentUser != null)
            {
                _currentUser = null;
            }

            // Dropping the callbacks stops a save that finishes after cleanup from calling back
            // into the closed dialog. The commands are nulled so RaiseCommandChanges skips them.
            _onSaveAction = null;
            _closeAction = null;
            _navigateAddSynopsisDialogCommand = null;
            _editCommand = null;
            _verifyCommand = null;
            _deleteCommand = null;
            _closeCommand = null;

            base.Cleanup();
        }
        #endregion methods
    }
}
