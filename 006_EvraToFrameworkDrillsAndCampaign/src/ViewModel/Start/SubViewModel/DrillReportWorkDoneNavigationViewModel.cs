/*
 * Drives the screen for reporting progress on one vessel's drill or campaign. RefreshAsync loads
 * the header, the work-and-rest regime, the vessel and the drill record in parallel, then loads
 * the reported dates and builds a details tab and a participants tab around one shared
 * DrillCampaignHistoryDetailViewModel. Save copies the participants into the record, validates,
 * and navigates to a confirm-crew page, passing this view model's ID. SaveConfirm handles a
 * DrillCampaignHistoryDetail message registered under that same ID, stores the completion values
 * and saves the record. The record's SaveExecuted event then triggers SaveDetails: it uploads
 * attachments, may import the drill into work and rest as half-hour slots, refreshes the browsing
 * page and closes.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using static EvraTo.Framework.Common.Model.Marine.Enumerations;
using EvraTo.Framework.Common.Model.Marine.WorkAndRestHours;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data;
using VSData = EvraTo.Contracts.Custom;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel
{
    public class DrillReportWorkDoneNavigationViewModel : BaseNavigationViewModel
    {
        #region Properties
        /// <summary>
        /// Regime id from GetCurrentRegime; sent as RgmId in the work-and-rest import request.
        /// </summary>
        string _rgmId;
        ReportDrillsViewModel _detailsTab;
        ReportWorkDoneParticipantsViewModel _participantsTab;
        DrillsAndCampaignsParameter _parameter;
        /// <summary>
        /// History id captured in OnSaveExecuted after a successful save; later used for the
        /// attachment upload and the import request.
        /// </summary>
        string _vdhId;
        string _dcdId;
        string _vesselId;
        /// <summary>
        /// True only when the loaded record's CategoryId equals the Test category key; passed on to
        /// the confirm-crew navigation.
        /// </summary>
        bool _isTestType;
        DrillCampaignHeaderDetailViewModel _headerDetail;
        public DrillCampaignHeaderDetailViewModel HeaderDetail
        {
            get { return _headerDetail; }
            set
            {

                Set(() => HeaderDetail, ref _headerDetail, value);

            }
        }
        TabCollectionViewModel _items;
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set
            {

                Set(() => Items, ref _items, value);

            }
        }

        DrillCampaignHistoryDetailViewModel _drillCampaignHistoryDetail;

        public DrillCampaignHistoryDetailViewModel DrillCampaignHistoryDetail
        {
            get { return _drillCampaignHistoryDetail; }
            set
            {

                Set(() => DrillCampaignHistoryDetail, ref _drillCampaignHistoryDetail, value);

            }
        }

        VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        DateTime _minDate;

        public DateTime MinDate
        {
            get { return _minDate; }
            set { Set(() => MinDate, ref _minDate, value); }
        }

        RelayCommand _saveCommand;
        /// <summary>
        /// Created on first access and cleared in Cleanup; RaiseCommandChanges uses a null check
        /// because the command may not exist yet.
        /// </summary>
        public RelayCommand SaveCommand { get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); } }
        #endregion Properties

        #region Constructor
        public DrillReportWorkDoneNavigationViewModel() : base("Report Progress", "Report Progress", new ResourceIcon("DrillGeometry"))
        {
            // The ID token limits delivery to messages sent for this instance; Cleanup unregisters
            // with the same token and handler.
            Messenger.Default.Register<VSData.DrillCampaign.DrillCampaignHistoryDetail>(this, ID, SaveConfirm);
            if (IsInDesignMode)
                HookContext(NavigationContext.DesignContext());
        }
        #endregion Constructor

        public override async Task RefreshAsync(object parameter)
        {
            // Anything other than a DrillsAndCampaignsParameter with a non-blank VdcId skips
            // loading, but command state is still refreshed below.
            _parameter = parameter as DrillsAndCampaignsParameter;
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VdcId))
            {
                _vesselId = _parameter.VesselId;
                _dcdId = _parameter.DcdId;
                // Dates before the day after the previous done date are excluded; with no
                // DoneDate, GetValueOrDefault gives DateTime.MinValue, so MinDate becomes 2
                // January of year 1.
                MinDate = _parameter.DoneDate.GetValueOrDefault().AddDays(1);
                // Cancels any load still running from an earlier refresh before starting a new
                // token, so stale results are dropped through the OperationCanceledException
                // handlers.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // The four loads are independent of each other; the drill fetch creates
                // DrillCampaignHistoryDetail through its completion callback. GetVesselDetail
                // takes no token and cannot be cancelled.
                await Task.WhenAll(GetHeaderDetail(_parameter.VdcId, token), GetCurrentRegime(token),
                    GetVesselDetail(_vesselId), FetchDrillCampaignDetailsByVdcIdAsync(_parameter.VdcId,
                    token, OnFetchDrillCampaignDetailsByVdcIdCompleted));
                // Must wait for the parallel loads, because it needs the VdhId of the record that
                // the drill fetch has just created.
                await GetDrillFromAndCompletionDates(token);
                if (DrillCampaignHistoryDetail != null)
                {
                    // Called again here because GetDrillFromAndCompletionDates has just
                    // overwritten FromDate and CompletedDate after the record was first set up.
                    DrillCampaignHistoryDetail.SetStartMarkDirty();
                }
                // Tabs are built only after the record exists and has its dates, since both tabs
                // receive the same record reference and MinDate at construction.
                InitialiseItems();
                _isTestType = DrillCampaignHistoryDetail != null && !string.IsNullOrWhiteSpace(DrillCampaignHistoryDetail.CategoryId) &&
                    DrillCampaignHistoryDetail.CategoryId == DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DrillCampaignCategory.Test);
            }
            // Runs on every refresh so the Save button reflects the newly built tabs.
            RaiseCommandChanges();
        }


        /// <summary>
        /// Passed to both tabs and hooked to the record's PropertyChanged, so any edit re-evaluates
        /// CanSave.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Fetches the already reported history entry only when the record has a VdhId; a cancelled
        /// or empty fetch leaves the record's dates unchanged.
        /// </summary>
        async Task GetDrillFromAndCompletionDates(CancellationToken token)
        {
            AddIsBusy();
            VSData.DrillCampaign.DrillCampaignHistoryDetail response = null;
            try
            {
                if (_drillCampaignHistoryDetail != null && !string.IsNullOrWhiteSpace(_drillCampaignHistoryDetail.VdhId))
                {
                    response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDCVesselReportedHistoryDetail(DrillCampaignHistoryDetail.VdhId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // The record is checked again after the await because Cleanup may have cleared it in
            // the meantime.
            if (_drillCampaignHistoryDetail != null && response != null)
            {
                DrillCampaignHistoryDetail.FromDate = response.FromDate;
                DrillCampaignHistoryDetail.CompletedDate = response.CompletedDate;
            }
        }
        /// <summary>
        /// Loads the vessel's current regime; a blank vessel id or a cancelled call leaves _rgmId
        /// at its previous value.
        /// </summary>
        async Task GetCurrentRegime(CancellationToken token)
        {
            AddIsBusy();
            VSData.WorkAndRest.RegimeDetail regime = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    regime = await VMService.DataService.VesselServiceCoreAPI.GetRegimeDetail(_vesselId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (regime != null)
            {
                _rgmId = regime.RegimeId;
            }
        }

        /// <summary>
        /// Both tabs share the one record instance and receive RaiseCommandChanges, so edits in
        /// either tab update the Save button. If the drill fetch failed, they receive a null
        /// record.
        /// </summary>
        private void InitialiseItems()
        {
            _detailsTab = new ReportDrillsViewModel(NavigationContext, _vesselId, VesselHeaderDetail?.VesselDetail?.Name, DrillCampaignHistoryDetail, MinDate, RaiseCommandChanges);
            _participantsTab = new ReportWorkDoneParticipantsViewModel(NavigationContext, _vesselId, DrillCampaignHistoryDetail, RaiseCommandChanges);
            Items = new TabCollectionViewModel(NavigationContext, true, _detailsTab, _participantsTab);
            // Items is built with the two tabs in this order and then refreshed with the record.
            Items.Refresh(DrillCampaignHistoryDetail);
        }
        /// <summary>
        /// Runs after the record has saved. Attachments are uploaded first, the import into work
        /// and rest happens only for a practical drill whose report is marked done, and the page
        /// closes in every case.
        /// </summary>
        private async Task SaveDetails()
        {
            await UploadItems();
            if (_drillCampaignHistoryDetail.CategoryId == DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DrillCampaignCategory.PracticalDrill)
                && _drillCampaignHistoryDetail.IsReportDoneCompleted)
            {
                var importDrillSaved = await SaveImportDrill();
                // A null result means there was no request or the call was cancelled; only an
                // explicit false result shows the warning.
                if (importDrillSaved != null && !importDrillSaved.Result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Failed to import drill report to work and rest.");
                }
            }
            ClosingActions();
        }
        /// <summary>
        /// Uploads only when at least one details-tab item is dirty, under the _vdhId captured from
        /// the saved record; cancellation is swallowed so the save flow continues.
        /// </summary>
        private async Task UploadItems()
        {
            if (_detailsTab != null && _detailsTab.Items != null && _detailsTab.Items.Any(item => item.IsDirty))
            {
                AddIsBusy();
                try
                {
                    await _detailsTab.Items.UploadAttachments(_vesselId, _vdhId, DocumentCategory.Vessel_Drills_Campaigns, null);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        public override bool Validate()
        {
            bool isValid = base.Validate();
            if (Items != null && Items.Any())
                Items.ToList().ForEach(x => { isValid = x.Validate() & isValid; });
            return isValid;

        }
        private void ClosingActions()
        {
            // Broadcasts a null payload under this token so the browsing page reloads, then closes
            // this page.
            Messenger.Default.Send<string>(null, "UpdateDrillsAndCampaignsBrowsingPage");
            CloseAfterSave();
        }
        /// <summary>
        /// A null response leaves DrillCampaignHistoryDetail as it was, which after a first failed
        /// load is null.
        /// </summary>
        void OnFetchDrillCampaignDetailsByVdcIdCompleted(VSData.DrillCampaign.DrillCampaignVesselDetail drillDetails)
        {
            if (drillDetails != null)
            {
                CreateDrillCampaignHistoryDetail(drillDetails);
            }
        }
        /// <summary>
        /// Builds the editable record from the fetched drill details and subscribes to its save and
        /// change events; Cleanup detaches both handlers.
        /// </summary>
        void CreateDrillCampaignHistoryDetail(VSData.DrillCampaign.DrillCampaignVesselDetail drillDetails)
        {
            DrillCampaignHistoryDetail = new DrillCampaignHistoryDetailViewModel(NavigationContext, false);
            DrillCampaignHistoryDetail.VdcId = drillDetails.VdcId;
            DrillCampaignHistoryDetail.DueDate = drillDetails.VdcDueDate;
            DrillCampaignHistoryDetail.IntervalValue = drillDetails.VdcIntervalValue;
            DrillCampaignHistoryDetail.IntervalType = drillDetails.PjiIntervalType;
            DrillCampaignHistoryDetail.Title = drillDetails.VdcTitle;
            DrillCampaignHistoryDetail.ResponsibilityDesc = drillDetails.RnkIDResponsibilityDesc;
            DrillCampaignHistoryDetail.IsCritical = drillDetails.VdcIsCritical;
            DrillCampaignHistoryDetail.GroupId = drillDetails.DclIDGroup;
            DrillCampaignHistoryDetail.CategoryId = drillDetails.DclIdCategory;
            DrillCampaignHistoryDetail.GroupName = drillDetails.GroupName;
            DrillCampaignHistoryDetail.CategoryName = drillDetails.CategoryName;
            DrillCampaignHistoryDetail.Description = drillDetails.VdcDescription;
            DrillCampaignHistoryDetail.Remarks = drillDetails.Remark;
            DrillCampaignHistoryDetail.VdhId = drillDetails.VdhId;
            DrillCampaignHistoryDetail.Purpose = drillDetails.Purpose;
            DrillCampaignHistoryDetail.Entity.CrewList = drillDetails.CrewList;
            DrillCampaignHistoryDetail.Category = CustomEnumsHelper.GetEnumNullable<DrillCampaignCategory>(drillDetails.DclIdCategory);
            // ComponentName and PtrId come from the first mapping that is not deleted; with none,
            // both get their type's default.
            DrillCampaignHistoryDetail.ComponentName = drillDetails.HierarchyExplorerMapping.Where(x => !x.IsDeleted)
                    .Select(x => x.ComponentName)
                    .FirstOrDefault();
            DrillCampaignHistoryDetail.PtrId = drillDetails.HierarchyExplorerMapping.Where(x => !x.IsDeleted)
                .Select(x => x.PtrId)
                .FirstOrDefault();
            DrillCampaignHistoryDetail.DclIdResult = drillDetails.DclIdResult;
            DrillCampaignHistoryDetail.DcdId = drillDetails.DcdId;
            DrillCampaignHistoryDetail.DclIdScheduleBasedOn = drillDetails.DclIdScheduleBasedOn;
            // RefrenceNumber is set only when the drill has a reference number; otherwise it keeps
            // the view model's initial value.
            if (drillDetails.VdcRefNo.HasValue)
            {
                DrillCampaignHistoryDetail.RefrenceNumber = drillDetails.VdcRefNo.ToString();
            }
            // Called after all fields are copied in, so the assignments above happen before it.
            DrillCampaignHistoryDetail.SetStartMarkDirty();
            DrillCampaignHistoryDetail.SaveExecuted += OnSaveExecuted;
            DrillCampaignHistoryDetail.PropertyChanged += OnPropertyChanged;

        }
        /// <summary>
        /// Acts only on a successful save (Data true). The VdhId is read now because the save may
        /// have assigned it; SaveDetails runs without being awaited.
        /// </summary>
        void OnSaveExecuted(object sender, EventArgs<bool> e)
        {
            if (e != null && e.Data)
            {
                _vdhId = DrillCampaignHistoryDetail.VdhId;
                var task = SaveDetails();
            }
        }
        void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// Loads the drill by VdcId and hands the result, possibly null, to onCompleted. Any crew
        /// list in the response is emptied; when a history id exists, participants are loaded from
        /// the separate participants call instead.
        /// </summary>
        async Task FetchDrillCampaignDetailsByVdcIdAsync(string vdcId, CancellationToken token, System.Action<VSData.DrillCampaign.DrillCampaignVesselDetail> onCompleted = null)
        {
            VSData.DrillCampaign.DrillCampaignVesselDetail response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignDetailsByVdcId(vdcId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.CrewList != null && response.CrewList.Any())
            {
                response.CrewList.Clear();
            }

            if (response != null && !string.IsNullOrWhiteSpace(response.VdhId))
            {
                // This call sits outside the try block, so its cancellation is not swallowed here
                // and propagates to RefreshAsync's WhenAll.
                response.CrewList = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignParticipents(response.VdhId, token);
                onCompleted?.Invoke(response);
            }
            else
            {
                onCompleted?.Invoke(response);
            }
        }

        /// <summary>
        /// The header view model is created once and reused across refreshes; only its VesselId
        /// changes before reloading.
        /// </summary>
        async Task GetVesselDetail(string vesselId)
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// A blank VdcId or a cancelled call still yields an empty header view model, so
        /// HeaderDetail is non-null after every refresh (Save relies on HeaderDetail.Category).
        /// </summary>
        async Task GetHeaderDetail(string vdcId, CancellationToken cancelToken)
        {
            VSData.DrillCampaign.DrillCampaignHeaderDetail detail = null;
            if (!string.IsNullOrWhiteSpace(vdcId))
            {
                try
                {
                    detail = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignHeaderDetail(vdcId, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }

            }
            if (detail != null)
            {
                HeaderDetail = new DrillCampaignHeaderDetailViewModel(detail, NavigationContext);
            }
            else
            {
                HeaderDetail = new DrillCampaignHeaderDetailViewModel(NavigationContext);
            }
        }
        /// <summary>
        /// &amp;&amp; binds tighter than ||, so this is (context exists and is dirty) or
        /// participants were added. New participants alone enable Save even when nothing else
        /// changed.
        /// </summary>
        bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty || GetParticipantsAdded();
        }

        /// <summary>
        /// True when any of the three participant lists holds a non-deleted entry with a blank
        /// VclId, which is how unsaved entries are told apart from stored ones here.
        /// </summary>
        bool GetParticipantsAdded()
        {
            return _participantsTab != null && (_participantsTab.CrewAttendees != null
                                            && _participantsTab.CrewAttendees.Any(x => string.IsNullOrWhiteSpace(x.VclId) && !x.IsDeleted)
                                            || _participantsTab.OtherAttendees != null &&
                                            _participantsTab.OtherAttendees.Any(x => string.IsNullOrWhiteSpace(x.VclId) && !x.IsDeleted)
                                            || _participantsTab.NonAttendees != null && _participantsTab.NonAttendees.Any(x => string.IsNullOrWhiteSpace(x.VclId) && !x.IsDeleted));
        }
        /// <summary>
        /// Returns null when there is no vessel id or no record, and SaveImportDrill then skips the
        /// service call.
        /// </summary>
        SaveImportDrillRequest GetSaveImportDrillRequest()
        {
            return !string.IsNullOrWhiteSpace(_vesselId) && _drillCampaignHistoryDetail != null ? new SaveImportDrillRequest
            {
                VesselId = _vesselId,
                FromDate = _drillCampaignHistoryDetail.FromDate,
                ToDate = _drillCampaignHistoryDetail.CompletedDate,
                TotalHours = _drillCampaignHistoryDetail.TotalHours,
                ConsiderPreviousDay = _drillCampaignHistoryDetail.FromDate != null
                && _drillCampaignHistoryDetail.CompletedDate != null
                && _drillCampaignHistoryDetail.FromDate.Value.Date < _drillCampaignHistoryDetail.CompletedDate.Value.Date,
                DrillCompletedDate = _drillCampaignHistoryDetail.CompletedDate,
                VdhId = _vdhId,
                HourOfDayList = GetHoursOfDayList(),
                RgmId = _rgmId,
                CrewList = GetCrewList(),
                DrillRefNo = _drillCampaignHistoryDetail.RefrenceNumber,
                DrillTitle = _drillCampaignHistoryDetail.Title
            } : null;
        }
        /// <summary>
        /// Returns null, not an empty list, when there are no crew attendees. Each attendee
        /// contributes its CrwId and CrwIdTp, including deleted ones, because no filter is applied.
        /// </summary>
        List<ImportDrillCrewRequest> GetCrewList()
        {
            List<ImportDrillCrewRequest> crewList = null;
            if (_participantsTab != null && _participantsTab.CrewAttendees != null && _participantsTab.CrewAttendees.Any())
            {
                crewList = new List<ImportDrillCrewRequest>();
                _participantsTab.CrewAttendees.ToList().ForEach(
                    c => crewList.Add(new ImportDrillCrewRequest
                    {
                        CrewId = c.CrwId,
                        CrewIdTp = c.CrwIdTp,
                    }));
            }
            return crewList;
        }
        /// <summary>
        /// Null when there is no completion date; otherwise WorkAndRestDateCalculator turns
        /// FromDate and CompletedDate into the start and end bounds for the half-hour slots.
        /// </summary>
        List<DrillHourRequest> GetHoursOfDayList()
        {
            return _drillCampaignHistoryDetail != null && _drillCampaignHistoryDetail.CompletedDate.HasValue
                     ? CreateHoursOfDayList(WorkAndRestDateCalculator.GetStartDate(_drillCampaignHistoryDetail.FromDate.Value), WorkAndRestDateCalculator.GetCompletedDate(_drillCampaignHistoryDetail.CompletedDate.Value))
                     : null;
        }
        /// <summary>
        /// Steps in 30-minute increments over the half-open range [startDate, endDate). Example:
        /// 10:00 to 11:30 gives 10:00, 10:30 and 11:00, which is three slots; an end at or before
        /// the start gives an empty list.
        /// </summary>
        List<DrillHourRequest> CreateHoursOfDayList(DateTime startDate, DateTime endDate)
        {
            var list = new List<DrillHourRequest>();
            for (DateTime day = startDate; day < endDate; day = day.AddMinutes(30))
            {
                list.Add(GetDrillHourRequest(day));
            }
            return list;
        }
        /// <summary>
        /// Maps a time of day to its half-hour slot by inclusive minute ranges, e.g. 13:45 falls in
        /// 13:30–13:59 and gives _1330Hours.
        /// </summary>
        HourOfDay GetHourOfDay(DateTime startDate)
        {
            TimeSpan twelveAM = new TimeSpan(0, 0, 0);

            if (BetweeenTime(startDate.TimeOfDay, twelveAM, AddTimeSpan(twelveAM, 0, 29)))
            {
                return HourOfDay._00Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 0, 30), AddTimeSpan(twelveAM, 0, 59)))
            {
                return HourOfDay._0030Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 1, 0), AddTimeSpan(twelveAM, 1, 29)))
            {
                return HourOfDay._0100Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 1, 30), AddTimeSpan(twelveAM, 1, 59)))
            {
                return HourOfDay._0130Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 2, 0), AddTimeSpan(twelveAM, 2, 29)))
            {
                return HourOfDay._0200Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 2, 30), AddTimeSpan(twelveAM, 2, 59)))
            {
                return HourOfDay._0230Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 3, 0), AddTimeSpan(twelveAM, 3, 29)))
            {
                return HourOfDay._0300Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 3, 30), AddTimeSpan(twelveAM, 3, 59)))
            {
                return HourOfDay._0330Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 4, 0), AddTimeSpan(twelveAM, 4, 29)))
            {
                return HourOfDay._0400Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 4, 30), AddTimeSpan(twelveAM, 4, 59)))
            {
                return HourOfDay._0430Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 5, 0), AddTimeSpan(twelveAM, 5, 29)))
            {
                return HourOfDay._0500Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 5, 30), AddTimeSpan(twelveAM, 5, 59)))
            {
                return HourOfDay._0530Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 6, 0), AddTimeSpan(twelveAM, 6, 29)))
            {
                return HourOfDay._0600Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 6, 30), AddTimeSpan(twelveAM, 6, 59)))
            {
                return HourOfDay._0630Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 7, 0), AddTimeSpan(twelveAM, 7, 29)))
            {
                return HourOfDay._0700Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 7, 30), AddTimeSpan(twelveAM, 7, 59)))
            {
                return HourOfDay._0730Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 8, 0), AddTimeSpan(twelveAM, 8, 29)))
            {
                return HourOfDay._0800Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 8, 30), AddTimeSpan(twelveAM, 8, 59)))
            {
                return HourOfDay._0830Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 9, 0), AddTimeSpan(twelveAM, 9, 29)))
            {
                return HourOfDay._0900Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 9, 30), AddTimeSpan(twelveAM, 9, 59)))
            {
                return HourOfDay._0930Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 10, 0), AddTimeSpan(twelveAM, 10, 29)))
            {
                return HourOfDay._1000Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 10, 30), AddTimeSpan(twelveAM, 10, 59)))
            {
                return HourOfDay._1030Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 11, 0), AddTimeSpan(twelveAM, 11, 29)))
            {
                return HourOfDay._1100Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 11, 30), AddTimeSpan(twelveAM, 11, 59)))
            {
                return HourOfDay._1130Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 12, 0), AddTimeSpan(twelveAM, 12, 29)))
            {
                return HourOfDay._1200Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 12, 30), AddTimeSpan(twelveAM, 12, 59)))
            {
                return HourOfDay._1230Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 13, 0), AddTimeSpan(twelveAM, 13, 29)))
            {
                return HourOfDay._1300Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 13, 30), AddTimeSpan(twelveAM, 13, 59)))
            {
                return HourOfDay._1330Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 14, 0), AddTimeSpan(twelveAM, 14, 29)))
            {
                return HourOfDay._1400Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 14, 30), AddTimeSpan(twelveAM, 14, 59)))
            {
                return HourOfDay._1430Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 15, 0), AddTimeSpan(twelveAM, 15, 29)))
            {
                return HourOfDay._1500Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 15, 30), AddTimeSpan(twelveAM, 15, 59)))
            {
                return HourOfDay._1530Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 16, 0), AddTimeSpan(twelveAM, 16, 29)))
            {
                return HourOfDay._1600Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 16, 30), AddTimeSpan(twelveAM, 16, 59)))
            {
                return HourOfDay._1630Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 17, 0), AddTimeSpan(twelveAM, 17, 29)))
            {
                return HourOfDay._1700Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 17, 30), AddTimeSpan(twelveAM, 17, 59)))
            {
                return HourOfDay._1730Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 18, 0), AddTimeSpan(twelveAM, 18, 29)))
            {
                return HourOfDay._1800Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 18, 30), AddTimeSpan(twelveAM, 18, 59)))
            {
                return HourOfDay._1830Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 19, 0), AddTimeSpan(twelveAM, 19, 29)))
            {
                return HourOfDay._1900Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 19, 30), AddTimeSpan(twelveAM, 19, 59)))
            {
                return HourOfDay._1930Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 20, 0), AddTimeSpan(twelveAM, 20, 29)))
            {
                return HourOfDay._2000Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 20, 30), AddTimeSpan(twelveAM, 20, 59)))
            {
                return HourOfDay._2030Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 21, 0), AddTimeSpan(twelveAM, 21, 29)))
            {
                return HourOfDay._2100Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 21, 30), AddTimeSpan(twelveAM, 21, 59)))
            {
                return HourOfDay._2130Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 22, 0), AddTimeSpan(twelveAM, 22, 29)))
            {
                return HourOfDay._2200Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 22, 30), AddTimeSpan(twelveAM, 22, 59)))
            {
                return HourOfDay._2230Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 23, 0), AddTimeSpan(twelveAM, 23, 29)))
            {
                return HourOfDay._2300Hours;
            }
            else if (BetweeenTime(startDate.TimeOfDay, AddTimeSpan(twelveAM, 23, 30), AddTimeSpan(twelveAM, 23, 59)))
            {
                return HourOfDay._2330Hours;
            }
            // Reached only when no range matched, such as a time with seconds past a range's last
            // minute, e.g. 10:29:30.
            return HourOfDay._00Hours;
        }
        /// <summary>
        /// Builds a new TimeSpan from hours and minutes only, so any seconds or days in source are
        /// dropped. With twelveAM as source, (13, 30) gives 13:30:00.
        /// </summary>
        TimeSpan AddTimeSpan(TimeSpan source, int addHours, int addMinutes)
        {

            return new TimeSpan(source.Hours + addHours, source.Minutes + addMinutes, 0);
        }
        /// <summary>
        /// Inclusive at both ends.
        /// </summary>
        bool BetweeenTime(TimeSpan source, TimeSpan startTime, TimeSpan endTime)
        {
            return source >= startTime && source <= endTime;
        }
        /// <summary>
        /// ValueDate keeps the full slot start. Every slot gets the same fixed ValueCount.
        /// </summary>
        DrillHourRequest GetDrillHourRequest(DateTime date)
        {
            return new DrillHourRequest
            {
                HourOfDay = GetHourOfDay(date),
                ValueDate = date,
                ValueCount = 3
            };
        }
        /// <summary>
        /// Cancels the current token first, which also cancels any refresh still loading. The
        /// result is null when no request could be built or the call was cancelled.
        /// </summary>
        async Task<UpdateResponse<bool>> SaveImportDrill()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var request = GetSaveImportDrillRequest();
            UpdateResponse<bool> result = null;
            try
            {
                if (request != null)
                {
                    result = await VMService.DataService.SSMarineWorkAndRestAPI.SaveImportDrill(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            return result;
        }

        /// <summary>
        /// SetSave runs first so that Validate and the start-date calculation see the participants
        /// as they are now.
        /// </summary>
        private void Save()
        {
            SetSave();
            if (Validate() && _drillCampaignHistoryDetail != null)
            {
                // Uses the latest AttendeeCompletionDate among non-deleted crew, or null when
                // there is no crew list or every member is deleted.
                DateTime? wRStartDate = _drillCampaignHistoryDetail.Entity?.CrewList == null || !_drillCampaignHistoryDetail.Entity.CrewList.Any(x => !x.IsDeleted)
                    ? null
                    : _drillCampaignHistoryDetail.Entity.CrewList.Where(x => !x.IsDeleted).Max(y => y.AttendeeCompletionDate);
                // Passing ID lets the reply message reach SaveConfirm, which is registered under
                // the same token.
                VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateDrillRWDConfirmCrew(NavigationContext, ID, _drillCampaignHistoryDetail.Remarks,
                    HeaderDetail.Category, wRStartDate, _isTestType, _drillCampaignHistoryDetail.FromDate, _drillCampaignHistoryDetail.CategoryId);
            }
        }
        /// <summary>
        /// Replaces the record's crew list with the participants tab's current entries; this does
        /// nothing until the tab, the record and its Entity all exist.
        /// </summary>
        private void SetSave()
        {
            if (_participantsTab != null && DrillCampaignHistoryDetail != null && _drillCampaignHistoryDetail.Entity != null)
            {
                DrillCampaignHistoryDetail.Entity.CrewList = _participantsTab.GetParticipationDetails();
            }
        }
        /// <summary>
        /// Copies the confirmed values into the record and starts saving without awaiting; the rest
        /// of the flow continues from OnSaveExecuted.
        /// </summary>
        void SaveConfirm(VSData.DrillCampaign.DrillCampaignHistoryDetail doneDetail)
        {
            ExtractCompletionDetails(doneDetail);
            var task = SaveAsync();
        }

        void ExtractCompletionDetails(VSData.DrillCampaign.DrillCampaignHistoryDetail doneDetail)
        {
            if (_drillCampaignHistoryDetail != null && doneDetail != null)
            {
                _drillCampaignHistoryDetail.CompletedDate = doneDetail.CompletedDate;
                _drillCampaignHistoryDetail.FromDate = doneDetail.FromDate;
                // The confirmed FromDate is written to both FromDate and DrillFromDate.
                _drillCampaignHistoryDetail.DrillFromDate = doneDetail.FromDate;
                _drillCampaignHistoryDetail.Remarks = doneDetail.Remarks;
                _drillCampaignHistoryDetail.IsReportDoneCompleted = doneDetail.IsReportDoneCompleted;
            }
        }
        /// <summary>
        /// The upload, the import and the closing do not follow this await; they run from the
        /// record's SaveExecuted event through OnSaveExecuted.
        /// </summary>
        async Task SaveAsync()
        {
            if (DrillCampaignHistoryDetail != null)
            {
                AddIsBusy();
                await DrillCampaignHistoryDetail.Save();
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Releases everything this view model wired up: the command, the dirty state, the message
        /// registration, the record's event handlers, and the child view models.
        /// </summary>
        public override void Cleanup()
        {
            _saveCommand = null;
            ClearIsDirty();
            Messenger.Default.Unregister<VSData.DrillCampaign.DrillCampaignHistoryDetail>(this, ID, SaveConfirm);
            if (DrillCampaignHistoryDetail != null)
            {
                // Handlers are detached before the record is cleaned up and released, so it no
                // longer calls back into this view model.
                DrillCampaignHistoryDetail.SaveExecuted -= OnSaveExecuted;
                DrillCampaignHistoryDetail.PropertyChanged -= OnPropertyChanged;
                DrillCampaignHistoryDetail.Cleanup();
                DrillCampaignHistoryDetail = null;
            }
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }
            if (HeaderDetail != null)
            {
                HeaderDetail.Cleanup();
                HeaderDetail = null;
            }
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }
            base.Cleanup();
        }
    }
}
