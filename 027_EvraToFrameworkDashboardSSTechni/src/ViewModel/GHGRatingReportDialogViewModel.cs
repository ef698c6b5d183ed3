/*
 * Drives a dialog that charts how many vessels fall into each GHG rating for a chosen month,
 * optionally narrowed by office, fleet, customer or key account. Initialise builds a shared
 * request parameter, wires four lookups whose callbacks write into it, then loads the rating
 * legend and the list of available months together before requesting the chart data. The month
 * picker, the lookups, Search and Clear all feed that one request parameter, which
 * GetOfficeLevelReportDetails sends to fetch the chart and uses to build the heading.
 * PrintReportAsync copies the same values into a server-side PDF report definition and queues it
 * for download.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Enumerations;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Lookups;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Model;
using System.Collections.Generic;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel
{
    public class GHGRatingReportDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Single filter object shared by the lookup callbacks, the month setter, the chart fetch
        /// and the PDF print. It stays null until Initialise runs, so the month setter checks for
        /// null before writing to it.
        /// </summary>
        private GhgRatingReportRequestParameter requestParameter;
        #region Properties
        /// <summary>
        /// Months for which report data exists, as returned by the month-list service call.
        /// SelectedDate snaps to one of these entries.
        /// </summary>
        private List<DateTime?> _dateList;
        public List<DateTime?> DateList
        {
            get { return _dateList; }
            set { Set(() => DateList, ref _dateList, value); }
        }
        private DateTime? _startDate;
        public DateTime? StartDate
        {
            get { return _startDate; }
            set { Set(() => StartDate, ref _startDate, value); }
        }
        private DateTime? _endDate;
        public DateTime? EndDate
        {
            get { return _endDate; }
            set { Set(() => EndDate, ref _endDate, value); }
        }
        private DateTime? _selectedDate;
        /// <summary>
        /// After the change is raised with the picked value, the backing field is replaced by the
        /// DateList entry that has the same month and year, without a second notification. For
        /// example, picking the 17th of a listed month stores that month's entry as held in
        /// DateList. If DateList is null or has no entry for that month, the field becomes null.
        /// The snapped value is then copied into the request parameter's MonthDate.
        /// </summary>
        public DateTime? SelectedDate
        {
            get { return _selectedDate; }
            set
            {
                if (Set(() => SelectedDate, ref _selectedDate, value))
                {
                    if (value != null)
                    {
                        _selectedDate = DateList?.FirstOrDefault(
                            x => x.GetValueOrDefault().Month == value.GetValueOrDefault().Month
                            && x.GetValueOrDefault().Year == value.GetValueOrDefault().Year);
                    }
                    if (requestParameter != null)
                    {
                        requestParameter.MonthDate = _selectedDate;
                    }
                }
            }
        }
        private SpecialisedObservableCollection<TrendsPlotInfo> _ghgRatingList;
        public SpecialisedObservableCollection<TrendsPlotInfo> GhgRatingList
        {
            get { return _ghgRatingList; }
            set { Set(() => GhgRatingList, ref _ghgRatingList, value); }
        }
        private SpecialisedObservableCollection<TrendsPlotInfo> _fleetGraphDetails;
        public SpecialisedObservableCollection<TrendsPlotInfo> FleetGraphDetails
        {
            get { return _fleetGraphDetails; }
            set { Set(() => FleetGraphDetails, ref _fleetGraphDetails, value); }
        }
        private SpecialisedObservableCollection<TrendsPlotInfo> _officeReportDetails;
        public SpecialisedObservableCollection<TrendsPlotInfo> OfficeReportDetails
        {
            get { return _officeReportDetails; }
            set { Set(() => OfficeReportDetails, ref _officeReportDetails, value); }
        }
        private int _xAxisFleetWidth;
        public int XAxisFleetWidth
        {
            get { return _xAxisFleetWidth; }
            set { Set(() => XAxisFleetWidth, ref _xAxisFleetWidth, value); }
        }
        private int _xAxisOfficeWidth;
        public int XAxisOfficeWidth
        {
            get { return _xAxisOfficeWidth; }
            set { Set(() => XAxisOfficeWidth, ref _xAxisOfficeWidth, value); }
        }
        /// <summary>
        /// Id returned when a PDF request is queued. SendRequestMessenger passes it on so the
        /// queued download can be tracked.
        /// </summary>
        private string _reportRequestId;
        private FPDOfficeLookupControlViewModel _officeLookup;
        public FPDOfficeLookupControlViewModel OfficeLookup
        {
            get { return _officeLookup; }
            set { Set(() => OfficeLookup, ref _officeLookup, value); }
        }
        private FPDCustomerLookupControlViewModel _customerLookup;
        public FPDCustomerLookupControlViewModel CustomerLookup
        {
            get { return _customerLookup; }
            set { Set(() => CustomerLookup, ref _customerLookup, value); }
        }
        private FPDKeyAccountLookupControlViewModel _keyAccountLookup;
        public FPDKeyAccountLookupControlViewModel KeyAccountLookup
        {
            get { return _keyAccountLookup; }
            set { Set(() => KeyAccountLookup, ref _keyAccountLookup, value); }
        }
        private FPDFleetLookupControlViewModel _fleetLookup;
        public FPDFleetLookupControlViewModel FleetLookup
        {
            get { return _fleetLookup; }
            set { Set(() => FleetLookup, ref _fleetLookup, value); }
        }
        private string _reportHeading;
        public string ReportHeading
        {
            get { return _reportHeading; }
            set { Set(() => ReportHeading, ref _reportHeading, value); }
        }
        private RelayCommand _printPDFReportCommand;
        public RelayCommand PrintPDFReportCommand
        {
            // Commands are created on first access. Cleanup nulls the print command, so a later
            // access builds a new one.
            get { return _printPDFReportCommand ?? (_printPDFReportCommand = new RelayCommand(PrintPDF)); }
        }
        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search)); }
        }
        private RelayCommand _clearCommand;
        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(Clear)); }
        }
        #endregion
        #region Methods
        /// <summary>
        /// The two titles go to the navigation base. No icon is supplied.
        /// </summary>
        public GHGRatingReportDialogViewModel() : base("GHG Rating Report", "GHG Rating Report", (BaseIconViewModel)null)
        {
        }
        protected override void Refresh(object parameter)
        {
            base.Refresh(parameter);
        }
        /// <summary>
        /// Order matters here. The validation rule must exist before Search calls Validate, and the
        /// request parameter must exist before GetMonthList sets SelectedDate, because the month
        /// setter only syncs MonthDate when the parameter is non-null.
        /// </summary>
        protected override async void Initialise()
        {
            // The only validation rule: Search refuses to run while no month is selected.
            AddPropertyValidation(() => SelectedDate,
                 () =>
                 {
                     if (SelectedDate == null) return "Date cannot be blank.";
                     else return string.Empty;
                 });

            // Starts unfiltered, with today's date as the month. GetMonthList later replaces that
            // month with the latest available one.
            requestParameter = new GhgRatingReportRequestParameter
            {
                MonthDate = DateTime.Today,
                CustomerId = string.Empty,
                CustomerName = string.Empty,
                FleetId = string.Empty,
                FleetName = string.Empty,
                KeyAccountId = string.Empty,
                KeyAccountName = string.Empty,
                OfficeId = string.Empty,
                OfficeName = string.Empty
            };
            // Each lookup receives a callback that writes its selection into requestParameter and
            // resets the lookups that conflict with it.
            OfficeLookup = new FPDOfficeLookupControlViewModel(NavigationContext, OfficeSelectionChanged);
            FleetLookup = new FPDFleetLookupControlViewModel(NavigationContext, FleetSelectionChanged);
            CustomerLookup = new FPDCustomerLookupControlViewModel(NavigationContext, CustomerSelectionChanged);
            KeyAccountLookup = new FPDKeyAccountLookupControlViewModel(NavigationContext, KeyAccountSelectionChanged);
            // Cancels any previous load and issues a fresh token, which is shared by the two
            // startup calls.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // The legend and the month list load concurrently. The chart is requested only after
            // both finish, so that SelectedDate already holds the latest month.
            await Task.WhenAll(GetGhgRating(token), GetMonthList(token));
            // Not awaited, because GetGraphDetails is async void. base.Initialise therefore runs
            // while the chart request may still be in flight.
            GetGraphDetails();
            base.Initialise();
        }
        /// <summary>
        /// Fetches the months available for the GHG rating report type, whose enum key is converted
        /// to an int for the service call.
        /// </summary>
        private async Task GetMonthList(CancellationToken token)
        {
            var historicDateDetails = new System.Collections.Generic.List<FPHistoricDateDetails>();
            AddIsBusy();
            try
            {
                // Cancellation is swallowed and the empty list is kept, so a cancelled load falls
                // through to the else branch and clears the month selection. Other exceptions are
                // not caught here.
                historicDateDetails = await VMService.DataService.SSTechnicalManagerDashboardService
                  .GetHistoricDateDetails(Convert.ToInt32(global::EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<Enumeration.ReportType>(Enumeration.ReportType.GHGRatingReport)), token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (historicDateDetails != null && historicDateDetails.Any())
            {
                // StartDate and EndDate are the earliest and latest available months. The dialog
                // defaults to the latest one.
                DateList = historicDateDetails.Select(x => x.MonthDate).ToList();
                StartDate = DateList.Min();
                EndDate = DateList.Max();
                SelectedDate = EndDate;
            }
            else
            {
                DateList = null;
                SelectedDate = null;
            }
        }
        /// <summary>
        /// Resets every lookup to no selection, then reloads the chart with whatever values
        /// requestParameter now holds.
        /// </summary>
        private void Clear()
        {
            if (OfficeLookup != null)
            {
                OfficeLookup.SelectedItem = null;
            }
            if (FleetLookup != null)
            {
                FleetLookup.SelectedItem = null;
            }
            if (CustomerLookup != null)
            {
                CustomerLookup.SelectedItem = null;
            }
            if (KeyAccountLookup != null)
            {
                KeyAccountLookup.SelectedItem = null;
            }
            GetGraphDetails();
        }
        /// <summary>
        /// Validate applies the rule added in Initialise, so the chart is only refreshed when a
        /// month is selected.
        /// </summary>
        private void Search()
        {
            if (base.Validate())
            {
                GetGraphDetails();
            }
        }
        /// <summary>
        /// Key account excludes all other filters. Selecting one blanks the office, fleet and
        /// customer fields in requestParameter and clears those lookups. A null selection only
        /// blanks the key account fields.
        /// </summary>
        private void KeyAccountSelectionChanged(LookupResponseViewModel obj)
        {
            requestParameter.KeyAccountId = obj != null && obj.Entity != null
                                           ? obj.Entity.Identifier
                                           : string.Empty;
            requestParameter.KeyAccountName = obj != null && obj.Entity != null
                                           ? obj.Entity.Description
                                           : string.Empty;
            if (obj != null)
            {
                // Chained assignment: each of these six fields is set to the empty string.
                requestParameter.OfficeId = requestParameter.OfficeName = requestParameter.FleetId = requestParameter.FleetName
               = requestParameter.CustomerId = requestParameter.CustomerName = string.Empty;

                if (CustomerLookup != null)
                {
                    CustomerLookup.SelectedItem = null;
                    // Raised so that bindings on the lookup pick up its cleared selection.
                    RaisePropertyChanged(() => CustomerLookup);
                }
                if (OfficeLookup != null)
                {
                    OfficeLookup.SelectedItem = null;
                    RaisePropertyChanged(() => OfficeLookup);
                }
                if (FleetLookup != null)
                {
                    FleetLookup.SelectedItem = null;
                    RaisePropertyChanged(() => FleetLookup);
                }
            }
        }
        /// <summary>
        /// Customer excludes all other filters in the same way as key account: a non-null selection
        /// blanks office, fleet and key account and clears their lookups.
        /// </summary>
        private void CustomerSelectionChanged(LookupResponseViewModel obj)
        {
            requestParameter.CustomerId = obj != null && obj.Entity != null
                                           ? obj.Entity.Identifier
                                           : string.Empty;
            requestParameter.CustomerName = obj != null && obj.Entity != null
                                           ? obj.Entity.Description
                                           : string.Empty;
            if (obj != null)
            {
                requestParameter.OfficeId = requestParameter.OfficeName = requestParameter.FleetId = requestParameter.FleetName
               = requestParameter.KeyAccountId = requestParameter.KeyAccountName = string.Empty;

                if (KeyAccountLookup != null)
                {
                    KeyAccountLookup.SelectedItem = null;
                    RaisePropertyChanged(() => KeyAccountLookup);
                }
                if (OfficeLookup != null)
                {
                    OfficeLookup.SelectedItem = null;
                    RaisePropertyChanged(() => OfficeLookup);
                }
                if (FleetLookup != null)
                {
                    FleetLookup.SelectedItem = null;
                    RaisePropertyChanged(() => FleetLookup);
                }
            }
        }
        /// <summary>
        /// Fleet can be combined with an office, so only the customer and key account filters are
        /// cleared here. The office filter is kept.
        /// </summary>
        private void FleetSelectionChanged(LookupResponseViewModel obj)
        {
            requestParameter.FleetId = obj != null && obj.Entity != null
                                           ? obj.Entity.Identifier
                                           : string.Empty;
            requestParameter.FleetName = obj != null && obj.Entity != null
                                           ? obj.Entity.Description
                                           : string.Empty;
            if (obj != null)
            {
                requestParameter.CustomerId = requestParameter.CustomerName
               = requestParameter.KeyAccountId = requestParameter.KeyAccountName = string.Empty;

                if (KeyAccountLookup != null)
                {
                    KeyAccountLookup.SelectedItem = null;
                    RaisePropertyChanged(() => KeyAccountLookup);
                }
                if (CustomerLookup != null)
                {
                    CustomerLookup.SelectedItem = null;
                    RaisePropertyChanged(() => CustomerLookup);
                }
            }
        }
        /// <summary>
        /// Office can be combined with a fleet. Only customer and key account are cleared when an
        /// office is picked.
        /// </summary>
        private void OfficeSelectionChanged(LookupResponseViewModel obj)
        {
            requestParameter.OfficeId = obj != null && obj.Entity != null
                                           ? obj.Entity.Identifier
                                           : string.Empty;
            requestParameter.OfficeName = obj != null && obj.Entity != null
                                           ? obj.Entity.Description
                                           : string.Empty;
            if (FleetLookup != null)
            {
                // The chosen office id, or an empty string when the office is cleared, is passed
                // to the fleet lookup on every call, including a null selection.
                FleetLookup.OfficeId = requestParameter.OfficeId;
            }
            if (obj != null)
            {
                requestParameter.CustomerId = requestParameter.CustomerName
               = requestParameter.KeyAccountId = requestParameter.KeyAccountName = string.Empty;

                if (KeyAccountLookup != null)
                {
                    KeyAccountLookup.SelectedItem = null;
                    RaisePropertyChanged(() => KeyAccountLookup);
                }
                if (CustomerLookup != null)
                {
                    CustomerLookup.SelectedItem = null;
                    RaisePropertyChanged(() => CustomerLookup);
                }
            }

        }
        /// <summary>
        /// Async void so that it can be called from commands and callbacks without awaiting.
        /// Callers carry on before the chart data arrives.
        /// </summary>
        private async void GetGraphDetails()
        {
            await Task.WhenAll(GetOfficeLevelReportDetails());
        }
        /// <summary>
        /// Loads the rating legend: the ratings, ordered by their sort order, each with its label
        /// and a brush parsed from the colour-code string.
        /// </summary>
        private async Task GetGhgRating(CancellationToken token)
        {
            var result = new System.Collections.Generic.List<GhgRatingReportDetails>();
            AddIsBusy();
            try
            {
                // On cancellation the empty list stays, so the existing legend is left untouched.
                result = await VMService.DataService.SSTechnicalManagerDashboardService.GetFPDGHGRating(token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (result != null && result.Any())
            {
                var converter = new BrushConverter();
                // BrushConverter parses the stored colour text (a named colour or a hex code) into
                // a WPF brush.
                GhgRatingList = new SpecialisedObservableCollection<TrendsPlotInfo>(NavigationContext, result.OrderBy(x => x.SortOrder).Select(x => new TrendsPlotInfo
                {
                    DisplayText = x.GhgratingValue,
                    Brush = (Brush)converter.ConvertFromString(x.ColorCode)
                }));

            }
        }
        /// <summary>
        /// Fetches the vessel counts per rating for the current filters and month, fills the chart
        /// collection and builds the heading.
        /// </summary>
        private async Task GetOfficeLevelReportDetails()
        {
            // The old collection is emptied and the field nulled without a change notification.
            // The view keeps showing an empty chart until a new collection is assigned through the
            // property, and it stays empty when no data comes back.
            if (_officeReportDetails != null)
            {
                _officeReportDetails.Clear();
                _officeReportDetails = null;
            }
            var result = new System.Collections.Generic.List<GhgRatingReportDetails>();
           
            // With no id filter set, OfficeName becomes "All". The heading logic treats that value
            // like no office. It also reaches the PDF report as the office name.
            if (requestParameter != null && string.IsNullOrWhiteSpace(requestParameter.CustomerId) && string.IsNullOrWhiteSpace(requestParameter.KeyAccountId) && string.IsNullOrWhiteSpace(requestParameter.OfficeId) && string.IsNullOrWhiteSpace(requestParameter.FleetId))
            {
                requestParameter.OfficeName = "All";
            }
            if(requestParameter!= null)
            {
                // Syncs MonthDate with the current selection, so it is null when no month is
                // selected.
                requestParameter.MonthDate = SelectedDate;
            }
            AddIsBusy();
            try
            {

                // A fresh token is taken from CreateCurrentCancelationToken for this request. On
                // cancellation the empty result skips all updates below.
                result = await VMService.DataService.SSTechnicalManagerDashboardService.GetFPDGhgRatingReport(requestParameter,CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (result != null && result.Any())
            {
                // Fixed axis width used whenever data is present.
                XAxisOfficeWidth = 540;
                var converter = new BrushConverter();

                // Each rating becomes one chart point. Key and Category both hold the rating, the
                // bar value is the vessel percentage, and the label shows the vessel count.
                OfficeReportDetails = new SpecialisedObservableCollection<TrendsPlotInfo>(NavigationContext, result.Select(x => new TrendsPlotInfo
                {
                    Key = x.Ghgrating,
                    DisplayText = x.VesselCount.ToString(),
                    Category = x.Ghgrating,
                    Value = Convert.ToDouble(x.VesselCountPercentage),
                    Brush = (Brush)converter.ConvertFromString(x.ColorCode),

                }));
                // Heading precedence: office (with the fleet appended if one is also set), then
                // fleet, then customer, then key account, else all vessels. For example, an office
                // and a fleet give "GHG Rating - <MMM> <year> - <office> <fleet>", where MMM is
                // the abbreviated month name in the current culture.
                if(!string.IsNullOrWhiteSpace(requestParameter.OfficeName) && !requestParameter.OfficeName.Equals("All"))
                {
                    if(!string.IsNullOrWhiteSpace(requestParameter.FleetName))
                    {
                        ReportHeading = $"GHG Rating - {requestParameter.MonthDate.GetValueOrDefault().ToString("MMM")} {requestParameter.MonthDate.GetValueOrDefault().Year.ToString()} - {requestParameter.OfficeName} {requestParameter.FleetName}";
                    }
                    else
                    {
                        ReportHeading = $"GHG Rating - {requestParameter.MonthDate.GetValueOrDefault().ToString("MMM")} {requestParameter.MonthDate.GetValueOrDefault().Year.ToString()} - {requestParameter.OfficeName}";
                    }
                }
                else if(!string.IsNullOrWhiteSpace(requestParameter.FleetName))
                {
                    ReportHeading = $"GHG Rating - {requestParameter.MonthDate.GetValueOrDefault().ToString("MMM")} {requestParameter.MonthDate.GetValueOrDefault().Year.ToString()} - {requestParameter.FleetName}";
                }
                else if(!string.IsNullOrWhiteSpace(requestParameter.CustomerName))
                {
                    ReportHeading = $"GHG Rating - {requestParameter.MonthDate.GetValueOrDefault().ToString("MMM")} {requestParameter.MonthDate.GetValueOrDefault().Year.ToString()} - {requestParameter.CustomerName}";
                }
                else if(!string.IsNullOrWhiteSpace(requestParameter.KeyAccountName))
                {
                    ReportHeading = $"GHG Rating - {requestParameter.MonthDate.GetValueOrDefault().ToString("MMM")} {requestParameter.MonthDate.GetValueOrDefault().Year.ToString()} - {requestParameter.KeyAccountName}";
                }
                else
                {
                    ReportHeading = $"GHG Rating - {requestParameter.MonthDate.GetValueOrDefault().ToString("MMM")} {requestParameter.MonthDate.GetValueOrDefault().Year.ToString()}  - All Vessels";
                }
               
            }
        }
        /// <summary>
        /// Maps a numeric score to a brush. Null gives a brush of default(Color), which has every
        /// channel at zero, so it is transparent. -2 gives red, -1 gives orange, and 1 or any other
        /// value gives sea green.
        /// </summary>
        private Brush GetBrushColor(int? value)
        {
            if (value == null)
            {
                return new SolidColorBrush(default(Color));
            }
            if (value == -2)
            {
                Brush colour = new SolidColorBrush(Colors.Red);
                return colour;
            }
            else if (value == -1)
            {

                Brush colour = new SolidColorBrush(Colors.Orange);
                return colour;
            }
            else if (value == 1)
            {
                Brush colour = new SolidColorBrush(Colors.SeaGreen);
                return colour;
            }
            else
            {
                Brush colour = new SolidColorBrush(Colors.SeaGreen);
                return colour;
            }
        }
        /// <summary>
        /// Async void command handler that requests the GHG rating PDF report.
        /// </summary>
        private async void PrintPDF()
        {
            await PrintReportAsync(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.SSTMGHGRatingPowerPDFReport);
        }
        /// <summary>
        /// Looks up the report definition by its file-name key, fills in its parameters from
        /// requestParameter, and queues generation as a PDF.
        /// </summary>
        private async Task PrintReportAsync(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster report)
        {
            // Cancels any other work tied to the current token before starting this request.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            ReportLight reportRequest = null;
            AddIsBusy();
            try
            {
                // A cancelled lookup leaves reportRequest null, so it ends in the "Report details
                // not found" alert below.
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(report), token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (reportRequest != null)
            {
                reportRequest.ReportFormat = EvraTo.DataServices.Shared.Enumerations.Common.ReportExportTypes.PDF;
                // Parameters are matched by substring, and every check runs independently. Id
                // parameters are matched with their "@" prefix, while name parameters match
                // anywhere in the name. Each value is wrapped in a one-element list.
                foreach (var p in reportRequest.ReportParameters)
                {
                    if (p.ParameterName.Contains("@officeId"))
                    {
                        p.ValueToSet = new System.Collections.Generic.List<object> { requestParameter.OfficeId };
                    }
                    if (p.ParameterName.Contains("@fleetId"))
                    {
                        p.ValueToSet = new System.Collections.Generic.List<object> { requestParameter.FleetId };
                    }
                    if (p.ParameterName.Contains("@customerId"))
                    {
                        p.ValueToSet = new System.Collections.Generic.List<object> { requestParameter.CustomerId };
                    }
                    if (p.ParameterName.Contains("@keyAccountId"))
                    {
                        p.ValueToSet = new System.Collections.Generic.List<object> { requestParameter.KeyAccountId };
                    }
                    if (p.ParameterName.Contains("@monthDate"))
                    {
                        p.ValueToSet = new System.Collections.Generic.List<object> { requestParameter.MonthDate };
                    }
                    if (p.ParameterName.Contains("OfficeName"))
                    {
                        p.ValueToSet = new System.Collections.Generic.List<object> { requestParameter.OfficeName };
                    }
                    if (p.ParameterName.Contains("CustomerName"))
                    {
                        p.ValueToSet = new System.Collections.Generic.List<object> { requestParameter.CustomerName };
                    }
                    if (p.ParameterName.Contains("FleetName"))
                    {
                        p.ValueToSet = new System.Collections.Generic.List<object> { requestParameter.FleetName };
                    }
                    if (p.ParameterName.Contains("KeyAccountName"))
                    {
                        p.ValueToSet = new System.Collections.Generic.List<object> { requestParameter.KeyAccountName };
                    }
                }
                // Cancellation ends silently. Any other failure, like an empty id, leads to the
                // error alert.
                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateShipsureMIReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException) { return; }
                catch (Exception) { _reportRequestId = null; }
                if (string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Error occurred while generating report, please try again later.");
                }
                else
                {
                    // The request is announced to listeners first, so that the queued download can
                    // be tracked, and then the user is told it was queued.
                    SendRequestMessenger();
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Report details not found.");
            }
        }
        /// <summary>
        /// Broadcasts the queued request as an Added entity change scoped to this navigation
        /// context, carrying the messages to show when the file downloads or fails.
        /// </summary>
        private void SendRequestMessenger()
        {
            var request = new CustomQueueRequest();
            request.RequestId = _reportRequestId;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "The report has been downloaded successfully.";
            request.FailureMessage = "The report has failed.";
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Added, NavigationContext.ID));
        }
        /// <summary>
        /// Converts typographic points to WPF device-independent pixels: 1 point is 1/72 inch and 1
        /// pixel is 1/96 inch, so 12 points gives 12 / 0.75 = 16 pixels.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }
        /// <summary>
        /// Releases the chart collections and the month list before base.Cleanup. Nulling the
        /// backing fields means a later read of these properties returns null.
        /// </summary>
        public override void Cleanup()
        {
            if (_fleetGraphDetails != null)
            {
                _fleetGraphDetails.Cleanup();
                _fleetGraphDetails = null;
            }
            if (_officeReportDetails != null)
            {
                _officeReportDetails.Cleanup();
                _officeReportDetails = null;
            }
            if (DateList != null)
            {
                DateList.Clear();
                DateList = null;
            }
            _printPDFReportCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
