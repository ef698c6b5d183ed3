/*
 * Builds the data behind a crew member's timeline: service and contract periods, travel legs,
 * calendar and training events, a cadet program start, computed overdue periods, color legends and
 * a debriefing summary. GetTimeLineData drives every load. It first fetches each source into a
 * private field, then merges those fields into one list of CrewServiceRecordViewModel and
 * publishes it as TimeLineData. A reload starts at construction, when the month range changes, and
 * when MvvmLight messages report changed service, event or availability data. Color codes are
 * fetched only on the first load and are reused afterwards. Cleanup unregisters the message
 * handlers and releases every cached list.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels.Summary
{
    /// <summary>
    /// Timeline ViewModel for the Crew module
    /// </summary>
    public class TimeLineViewModel : BaseViewModel
    {
        /// <summary>
        /// Set once by the parameterized constructor; every later reload, from message handlers or
        /// the month selector, reuses it.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Raw service records from the timeline summary call; replaced on each load, and
        /// overwritten with two 1900-dated placeholder records when the call returns nothing.
        /// </summary>
        private List<CrewServiceRecord> _timeLineSummarydata;
        /// <summary>
        /// Travel legs for the PeriodStart..PeriodEnd window; each one becomes its own travel row
        /// in the merged list.
        /// </summary>
        private List<CrewTravelDetailResponse> _travelEventRecords;
        /// <summary>
        /// Colors for the event schedule category; filled only by SetCrewStatusColorCodesAsync, so
        /// calendar and training events are added to the timeline only when this list is non-empty.
        /// </summary>
        private List<CrewStatusColorDetail> _seafarerEventScheduleTypeColorCodeDetails;
        /// <summary>
        /// First color entry of the cadet program category, or null when the response has none; the
        /// cadet program row needs it to have a non-blank BackgroundColor.
        /// </summary>
        private CrewStatusColorDetail _cadetProgramDetailsColorCodeDetails;
        private List<SeafarerCalenderEventDetailsResponse> _seafarerCalenderEventDetailsList;
        /// <summary>
        /// Category keys sent to the color code service together with the HRExpiry and DueSoon
        /// keys, and then used to split the response.
        /// </summary>
        private const string _seafarerEventScheduleTypeColorCodeCategory = "CrwEventScheduleType";
        private const string _cadetProgramDetailsColorCodeCategory = "CadetProgramDetails";
        private CadetProgramDetailsForTimelineResponse _cadetProgramDetails;
        /// <summary>
        /// Training booking events after filtering: null when no event has a Request whose
        /// BookingStatus differs from Reserve.
        /// </summary>
        private List<SeafarerCalenderEventDetailsResponse> _seafarerTrainingBookingEventDetails;
        /// <summary>
        /// Attributes of the TrainingBookingStatus table; a training row's PlanningStatus is the
        /// description of the attribute whose BitValue equals the booking status.
        /// </summary>
        private List<TableAttribute> _attributeList;
        /// <summary>
        /// Replaced by a new, sorted list at the end of each GetTimeLineData run rather than
        /// updated in place.
        /// </summary>
        private List<CrewServiceRecordViewModel> _timeLineData;
        private SpecialisedObservableCollection<Lookup> _monthList;
        /// <summary>
        /// Set to three months before construction time and not changed by the month selector;
        /// records that start earlier are clipped to this date.
        /// </summary>
        private DateTime _periodStart;
        private DateTime _periodEnd;
        /// <summary>
        /// Shown range of the timeline control, kept apart from PeriodStart/PeriodEnd, which bound
        /// the data that is loaded and filtered.
        /// </summary>
        private SelectionRange<DateTime> _timelineVisiblePeriod;
        /// <summary>
        /// Built by InitGraphLegends from the color code response; stays null when that response is
        /// empty or the request is canceled.
        /// </summary>
        private List<GridItemWrapper<CrewStatusColorCodeViewModel>> _graphLegends;
        private int _rowsCount;
        private int _columnsCount;
        private CrewDebriefingSummary _crewDebriefing;
        /// <summary>
        /// Backing field for the week toggle; only a change to true has an effect.
        /// </summary>
        private bool _isWeekChecked;

        #region Properties

        /// <summary>
        /// List of time line records
        /// </summary>
        public List<CrewServiceRecordViewModel> TimeLineData
        {
            get { return _timeLineData; }
            set { Set(() => TimeLineData, ref _timeLineData, value); }
        }

        public SpecialisedObservableCollection<Lookup> MonthList
        {
            get { return _monthList; }
            set { Set(() => MonthList, ref _monthList, value); }
        }

        public DateTime PeriodStart
        {
            get { return _periodStart; }
            set { Set(() => PeriodStart, ref _periodStart, value); }
        }

        public DateTime PeriodEnd
        {
            get { return _periodEnd; }
            set { Set(() => PeriodEnd, ref _periodEnd, value); }
        }

        public SelectionRange<DateTime> TimelineVisiblePeriod
        {
            get { return _timelineVisiblePeriod; }
            set { Set(() => TimelineVisiblePeriod, ref _timelineVisiblePeriod, value); }
        }

        public List<GridItemWrapper<CrewStatusColorCodeViewModel>> GraphLegends
        {
            get { return _graphLegends; }
            set { Set(() => GraphLegends, ref _graphLegends, value); }
        }

        public int RowsCount
        {
            get { return _rowsCount; }
            set { Set(() => RowsCount, ref _rowsCount, value); }
        }

        public int ColumnsCount
        {
            get { return _columnsCount; }
            set { Set(() => ColumnsCount, ref _columnsCount, value); }
        }

        public CrewDebriefingSummary CrewDebriefing
        {
            get { return _crewDebriefing; }
            set { Set(() => CrewDebriefing, ref _crewDebriefing, value); }
        }

        public bool IsWeekChecked
        {
            get { return _isWeekChecked; }
            set
            {
                // Set returns true only when the value actually changed, so a repeated true, or
                // any change to false, leaves the range alone; a real switch to true resets the
                // range to six months.
                if (Set(() => IsWeekChecked, ref _isWeekChecked, value) && value)
                {
                    if (MonthList != null && MonthList.Any())
                    {
                        // Called directly with identifier "6" so the reload happens whether or not
                        // the selection assignment below raises OnSelectedItemChanged.
                        OnSelectedMonthChange(new Lookup { Identifier = "6" });
                        // Points the selector at its first entry, "6 Months", so the shown choice
                        // matches the range just applied.
                        MonthList.SelectedItem = MonthList.First();
                    }
                }
            }
        }
        #endregion Properties

        #region Constructor
        /// <summary>
        /// Timeline view model constructor
        /// </summary>
        /// <param name="context">Navigation context</param>
        /// <param name="crewId">Crew ID passed by navigation context</param>
        public TimeLineViewModel(INavigationContext context, string crewId)
            : base(context)
        {
            // Runs before _crewId is assigned; the initial selection it makes cannot start a load,
            // because the change handler is attached only after that selection.
            CreateMonthList();
            this._crewId = crewId;

            //// Logic for Timeline dates
            PeriodStart = DateTime.Now.AddMonths(-3);
            // The loaded data window spans three months back to nine months ahead of now; the
            // month selector later moves only the end.
            PeriodEnd = DateTime.Now.AddMonths(9);
            // The initial visible window of 60 days back to 180 days ahead is narrower than the
            // loaded window; month changes replace it with a range from minus three months to plus
            // the chosen months.
            TimelineVisiblePeriod = new SelectionRange<DateTime>(DateTime.Now.AddDays(-60), DateTime.Now.AddDays(180));
            // Not awaited: the constructor returns before the data arrives, and TimeLineData,
            // GraphLegends and CrewDebriefing are set later as the load completes. True also
            // fetches the color codes, which no later reload does.
            GetTimeLineData(_crewId, true);

            // Both EntityUpdated overloads reload only for messages whose ContextId equals this
            // view model's NavigationContext.ID; Cleanup must unregister the same three pairs.
            Messenger.Default.Register<EntityChangedMessage<CrewServiceEventDetail>>(this, EntityUpdated);
            Messenger.Default.Register<EntityChangedMessage<CrewServiceDetailsEntity>>(this, EntityUpdated);
            // Availability messages are not filtered by context, so any such message triggers a
            // reload for this crew.
            Messenger.Default.Register<EntityChangedMessage<CrewAvailabilityNotificationMain>>(this, UpdateAvailabilityHistory);
            // In the designer a second load runs, without the color code fetch.
            if (IsInDesignMode)
            {
                PeriodStart = DateTime.Now.AddMonths(-3);
                PeriodEnd = DateTime.Now.AddMonths(9);
                TimelineVisiblePeriod = new SelectionRange<DateTime>(DateTime.Now.AddDays(-60), DateTime.Now.AddDays(180));
                GetTimeLineData(crewId);
            }
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public TimeLineViewModel()
        {
            // Used only by the designer; at runtime this constructor leaves every field unset, and
            // there is no message registration or month list.
            if (IsInDesignMode)
            {
                PeriodStart = DateTime.Now.AddMonths(-3);
                PeriodEnd = DateTime.Now.AddMonths(9);
                TimelineVisiblePeriod = new SelectionRange<DateTime>(DateTime.Now.AddDays(-60), DateTime.Now.AddDays(180));
                GetTimeLineData("");
            }
        }

        #endregion Constructor

        #region Methods 

        /// <summary>
        /// Loads the booking status attributes into _attributeList, which maps a training booking
        /// status to its description; on cancellation the previous list stays.
        /// </summary>
        private async Task GetAttributeValue(CancellationToken token)
        {
            try
            {
                _attributeList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("TrainingBookingStatus", token);
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Offers the ranges 6, 12 and 24 months; each Identifier is parsed as a month count by
        /// OnSelectedMonthChange.
        /// </summary>
        private void CreateMonthList()
        {
            MonthList = new SpecialisedObservableCollection<Lookup>
            {
                new Lookup
                {
                    Identifier ="6",
                    Description="6 Months",
                },
                new Lookup
                {
                    Identifier ="12",
                    Description="12 Months",
                },
                new Lookup
                {
                    Identifier ="24",
                    Description="24 Months",
                },
            };
            // The first entry is selected before the handler is attached, so this assignment
            // cannot reach OnSelectedMonthChange.
            MonthList.SelectedItem = MonthList != null && MonthList.Any() ? MonthList.First() : null;
            // From here on, every change of selection reloads the timeline with the new range.
            MonthList.OnSelectedItemChanged += OnSelectedMonthChange;
        }

        /// <summary>
        /// Moves PeriodEnd and the visible range to the chosen month count and reloads. For
        /// example, Identifier "12" gives PeriodEnd = now + 12 months and a visible range of now −
        /// 3 months to now + 12 months. A null lookup, or an Identifier that is not an integer,
        /// does nothing.
        /// </summary>
        private void OnSelectedMonthChange(Lookup lookup)
        {
            if (lookup != null)
            {
                int item;
                if (int.TryParse(lookup.Identifier, out item))
                {
                    PeriodEnd = DateTime.Now.AddMonths(item);
                    TimelineVisiblePeriod = new SelectionRange<DateTime>(DateTime.Now.AddMonths(-3), DateTime.Now.AddMonths(item));
                    GetTimeLineData(_crewId);
                }
            }
        }

        /// <summary>
        /// Loads every travel leg for the crew within the current PeriodStart..PeriodEnd, gathering
        /// all pages through the shared paging helper.
        /// </summary>
        private async Task GetCrewTravelEvens(string crewId, CancellationToken token)
        {
            var searchRequest = new CrewTravelSearchRequest()
            {
                CrewId = crewId,
                FromDate = PeriodStart,
                ToDate = PeriodEnd
            };
            AddIsBusy();

            // The old list is emptied first, so a canceled request leaves no travel rows instead
            // of stale ones.
            if (_travelEventRecords != null)
            {
                _travelEventRecords.Clear();
            }
            else
            {
                _travelEventRecords = new List<CrewTravelDetailResponse>();
            }

            try
            {
                // Every page request reuses the same search criteria and cancellation token; the
                // result replaces the field only when the whole paged load succeeds.
                _travelEventRecords = await SharedFunctions.GetTotalItemsByPagedServiceAsync<CrewTravelDetailResponse>(12000, async (pageRequest) =>
                {
                    return await VMService.DataService.CrewingDataserviceAPI.GetCrewTravelDetailsBySearchParameters(new CorePagedRequest<CrewTravelSearchRequest>(pageRequest, searchRequest), token);
                });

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
        /// Fetches the crew's service and event records; like the travel fetch, it clears the old
        /// data first, so cancellation leaves an empty list.
        /// </summary>
        private async Task GetCrewTimeLineSummary(string crewId, CancellationToken token)
        {
            AddIsBusy();

            if (_timeLineSummarydata != null)
            {
                _timeLineSummarydata.Clear();
            }
            else
            {
                _timeLineSummarydata = new List<CrewServiceRecord>();
            }
            try
            {
                // An empty result sends GetTimeLineData into its placeholder branch, and that
                // branch also skips the overdue and clipping logic.
                _timeLineSummarydata = await VMService.DataService.CrewingDataserviceAPI.GetCrewTimeLineSummary(crewId, token);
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
        /// Unlike the list fetches, the previous cadet details are kept when the call is canceled.
        /// </summary>
        private async Task GetCadetProgramDetailsAsync(string crewId, CancellationToken token)
        {
            AddIsBusy();

            try
            {
                _cadetProgramDetails = await VMService.DataService.SSCrewingAPI.GetCadetProgramDetails(crewId, token);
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
        /// Keeps the previous calendar events when canceled, since the field is assigned only on
        /// success.
        /// </summary>
        private async Task GetCrewCalenderEventDetailsAsync(string crewId, CancellationToken token)
        {
            AddIsBusy();

            try
            {
                _seafarerCalenderEventDetailsList = await VMService.DataService.CrewNotificationService.GetSeafarerCalenderEventDetails(token, crewId);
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
        /// A blank crewId skips the call and leaves _seafarerTrainingBookingEventDetails as it was.
        /// </summary>
        private async Task GetCrewTrainingBookingDetailsAsync(CancellationToken token, string crewId)
        {
            if (!string.IsNullOrWhiteSpace(crewId))
            {
                List<SeafarerCalenderEventDetailsResponse> trainingBookingEventDetails = null;
                AddIsBusy();
                try
                {
                    trainingBookingEventDetails = await VMService.DataService.CrewNotificationService.GetSeafarerTrainingBookingEventByCrewId(token,
                        new TrainingBookingSearchRequest() { CrewIds = new List<string> { crewId } });
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Keeps only bookings with a Request whose status is not Reserve; when none
                // qualify, the field becomes null instead of an empty list.
                _seafarerTrainingBookingEventDetails = trainingBookingEventDetails != null && trainingBookingEventDetails.Any(x => x.Request != null && !Equals(x.Request.BookingStatus, EventBookingStatusEnum.Reserve)) ? trainingBookingEventDetails.Where(x => x.Request != null && !Equals(x.Request.BookingStatus, EventBookingStatusEnum.Reserve)).ToList() : null;
            }
        }

        /// <summary>
        /// Fetches every source, then builds the merged list. Travel rows come first; then the
        /// service records, with appended overdue periods, dates clipped to PeriodStart, overlap
        /// flags and a preferred-onboard row; then calendar, training and cadet rows. The result is
        /// sorted by Recordtype in descending order, which puts Service before Event, keeps
        /// insertion order within each type and puts null types last. The debriefing summary is
        /// then started. Cancellation inside the fetches is swallowed, so the merge always runs;
        /// other exceptions pass through the finally block and skip the merge.
        /// </summary>
        private async Task GetTimeLineData(string crewId, bool fetchColorCodeDetails = false)
        {
            // Carry the preferred onboard date and contract length out of the record loop into the
            // extra preferred-onboard row built after it.
            DateTime prefOnboard = new DateTime();
            int? contractLength = new int?();
            string contractLengthUnit = null;
            // The current token is released and a new one created for each reload; every fetch
            // below shares this single token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {

            // Must finish before the merge, because the event and cadet rows depend on the color
            // fields it fills.
            if (fetchColorCodeDetails)
            {
                await SetCrewStatusColorCodesAsync(token);
            }

            // These five fetches run at the same time; each writes a different field, so their
            // order does not matter.
            var tasks = new List<Task>()
            {
                GetCrewTimeLineSummary(crewId, token),
                GetCrewTravelEvens(crewId, token),
                GetCrewCalenderEventDetailsAsync(crewId, token),
                GetCadetProgramDetailsAsync(crewId, token),
                GetAttributeValue(token)
               
            };

            // Each task catches its own OperationCanceledException, so this await completes on
            // cancellation and the merge goes ahead with whatever the fields hold.
            await Task.WhenAll(tasks);

            // Runs after the parallel batch and inside the same busy scope, so the busy count
            // stays raised until the booking call returns.
            await GetCrewTrainingBookingDetailsAsync(token, crewId);
            }
            finally
            {
                // Pairs with the AddIsBusy above; each fetch adds and removes its own count as
                // well.
                RemoveIsBusy();
            }

            // Collects every row before sorting; later steps append to it, including while they
            // iterate over it.
            List<CrewServiceRecordViewModel> dataWithOverdueRecord = new List<CrewServiceRecordViewModel>();

            if (_travelEventRecords != null && _travelEventRecords.Any())
            {
                // Each travel leg becomes a separate row flagged IsTravelRecord; only legs whose
                // FlightType equals the DepartingPorts description are also flagged IsFDSRecord.
                foreach (var data in _travelEventRecords)
                {
                    // For DepartingPorts legs the row is dated by ToDate, falling back to FromDate
                    // when ToDate is null; every other flight type uses FromDate.
                    var record = new CrewServiceRecord
                    {
                        EventId = "Dummy",
                        AvailableFromDate = (data.FlightType != CrewZENNOZAFlightType.DepartingPorts.GetDescription() ? data.FromDate : data.ToDate ?? data.FromDate),
                        ContractStartDate = (data.FlightType != CrewZENNOZAFlightType.DepartingPorts.GetDescription() ? data.FromDate : data.ToDate ?? data.FromDate)
                    };

                    // LinkToDescription prefers VesselName and falls back to ClientName when the
                    // vessel is null.
                    CrewServiceRecordViewModel recordViewModel = new CrewServiceRecordViewModel(record, NavigationContext)
                    {
                        TravelType = data.FlightType,
                        LinkTo = data.LinkedToType,
                        LinkToDescription=data.VesselName??data.ClientName,
                        IsTravelRecord = true,
                        IsFDSRecord = data.FlightType == CrewZENNOZAFlightType.DepartingPorts.GetDescription()
                    };

                    dataWithOverdueRecord.Add(recordViewModel);
                }
            }

            // The overdue, clipping and preferred-onboard processing runs only when service data
            // exists; travel rows added above then go through the same loop.
            if (_timeLineSummarydata != null && _timeLineSummarydata.Any())
            {
                // Holds the most recent overdue row across iterations; the overlap check below
                // keeps testing it on later iterations until another overdue row replaces it.
                var overdueRecordViewmodel = new CrewServiceRecordViewModel();

                dataWithOverdueRecord.AddRange(_timeLineSummarydata.Select(x => new CrewServiceRecordViewModel(x, NavigationContext)).ToList());

                // Count is read on every pass, so overdue rows appended inside the loop are
                // visited too; their status is "OD", so they never create further overdue rows.
                for (int i = 0; i < dataWithOverdueRecord.Count; i++)
                {
                    var currentRecord = dataWithOverdueRecord[i];

                    // Only onboard or temporary-onboard records whose active status equals the
                    // False key are checked for an overdue period.
                    if ((currentRecord.CrewStatusId == CrewStatus.Onboard.GetKeyValue() || currentRecord.CrewStatusId == CrewStatus.TemporaryOnBoard.GetKeyValue()) && currentRecord.SetActiveStatusId == Convert.ToInt32(CrewServiceActiveStatus.False.GetKeyValue()))
                    {
                        // A null ContractEndDate, or one dated today or later, fails the pattern
                        // and adds nothing.
                        if (currentRecord.ContractEndDate is DateTime dateTime1 && dateTime1.Date < DateTime.Now.Date)
                        {
                            // The overdue period runs from the day after the contract end through
                            // today, with both days counted.
                            var overdueRecord = new CrewServiceRecord()
                            {
                                ContractStartDate = ((DateTime)currentRecord.ContractEndDate).Date.AddDays(1),
                                ContractEndDate = DateTime.Now.Date,
                                CrewStatus = "Overdue",
                                CrewStatusId = "OD",
                            };

                            if (overdueRecord.ContractStartDate is DateTime dateTime && overdueRecord.ContractEndDate is DateTime dateTime2)
                            {
                                // Worked example: a contract ended 40 days ago, so the start is 39
                                // days ago, the end is today, and the length is 39 + 1 = 40 days.
                                overdueRecord.ContractLength = (dateTime2 - dateTime).Days + 1;
                            }
                            overdueRecord.ContractLengthUnit = ContractLengthUnit.Days.GetKeyValue();

                            overdueRecordViewmodel = new CrewServiceRecordViewModel(overdueRecord, NavigationContext);
                            // Lengths over 30 days give MajorOverdue; 30 or fewer give
                            // MinorOverdue. The 40-day example above is MajorOverdue.
                            overdueRecordViewmodel.OverdueType = overdueRecordViewmodel.ContractLength > 30 ? "MajorOverdue" : "MinorOverdue";

                            dataWithOverdueRecord.Add(overdueRecordViewmodel);
                        }
                    }

                    // Records that start before PeriodStart but end on or after it are clipped.
                    // For example, a contract running from five months ago to one month ago gets
                    // VisibleStartDate = PeriodStart (three months ago), and its duration is
                    // recomputed as end minus PeriodStart.
                    if (currentRecord.ContractStartDate is DateTime dateTime3 && dateTime3.Date < PeriodStart.Date && currentRecord.ContractEndDate is DateTime dateTime4 && dateTime4.Date >= PeriodStart.Date)
                    {
                        currentRecord.VisibleStartDate = PeriodStart;
                        currentRecord.ContractDuration = currentRecord.ContractEndDate - currentRecord.VisibleStartDate;
                    }
                    else
                    {
                        // Records inside the window, and records that ended before PeriodStart,
                        // keep their own start as the visible start.
                        currentRecord.VisibleStartDate = currentRecord.ContractStartDate;
                    }

                    // The current overdue row is flagged as overlapping when any Service row
                    // starts or ends strictly inside its range. Null dates make the lifted
                    // comparisons false, so such rows never match, and the check runs only while
                    // the overdue view model has an Entity.
                    if (overdueRecordViewmodel != null && overdueRecordViewmodel.Entity != null)
                    {
                        foreach (var validRecord in dataWithOverdueRecord.Where(x =>
                                    ((x.ContractStartDate > overdueRecordViewmodel.ContractStartDate &&
                                     x.ContractStartDate < overdueRecordViewmodel.ContractEndDate) ||
                                    (x.ContractEndDate < overdueRecordViewmodel.ContractEndDate &&
                                     x.ContractEndDate > overdueRecordViewmodel.ContractStartDate))
                                     && x.Recordtype == "Service"))
                        {
                            overdueRecordViewmodel.IsOverlap = true;
                            break;
                        }
                    }


                    // When several availability records have a preferred date, the last one in
                    // list order wins; contract length is copied only from such a record when it
                    // has a length.
                    if (currentRecord.IsAvailabilityRecord && currentRecord.PreferredOnBoardDate != null)
                    {
                        prefOnboard = (DateTime)currentRecord.PreferredOnBoardDate;
                        if (currentRecord.ContractLength != null)
                        {
                            contractLength = currentRecord.ContractLength;
                            contractLengthUnit = currentRecord.ContractLengthUnit;
                        }
                    }
                }

                // If no row has Recordtype "Event", a row with EventId set and a 1900 start date
                // is added; that date is far before any PeriodStart derived from DateTime.Now.
                if (dataWithOverdueRecord.All(x => x.Recordtype != "Event"))
                {
                    dataWithOverdueRecord.Add(new CrewServiceRecordViewModel(new CrewServiceRecord() { EventId = "Dummy", ContractStartDate = new DateTime(1900, 3, 1) }, NavigationContext));
                }

                // In the same way, a Service row covering January 1900 is added when no Service
                // row exists.
                if (dataWithOverdueRecord.All(x => x.Recordtype != "Service"))
                {
                    dataWithOverdueRecord.Add(new CrewServiceRecordViewModel(new CrewServiceRecord() { ServiceId = "Dummy", ContractStartDate = new DateTime(1900, 1, 1), ContractEndDate = new DateTime(1900, 2, 1) }, NavigationContext));
                }

                // Adds one extra row carrying the chosen preferred onboard date, and then lets
                // every row update its preferred-onboard details.
                if (dataWithOverdueRecord.Any() && dataWithOverdueRecord.Any(x => x.IsAvailabilityRecord && x.PreferredOnBoardDate.HasValue))
                {
                    var item = new CrewServiceRecordViewModel(new CrewServiceRecord() { EventId = "Dummy", PreferredOnBoardDate = prefOnboard }, NavigationContext);
                    if (dataWithOverdueRecord.Any(x => x.IsAvailabilityRecord && x.ContractLength.HasValue))
                    {
                        item.ContractLength = contractLength;
                        item.ContractLengthUnit = contractLengthUnit;
                    }
                    dataWithOverdueRecord.Add(item);
                    // Runs on every row, including the new one, after the list is complete.
                    dataWithOverdueRecord.ForEach(x => x.SetPreferredOnboardDetails());
                }
            }
            else
            {
                // With no service data, the field itself is replaced by two 1900-dated placeholder
                // records, a Service one and an Event one; any travel rows already added stay in
                // the list.
                _timeLineSummarydata = new List<CrewServiceRecord>
                {
                      new CrewServiceRecord
                    {
                        ServiceId = "Dummy",
                        ContractStartDate = new DateTime(1900, 1, 1),
                        ContractEndDate = new DateTime(1900, 2, 1)
                    },
                       new CrewServiceRecord
                    {
                        EventId = "Dummy",
                        ContractStartDate = new DateTime(1900, 1, 1),
                    }
                };
                dataWithOverdueRecord.AddRange(_timeLineSummarydata.Select(x => new CrewServiceRecordViewModel(x, NavigationContext)).ToList());
            }

            // Calendar and training rows are added only when event schedule colors were loaded; a
            // row's type Id must match a color's ColorCodeMatchId, or the event is dropped.
            if (_seafarerEventScheduleTypeColorCodeDetails != null && _seafarerEventScheduleTypeColorCodeDetails.Any())
            {
                if (_seafarerCalenderEventDetailsList != null && _seafarerCalenderEventDetailsList.Any())
                {


                    foreach (var calenderEvent in _seafarerCalenderEventDetailsList)
                    {
                        // Accepted events start within PeriodStart..PeriodEnd, inclusive at both
                        // ends; events without a start date are skipped.
                        if (calenderEvent.Type != null && !string.IsNullOrWhiteSpace(calenderEvent.Type.Id) && _seafarerEventScheduleTypeColorCodeDetails.Any(x => x.ColorCodeMatchId == calenderEvent.Type.Id) && (calenderEvent.StartDateTime != null && calenderEvent.StartDateTime.Value >= PeriodStart && calenderEvent.StartDateTime.Value <= PeriodEnd))
                        {
                            // First matching color wins; its BorderColor becomes the row's
                            // BackgroundColor. A missing end date becomes default(DateTime).
                            var eventColorCodeDetails = _seafarerEventScheduleTypeColorCodeDetails.First(x => x.ColorCodeMatchId == calenderEvent.Type.Id);

                            var recordTraining = new CrewServiceRecord
                            {
                                EventId = "Dummy",
                                ContractStartDate = calenderEvent.StartDateTime.Value.Date
                            };

                            var recordTrainingViewModel = new CrewServiceRecordViewModel(recordTraining, NavigationContext)
                            {
                                VisibleStartDate = calenderEvent.StartDateTime.Value.Date,

                                IsCalenderEventRecord = true,
                                CalenderEventContactName = calenderEvent.ContactName,
                                CalenderEventTitle = calenderEvent.Title,
                                CalenderEventStart = calenderEvent.StartDateTime.Value,
                                CalenderEventEnd = calenderEvent.EndDateTime ?? default(DateTime),
                                CalenderEventDescription = calenderEvent.Description,
                                BackgroundColor = eventColorCodeDetails.BorderColor,
                                Recordtype = "Event"
                            };

                            dataWithOverdueRecord.Add(recordTrainingViewModel);
                        }
                    }
                }

                // Training bookings pass the same type-color and date-window checks as calendar
                // events, and also carry a date-only end and a planning status.
                if (_seafarerTrainingBookingEventDetails != null && _seafarerTrainingBookingEventDetails.Any())
                {
                    foreach (var trainingEvent in _seafarerTrainingBookingEventDetails)
                    {
                        if (trainingEvent.Type != null && !string.IsNullOrWhiteSpace(trainingEvent.Type.Id) && _seafarerEventScheduleTypeColorCodeDetails.Any(x => x.ColorCodeMatchId == trainingEvent.Type.Id) && (trainingEvent.StartDateTime != null && trainingEvent.StartDateTime >= PeriodStart && trainingEvent.StartDateTime <= PeriodEnd))
                        {
                            var eventColorCodeDetails = _seafarerEventScheduleTypeColorCodeDetails.First(x => x.ColorCodeMatchId == trainingEvent.Type.Id);

                            // The planning status stays null when the booking has no Request, when
                            // no attributes were loaded, or when no attribute's BitValue equals
                            // the status value.
                            var attribute = trainingEvent.Request != null && _attributeList != null && _attributeList.Any() ? _attributeList.FirstOrDefault(attr => attr.BitValue == (int)trainingEvent.Request.BookingStatus) : null;

                            var recordTraining = new CrewServiceRecord
                            {
                                EventId = "Dummy",
                                ContractStartDate = trainingEvent.StartDateTime.Value.Date,
                                ContractEndDate = trainingEvent.EndDateTime?.Date,
                                EventDescription = trainingEvent.Type.Description,
                                PlanningStatus = attribute?.AttributeDescription
                            };

                            var recordTrainingViewModel = new CrewServiceRecordViewModel(recordTraining, NavigationContext)
                            {
                                VisibleStartDate = trainingEvent.StartDateTime?.Date,

                                IsTrainingEventRecord = true,
                                CalenderEventContactName = trainingEvent.ContactName,
                                CalenderEventTitle = trainingEvent.Title,
                                CalenderEventStart = trainingEvent.StartDateTime.Value,
                                CalenderEventEnd = trainingEvent.EndDateTime ?? default(DateTime),
                                CalenderEventDescription = trainingEvent.Description,
                                BackgroundColor = eventColorCodeDetails.BorderColor,
                                Recordtype = "Event"
                            };

                            dataWithOverdueRecord.Add(recordTrainingViewModel);
                        }
                    }
                }
            }

            // One cadet row is added when details and a cadet color with a non-blank
            // BackgroundColor exist and the program start lies within PeriodStart..PeriodEnd; the
            // row is colored with that entry's BorderColor.
            if (_cadetProgramDetails != null && _cadetProgramDetailsColorCodeDetails != null && !string.IsNullOrWhiteSpace(_cadetProgramDetailsColorCodeDetails.BackgroundColor) && (_cadetProgramDetails.ProgramStartDate != null && _cadetProgramDetails.ProgramStartDate.Value >= PeriodStart && _cadetProgramDetails.ProgramStartDate.Value <= PeriodEnd))
            {
                var recordTraining = new CrewServiceRecord
                {
                    EventId = "Dummy",
                    ContractStartDate = _cadetProgramDetails.ProgramStartDate.Value.Date
                };

                var recordTrainingViewModel = new CrewServiceRecordViewModel(recordTraining, NavigationContext)
                {
                    VisibleStartDate = _cadetProgramDetails.ProgramStartDate.Value.Date,

                    IsCadetProgramDetailsEventRecord = true,
                    CadetProgramDetails = _cadetProgramDetails,
                    BackgroundColor = _cadetProgramDetailsColorCodeDetails.BorderColor,
                    Recordtype = "Event"
                };

                dataWithOverdueRecord.Add(recordTrainingViewModel);
            }

            // order data based on time line column event type
            TimeLineData = dataWithOverdueRecord.OrderByDescending(o => o.Recordtype).ToList();

            // Started without awaiting, using the base class's current token; CrewDebriefing is
            // set whenever that call completes.
            GetDebriefingSummary(crewId, GetCurrentCancellationToken());
        }

        /// <summary>
        /// Handles the message for updating Service Period record when the message arrives
        /// </summary>
        /// <param name="message">Message to update Timeline</param>
        private async void EntityUpdated(EntityChangedMessage<CrewServiceEventDetail> message)
        {
            // Reloads only when the message belongs to this view model's navigation context.
            if (message != null && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
            {
                await GetTimeLineData(_crewId);
            }
        }

        private async void EntityUpdated(EntityChangedMessage<CrewServiceDetailsEntity> message)
        {
            if (message != null && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
            {
                await GetTimeLineData(_crewId);
            }
        }


        /// <summary>
        /// Reloads for any availability message, whatever its context.
        /// </summary>
        private async void UpdateAvailabilityHistory(EntityChangedMessage<CrewAvailabilityNotificationMain> message)
        {
            if (message != null && NavigationContext != null)
            {
                await GetTimeLineData(_crewId);
            }
        }

        /// <summary>
        /// Fetches four color categories in a single call, then splits the response into the
        /// legends, the event schedule colors and the cadet color.
        /// </summary>
        private async Task SetCrewStatusColorCodesAsync(CancellationToken token)
        {
            List<CrewStatusColorDetail> response = null;

            AddIsBusy();
            try
            {
                // HRExpiry and DueSoon feed the legends; the two constant categories feed the
                // event and cadet rows.
                response = await VMService.DataService.CrewingDataserviceAPI.GetCrewStatusColorCodes(new List<string>()
                { 
                    CrewStatusColorCategory.HRExpiry.GetKeyValue(), 
                    CrewStatusColorCategory.DueSoon.GetKeyValue(), 
                    _seafarerEventScheduleTypeColorCodeCategory,
                    _cadetProgramDetailsColorCodeCategory
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty response, including one after cancellation, leaves the legends and
            // both color fields unchanged.
            if (response != null && response.Any())
            {
                // Only HRExpiry and DueSoon entries are passed on, so the legend never includes
                // the event or cadet colors.
                InitGraphLegends(response.Where(x =>
                    x.ColorCodeCategory == CrewStatusColorCategory.HRExpiry.GetKeyValue()||
                    x.ColorCodeCategory == CrewStatusColorCategory.DueSoon.GetKeyValue()).ToList());

                _seafarerEventScheduleTypeColorCodeDetails = response.Where(x => x.ColorCodeCategory == _seafarerEventScheduleTypeColorCodeCategory).ToList();
                // Only the first cadet category entry is kept; when there is none, the field
                // becomes null and the cadet row is skipped.
                _cadetProgramDetailsColorCodeDetails = response.Where(x => x.ColorCodeCategory == _cadetProgramDetailsColorCodeCategory).FirstOrDefault();
            }
        }

        /// <summary>
        /// Initialses the color code legends for the Grid.
        /// </summary>
        /// <param name="listOfCustomColors"></param>
        private void InitGraphLegends(List<CrewStatusColorDetail> listOfCustomColors)
        {
            // Order of the legend entries: HRExpiry colors for Onboard, Deactivate and Available
            // in response order, then one fixed Onboard entry, then an "OnShore" entry for each
            // DueSoon color of the Nominated status.
            GraphLegends = new List<GridItemWrapper<CrewStatusColorCodeViewModel>>();
            var validCrewMovementTypeIds = new List<string>
            {
                CrewStatus.Onboard.GetKeyValue(),
                CrewStatus.Deactivate.GetKeyValue(),
                CrewStatus.Available.GetKeyValue()

            };
            // HRExpiry entries for other statuses are ignored; each entry that matches adds one
            // legend item with its own description.
            listOfCustomColors.Where(color => object.Equals(color.ColorCodeCategory, CrewStatusColorCategory.HRExpiry.GetKeyValue()) &&validCrewMovementTypeIds.Contains(color.ColorCodeMatchId)).ToList().ForEach(color =>
            {
                GraphLegends.Add(new GridItemWrapper<CrewStatusColorCodeViewModel>() { Item = new CrewStatusColorCodeViewModel() { Description = color.ColorCodeDescription, BorderColor = color.BorderColor } });
            });

            // This Onboard entry is always added. It uses the DueSoon Onboard color when the
            // response has one, and otherwise the default color from ColorCodeDefaultValues.
            GraphLegends.Add(new GridItemWrapper<CrewStatusColorCodeViewModel>() { Item = new CrewStatusColorCodeViewModel() { Description = CrewStatus.Onboard.GetKeyValue(), BorderColor = listOfCustomColors.Any(color => object.Equals(color.ColorCodeCategory, CrewStatusColorCategory.DueSoon.GetKeyValue()) && object.Equals(color.ColorCodeMatchId, CrewStatus.Onboard.GetKeyValue())) ? listOfCustomColors.First(color => object.Equals(color.ColorCodeCategory, CrewStatusColorCategory.DueSoon.GetKeyValue()) && object.Equals(color.ColorCodeMatchId, CrewStatus.Onboard.GetKeyValue())).BorderColor : ColorCodeDefaultValues.GetDescription(CrewStatus.Onboard) } });

            // Nominated colors under DueSoon are shown with the fixed label "OnShore" instead of
            // their own description.
            listOfCustomColors.Where(color => object.Equals(color.ColorCodeCategory, CrewStatusColorCategory.DueSoon.GetKeyValue()) && object.Equals(color.ColorCodeMatchId, CrewStatus.Nominated.GetKeyValue())).ToList().ForEach(color =>
            {
                GraphLegends.Add(new GridItemWrapper<CrewStatusColorCodeViewModel>() { Item = new CrewStatusColorCodeViewModel() { Description = "OnShore", BorderColor = color.BorderColor } }); ;
            });
        }

        /// <summary>
        /// Replaces CrewDebriefing with the fetched summary; a null result or cancellation gives an
        /// empty summary instead of null.
        /// </summary>
        private async void GetDebriefingSummary(string crewId, CancellationToken token)
        {
            CrewDebriefingSummary summary = null;

            AddIsBusy();
            try
            {
                summary = await VMService.DataService.CrewingDataserviceAPI.GetCrewDebriefingSummaryByCrewId(crewId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            CrewDebriefing = summary ?? new CrewDebriefingSummary();
        }

        /// <summary>
        /// Releases the data and handlers; base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            // These unregister calls must match the constructor's registrations, so that messages
            // stop reloading this instance after cleanup.
            Messenger.Default.Unregister<EntityChangedMessage<CrewServiceEventDetail>>(this, EntityUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<CrewServiceDetailsEntity>>(this, EntityUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<CrewAvailabilityNotificationMain>>(this, UpdateAvailabilityHistory);

            // Cached lists are emptied and then nulled; most are set through their fields, so no
            // change notification is raised for them.
            if (_timeLineSummarydata != null)
            {
                _timeLineSummarydata.Clear();
                _timeLineSummarydata = null;
            }
            if (_travelEventRecords != null)
            {
                _travelEventRecords.Clear();
                _travelEventRecords = null;
            }

            // Each row's reference to cadet details is cleared before the list is emptied.
            if (_timeLineData != null)
            {
                if (_timeLineData.Any())
                {
                    foreach (CrewServiceRecordViewModel item in _timeLineData)
                    {
                        if (item.CadetProgramDetails != null)
                        {
                            item.CadetProgramDetails = null;
                        }
                    }
                }

                _timeLineData.Clear();
                _timeLineData = null;
            }
            // Legends go through the property, so bindings are notified, and each legend item is
            // cleaned up first.
            if (GraphLegends != null)
            {
                GraphLegends.ForEach(x => { if (x.Item != null) { x.Item.Cleanup(); } });
                GraphLegends.Clear();
                GraphLegends = null;
            }

            if (_crewDebriefing != null)
            {
                _crewDebriefing = null;
            }

            if (_seafarerEventScheduleTypeColorCodeDetails != null)
            {
                _seafarerEventScheduleTypeColorCodeDetails.Clear();
                _seafarerEventScheduleTypeColorCodeDetails = null;
            }

            _cadetProgramDetailsColorCodeDetails = null;

            if (_seafarerCalenderEventDetailsList != null)
            {
                _seafarerCalenderEventDetailsList.Clear();
                _seafarerCalenderEventDetailsList = null;
            }

            if (_monthList != null)
            {
                _monthList.Clear();
                _monthList = null;
            }

            if (_seafarerTrainingBookingEventDetails != null)
            {
                _seafarerTrainingBookingEventDetails.Clear();
                _seafarerTrainingBookingEventDetails = null;
            }

            if (_attributeList != null)
            {
                _attributeList.Clear();
                _attributeList = null;
            }

            // Base cleanup runs after this class has released its own state.
            base.Cleanup();
        }
        #endregion Methods
    }
}
