/*
 * Drives a fund analysis dashboard whose side list selects either an office node or a non-office
 * node. Date changes, status filter changes and the side list's filter action all lead to GetData.
 * For a non-office node with an identifier, GetData loads per-period rows into DashboardDetails.
 * For an office node, it loads analysis rows into AllOfficeList or FleetList. Either way,
 * GetTotalAmounts then rebuilds totals, pie slices and chart bounds from whichever list applies.
 * Clicking a count in a period row makes GetItemDetail load one detail list. RefreshAsync fetches
 * the current user and the status lookup, which the status filter and the closed-percentage
 * request depend on.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.Module.ViewModelBase.Report;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Dynamic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Windows.Documents.Spreadsheet.Model.Shapes;
using MenuItem = EvraTo.Framework.Common.ViewModel.Menu.MenuItem;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqDashboard
{
    /// <summary>
    /// Class FundRequestDashboardViewModel.
    /// Implements the <see cref="EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel" />
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel" />
    public class FundRequestDashboardViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// The side list
        /// </summary>
        private FRDashboardSideListViewModel _sideList;
        /// <summary>
        /// Gets or sets the side list.
        /// </summary>
        /// <value>The side list.</value>
        public FRDashboardSideListViewModel SideList
        {
            // SideList is replaced on every Refresh. The show flags, the GetData branches, the
            // date setters and the totals all read its SelectedItem, so a null SideList or an
            // empty selection makes them fall through to their default paths.
            get { return _sideList; }
            set
            {
                Set(() => SideList, ref _sideList, value);
            }
        }

        /// <summary>
        /// The dashboard details
        /// </summary>
        private SpecialisedObservableCollection<FundReqDashboardDetailsViewModel> _dashboardDetails;
        /// <summary>
        /// Gets or sets the dashboard details.
        /// </summary>
        /// <value>The dashboard details.</value>
        public SpecialisedObservableCollection<FundReqDashboardDetailsViewModel> DashboardDetails
        {
            // Holds one row per fund request period for the selected non-office node.
            // GetDashBoardDetails assigns a new collection instance on each load instead of
            // refilling this one. Its SelectedItem is the row whose details GetItemDetail loads.
            get { return _dashboardDetails; }
            set
            {
                Set(() => DashboardDetails, ref _dashboardDetails, value);
            }
        }
        /// <summary>
        /// The selected item
        /// </summary>
        private FundReqDashboardDetailsViewModel _selectedItem;
        /// <summary>
        /// Gets or sets the selected item.
        /// </summary>
        /// <value>The selected item.</value>
        public FundReqDashboardDetailsViewModel SelectedItem
        {
            // Separate from DashboardDetails.SelectedItem, which is what GetItemDetail uses. In
            // this class it is written only by RefreshCompleted, which clears it when no tree root
            // has a usable identifier.
            get { return _selectedItem; }
            set
            {
                Set(() => SelectedItem, ref _selectedItem, value);
            }
        }
        /// <summary>
        /// The selected year
        /// </summary>
        private DateTime? _selectedYear;
        /// <summary>
        /// Gets or sets the selected year.
        /// </summary>
        /// <value>The selected year.</value>
        public DateTime? SelectedYear
        {
            get
            {
                return _selectedYear;
            }
            set
            {
                // Set returns true only when the value really changed, so a reload runs once per
                // change. The assignment in the constructor runs before SideList exists, so
                // GetDashBoardDetails finds no selection and sends no request. The returned task
                // is not awaited.
                if (Set(() => SelectedYear, ref _selectedYear, value))
                {
                    GetDashBoardDetails();

                }
            }
        }

        /// <summary>
        /// The sch pay details
        /// </summary>
        private SpecialisedObservableCollection<SchPayDetailViewModel> _schPayDetails;
        /// <summary>
        /// Gets or sets the sch pay details.
        /// </summary>
        /// <value>The sch pay details.</value>
        public SpecialisedObservableCollection<SchPayDetailViewModel> SchPayDetails
        {
            // Filled by GetItemDetail for the InstallmentsScheduledPay count. Each load clears the
            // old collection and assigns a fresh one before fetching.
            get { return _schPayDetails; }
            set
            {
                Set(() => SchPayDetails, ref _schPayDetails, value);
            }
        }
        /// <summary>
        /// The fun req rec payment details
        /// </summary>
        public SpecialisedObservableCollection<FunReqDetRecPaymentDetailsViewModel> _funReqRecPaymentDetails;
        /// <summary>
        /// Gets or sets the fun req rec payment details.
        /// </summary>
        /// <value>The fun req rec payment details.</value>
        public SpecialisedObservableCollection<FunReqDetRecPaymentDetailsViewModel> FunReqRecPaymentDetails
        {
            // Filled by GetItemDetail for the PTPDetailsCount count, with rows ordered by
            // ReceivedOn.
            get { return _funReqRecPaymentDetails; }
            set
            {
                Set(() => FunReqRecPaymentDetails, ref _funReqRecPaymentDetails, value);
            }
        }
        /// <summary>
        /// The fun req rec vessel details
        /// </summary>
        public SpecialisedObservableCollection<FundReqVesselDetailsViewModel> _funReqRecVesselDetails;
        /// <summary>
        /// Gets or sets the fun req rec vessel details.
        /// </summary>
        /// <value>The fun req rec vessel details.</value>
        public SpecialisedObservableCollection<FundReqVesselDetailsViewModel> FunReqRecVesselDetails
        {
            // Filled by GetItemDetail for the VesselsCount count, with rows ordered by CoyId.
            get { return _funReqRecVesselDetails; }
            set
            {
                Set(() => FunReqRecVesselDetails, ref _funReqRecVesselDetails, value);
            }
        }
        /// <summary>
        /// The dash request
        /// </summary>
        private FundReqDashboardRequest _dashRequest;
        /// <summary>
        /// Gets or sets the dash request.
        /// </summary>
        /// <value>The dash request.</value>
        public FundReqDashboardRequest DashRequest
        {
            // Rebuilt by GetDashBoardDetails before each period load, so it always holds the last
            // request sent for the selected node.
            get { return _dashRequest; }
            set
            {
                Set(() => DashRequest, ref _dashRequest, value);
            }
        }

        /// <summary>
        /// The selected count type
        /// </summary>
        private FundRequestDashboardEnum? _selectedCountType;
        /// <summary>
        /// Gets or sets the type of the selected count.
        /// </summary>
        /// <value>The type of the selected count.</value>
        public FundRequestDashboardEnum? SelectedCountType
        {
            // Chooses which detail list GetItemDetail loads. Null means no detail is open, which
            // is the result of clicking the same count on the same row a second time.
            get { return _selectedCountType; }
            set
            {
                Set(() => SelectedCountType, ref _selectedCountType, value);
            }
        }

        /// <summary>
        /// The selected item header
        /// </summary>
        private string _selectedItemHeader;
        /// <summary>
        /// Gets or sets the selected item header.
        /// </summary>
        /// <value>The selected item header.</value>
        public string SelectedItemHeader
        {
            // Set from the enum description of SelectedCountType on a new selection and cleared
            // together with it.
            get
            {
                return _selectedItemHeader;
            }

            set
            {
                Set(() => SelectedItemHeader, ref _selectedItemHeader, value);
            }

        }

        /// <summary>
        /// The detail list count
        /// </summary>
        private int _detailListCount;
        /// <summary>
        /// Gets or sets the detail list count.
        /// </summary>
        /// <value>The detail list count.</value>
        public int DetailListCount
        {
            // Written only when a detail load returns rows. An empty, null or cancelled load
            // therefore leaves the count of the previously shown list in place.
            get
            {
                return _detailListCount;
            }

            set
            {
                Set(() => DetailListCount, ref _detailListCount, value);
            }

        }

        /// <summary>
        /// The FRD id
        /// </summary>
        private string _frdId;
        /// <summary>
        /// Gets or sets the FRD identifier.
        /// </summary>
        /// <value>The FRD identifier.</value>
        public string FrdId
        {
            // Identifier of the period row whose details are shown. GetItemDetail sets it on a new
            // selection, and both the detail requests and Print read it. Deselecting a row leaves
            // the old value here.
            get
            {
                return _frdId;
            }

            set
            {
                Set(() => FrdId, ref _frdId, value);
            }
        }

        /// <summary>
        /// The start date
        /// </summary>
        private DateTime _startDate;
        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>The start date.</value>
        public DateTime StartDate
        {
            get { return _startDate; }
            // Normalises the value to the first day of its month. When a side-list node is
            // selected, EndDate is then pinned to the last day of the same month, so the range
            // covers one month. For example, picking 15 Mar 2024 gives a range of 1 Mar 2024 to 31
            // Mar 2024.
            set
            {
                // Setting start date to always first day of that month
                value = new DateTime(value.Year, value.Month, 1);

                if (Set(() => StartDate, ref _startDate, value))
                {

                    // Writes the field instead of the EndDate property. This keeps the EndDate
                    // setter from running, so it neither normalises again nor calls GetData a
                    // second time.
                    if (SideList != null && SideList.SelectedItem != null)
                        _endDate = new DateTime(value.Year, value.Month, DateTime.DaysInMonth(value.Year, value.Month));

                    // Update End Date in case it will go incorrect order.
                    RaisePropertyChanged(() => EndDate);

                    // Without a selection, the range is kept in order by moving EndDate onto the
                    // new start. With EndDate at 31 Jan and a new StartDate of 1 Mar, EndDate
                    // becomes 1 Mar rather than a month end, because the setter is bypassed.
                    if (value > EndDate)
                    {
                        _endDate = value;
                        RaisePropertyChanged(() => EndDate);
                    }

                    // Runs once per real change of StartDate. GetData is async void, so this
                    // setter returns before any loading has finished.
                    GetData();
                }

            }
        }

        /// <summary>
        /// The end date
        /// </summary>
        private DateTime _endDate;
        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        /// <value>The end date.</value>
        public DateTime EndDate
        {
            get { return _endDate; }
            // Mirrors StartDate. It normalises to the last day of the month and, with a selection,
            // pins StartDate to the first day of the same month. Without a selection it pulls
            // StartDate down when the start would fall after the new end. Example: StartDate 1 May
            // and a new EndDate in March give a StartDate of 31 Mar.
            set
            {
                // Setting end date to always last day of that month
                value = new DateTime(value.Year, value.Month, DateTime.DaysInMonth(value.Year, value.Month));
                if (Set(() => EndDate, ref _endDate, value))
                {
                    if (SideList != null && SideList.SelectedItem != null)
                        _startDate = new DateTime(value.Year, value.Month, 1);

                    // Update Start Date in case it will go incorrect order.
                    RaisePropertyChanged(() => StartDate);

                    if (value < StartDate)
                    {
                        _startDate = value;
                        RaisePropertyChanged(() => StartDate);
                    }

                    // GetData reads both dates, so it is called only after both fields have been
                    // brought into a consistent order.
                    GetData();
                }
            }
        }

        /// <summary>
        /// The all office list
        /// </summary>
        private SpecialisedObservableCollection<FundDetAnalysisResViewModel> _allOfficeList;
        /// <summary>
        /// Gets or sets all office list.
        /// </summary>
        /// <value>All office list.</value>
        public SpecialisedObservableCollection<FundDetAnalysisResViewModel> AllOfficeList
        {
            // One row per management office, filled when the office node with a blank identifier
            // is selected. Selecting a row here loads that office's fleets into FleetList through
            // the handler wired in Initialise.
            get { return _allOfficeList; }
            set
            {
                Set(() => AllOfficeList, ref _allOfficeList, value);
            }
        }

        /// <summary>
        /// The sort list
        /// </summary>
        private SpecialisedObservableCollection<FundDetAnalysisResViewModel> _sortList;
        /// <summary>
        /// Gets or sets the sort list.
        /// </summary>
        /// <value>The sort list.</value>
        public SpecialisedObservableCollection<FundDetAnalysisResViewModel> SortList
        {
            get { return _sortList; }
            set
            {
                Set(() => SortList, ref _sortList, value);
            }
        }

        /// <summary>
        /// The fleet list
        /// </summary>
        private SpecialisedObservableCollection<FundDetAnalysisResViewModel> _fleetList;
        /// <summary>
        /// Gets or sets the fleet list.
        /// </summary>
        /// <value>The fleet list.</value>
        public SpecialisedObservableCollection<FundDetAnalysisResViewModel> FleetList
        {
            // One row per fleet of a single office. It is filled either for a selected office node
            // that has an identifier or for the row picked in AllOfficeList.
            get { return _fleetList; }
            set
            {
                Set(() => FleetList, ref _fleetList, value);
            }
        }

        /// <summary>
        /// Gets a value indicating whether [show office].
        /// </summary>
        /// <value><c>true</c> if [show office]; otherwise, <c>false</c>.</value>
        public bool ShowOffice
        {
            // True for an office node that carries an identifier, that is, a single office whose
            // fleets are listed.
            get
            {
                return SideList != null
                    && SideList.SelectedItem != null
                    && !string.IsNullOrWhiteSpace(SideList.SelectedItem.Identifier)
                    && SideList.SelectedItem.IsOffice;
            }
        }
        /// <summary>
        /// Gets a value indicating whether [show header].
        /// </summary>
        /// <value><c>true</c> if [show header]; otherwise, <c>false</c>.</value>
        public bool ShowHeader
        {
            // True for any selected office node, whether or not its identifier is blank.
            get
            {
                return SideList != null
                    && SideList.SelectedItem != null
                    && SideList.SelectedItem.IsOffice;
            }
        }
        /// <summary>
        /// Gets a value indicating whether [show all office].
        /// </summary>
        /// <value><c>true</c> if [show all office]; otherwise, <c>false</c>.</value>
        public bool ShowAllOffice
        {
            // True for the office node with a blank identifier, which GetData and GetTotalAmounts
            // treat as all offices.
            get
            {
                return SideList != null
                    && SideList.SelectedItem != null
                    && string.IsNullOrWhiteSpace(SideList.SelectedItem.Identifier)
                    && SideList.SelectedItem.IsOffice;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [show all office and per office].
        /// </summary>
        /// <value><c>true</c> if [show all office and per office]; otherwise, <c>false</c>.</value>
        public bool ShowAllOfficeAndPerOffice
        {
            // Blank and non-blank identifiers are both accepted, so the value matches ShowHeader
            // for every selection. CanExport returns this value.
            get
            {
                return SideList != null
                    && SideList.SelectedItem != null
                    && (string.IsNullOrWhiteSpace(SideList.SelectedItem.Identifier) || !string.IsNullOrWhiteSpace(SideList.SelectedItem.Identifier))
                    && SideList.SelectedItem.IsOffice;
            }
        }
        /// <summary>
        /// Gets a value indicating whether [show office group].
        /// </summary>
        /// <value><c>true</c> if [show office group]; otherwise, <c>false</c>.</value>
        public bool ShowOfficeGroup
        {
            // ShowOffice, ShowAllOffice and ShowAllOfficeAndPerOffice each require what ShowHeader
            // requires, so this is true exactly when ShowHeader is.
            get
            {
                return ShowOffice || ShowHeader || ShowAllOffice || ShowAllOfficeAndPerOffice;
            }
        }

        /// <summary>
        /// Gets the name of the column.
        /// </summary>
        /// <value>The name of the column.</value>
        public string ColumnName
        {
            // The all-offices view labels the first column MANAGEMENT OFFICE, split over two
            // lines. Every other case, including no selection, uses FLEET.
            get
            {
                return ShowAllOffice ? "MANAGEMENT" + Environment.NewLine + "OFFICE" : "FLEET";
            }
        }

        /// <summary>
        /// Set by GetData to match ShowAllOffice, so the export button appears only in the
        /// all-offices view.
        /// </summary>
        private bool _showExport;
        /// <summary>
        /// Gets or sets a value indicating whether [show export].
        /// </summary>
        /// <value><c>true</c> if [show export]; otherwise, <c>false</c>.</value>
        public bool ShowExport
        {
            get
            {
                return _showExport;
            }
            set
            {
                Set(() => ShowExport, ref _showExport, value);
            }
        }

        /// <summary>
        /// The total fund request
        /// </summary>
        private decimal? _totalFundRequest;

        /// <summary>
        /// Gets or sets the total fund request.
        /// </summary>
        /// <value>The total fund request.</value>
        public decimal? TotalFundRequest
        {
            // Recomputed by GetTotalAmounts at the end of each GetData, from whichever list
            // matches the selection.
            get
            {
                return _totalFundRequest;
            }

            set
            {
                Set(() => TotalFundRequest, ref _totalFundRequest, value);
            }
        }

        /// <summary>
        /// The total fund received
        /// </summary>
        private decimal? _totalFundReceived;

        /// <summary>
        /// Gets or sets the total fund received.
        /// </summary>
        /// <value>The total fund received.</value>
        public decimal? TotalFundReceived
        {
            get
            {
                return _totalFundReceived;
            }

            set
            {
                Set(() => TotalFundReceived, ref _totalFundReceived, value);
            }
        }

        /// <summary>
        /// The total pending request
        /// </summary>
        private decimal? _totalPendingRequest;

        /// <summary>
        /// Gets or sets the total pending request.
        /// </summary>
        /// <value>The total pending request.</value>
        public decimal? TotalPendingRequest
        {
            get
            {
                return _totalPendingRequest;
            }

            set
            {
                Set(() => TotalPendingRequest, ref _totalPendingRequest, value);
            }
        }

        /// <summary>
        /// The total pending percentage
        /// </summary>
        private decimal? _totalPendingPercentage;

        /// <summary>
        /// Gets or sets the total pending percentage.
        /// </summary>
        /// <value>The total pending percentage.</value>
        public decimal? TotalPendingPercentage
        {
            // Pending as a share of requested, on a scale of 0 to 100. GetTotalAmounts writes it
            // only when one of its source lists has rows, so otherwise the earlier value stays.
            get
            {
                return _totalPendingPercentage;
            }

            set
            {
                Set(() => TotalPendingPercentage, ref _totalPendingPercentage, value);
            }
        }

        /// <summary>
        /// The pie data
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _pieData;
        /// <summary>
        /// Gets or sets the pie data.
        /// </summary>
        /// <value>The pie data.</value>
        public SpecialisedObservableCollection<Lookup> PieData
        {
            // Holds two slices, pending and received, with each amount carried in SortOrder as a
            // whole number. It is left empty when either total is zero.
            get { return _pieData; }
            set
            {
                Set(() => PieData, ref _pieData, value);
            }
        }

        /// <summary>
        /// The maximum value
        /// </summary>
        private double _maxValue;
        /// <summary>
        /// Gets or sets the maximum value.
        /// </summary>
        /// <value>The maximum value.</value>
        public double MaxValue
        {
            // Upper bound of the chart axis. ReplaceDigits derives it by rounding the largest
            // requested amount up to a round figure.
            get
            {
                return _maxValue;
            }
            set
            {
                Set(() => MaxValue, ref _maxValue, value);
            }
        }
        /// <summary>
        /// The less than thousand
        /// </summary>
        private bool _lessThanThousand;
        /// <summary>
        /// Gets or sets a value indicating whether [less than thousand].
        /// </summary>
        /// <value><c>true</c> if [less than thousand]; otherwise, <c>false</c>.</value>
        public bool LessThanThousand
        {
            // True when the axis step is below 1,000, which includes the empty case where the step
            // is 0.
            get
            {
                return _lessThanThousand;
            }
            set
            {
                Set(() => LessThanThousand, ref _lessThanThousand, value);
            }
        }
        /// <summary>
        /// The interval
        /// </summary>
        private double _interval;
        /// <summary>
        /// Gets or sets the interval.
        /// </summary>
        /// <value>The interval.</value>
        public double Interval
        {
            // Axis step, always one tenth of MaxValue, which gives ten steps up to the bound.
            get
            {
                return _interval;
            }
            set
            {
                Set(() => Interval, ref _interval, value);
            }
        }

        /// <summary>
        /// The graph data
        /// </summary>
        private SpecialisedObservableCollection<FundDetAnalysisResViewModel> _graphData;
        /// <summary>
        /// Gets or sets the graph data.
        /// </summary>
        /// <value>The graph data.</value>
        public SpecialisedObservableCollection<FundDetAnalysisResViewModel> GraphData
        {
            // The same row view models that back the charted office or fleet list, limited to rows
            // that have a requested amount.
            get { return _graphData; }
            set
            {
                Set(() => GraphData, ref _graphData, value);
            }
        }

        /// <summary>
        /// The old selected item
        /// </summary>
        private FRDashboardTreeResponse _oldSelectedItem;
        /// <summary>
        /// The currency
        /// </summary>
        private string _currency;
        /// <summary>
        /// Gets or sets the currency.
        /// </summary>
        /// <value>The currency.</value>
        public string Currency
        {
            // Currency of the selected period row, taken from its CurrId on a new selection. The
            // installment conversion uses the row's CurrId directly.
            get
            {
                return _currency;
            }

            set
            {
                Set(() => Currency, ref _currency, value);
            }
        }
        /// <summary>
        /// The det rec details list
        /// </summary>
        private SpecialisedObservableCollection<FundReqReceiptsDetails> _detRecDetailsList;
        /// <summary>
        /// Gets the det rec details list.
        /// </summary>
        /// <value>The det rec details list.</value>
        public SpecialisedObservableCollection<FundReqReceiptsDetails> DetRecDetailsList
        {
            // Receipts for the SumOfTotalReceived count. Rows are copied into new
            // FundReqReceiptsDetails objects and ordered by CoyId.
            get { return _detRecDetailsList; }
            private set
            {
                Set(() => DetRecDetailsList, ref _detRecDetailsList, value);
            }
        }

        /// <summary>
        /// The culture to restore
        /// </summary>
        private CultureInfo _cultureToRestore;

        /// <summary>
        /// The status actions
        /// </summary>
        private MenuItemGroup _statusActions;
        /// <summary>
        /// The statuses
        /// </summary>
        private MenuItemMultiSelection _statuses;
        /// <summary>
        /// The status list
        /// </summary>
        private List<FNAttributeLookupCodeDetails> _statusList;

        /// <summary>
        /// The fund request fleet tree
        /// </summary>
        private SpecialisedObservableCollection<UserMenuItem> _fundRequestFleetTree;

        /// <summary>
        /// Gets or sets the status actions.
        /// </summary>
        /// <value>The status actions.</value>
        public MenuItemGroup StatusActions
        {
            // Built by SetupStatusFilter once the status lookup has loaded. It stays null when
            // that lookup returns nothing or is cancelled.
            get { return _statusActions; }
            set { Set(() => StatusActions, ref _statusActions, value); }
        }

        /// <summary>
        /// Gets or sets the fund request fleet tree.
        /// </summary>
        /// <value>The fund request fleet tree.</value>
        public SpecialisedObservableCollection<UserMenuItem> FundRequestFleetTree
        {
            // Released in Cleanup. The tree that RefreshCompleted walks belongs to SideList, not
            // to this property.
            get { return _fundRequestFleetTree; }
            set { Set(() => FundRequestFleetTree, ref _fundRequestFleetTree, value); }
        }

        /// <summary>
        /// Gets or sets the stausList.
        /// </summary>
        /// <value>The stausList.</value>
        public List<string> stausList { get; set; }
        /// <summary>
        /// The apply filter action
        /// </summary>
        public Action<FundReqPeriodListRequest> _applyFilterAction;

        /// <summary>
        /// The report request identifier
        /// </summary>
        private string _reportRequestId;

        /// <summary>
        /// Backing store for ScheduleDetails, replaced on each load of the ScheduleCount detail.
        /// </summary>
        private SpecialisedObservableCollection<EscalationEmailScheduleDetails> _scheduleDetails;
        /// <summary>
        /// Gets the schedule details.
        /// </summary>
        /// <value>The schedule details.</value>
        public SpecialisedObservableCollection<EscalationEmailScheduleDetails> ScheduleDetails
        {
            get { return _scheduleDetails; }
            private set
            {
                Set(() => ScheduleDetails, ref _scheduleDetails, value);
            }
        }

        /// <summary>
        /// Backing store for the escalation memo rows shown for the EscalationEmailCount count.
        /// </summary>
        private SpecialisedObservableCollection<FundReqMemoDetailsEntityViewModel> _escalationEmails;
        /// <summary>
        /// Gets the escalation emails.
        /// </summary>
        /// <value>The escalation emails.</value>
        public SpecialisedObservableCollection<FundReqMemoDetailsEntityViewModel> EscalationEmails
        {
            get { return _escalationEmails; }
            private set
            {
                Set(() => EscalationEmails, ref _escalationEmails, value);
            }
        }

        /// <summary>
        /// The logged in user
        /// </summary>
        private string _loggedInUser;

        /// <summary>
        /// Gets a value indicating whether [show fr closed per].
        /// </summary>
        /// <value><c>true</c> if [show fr closed per]; otherwise, <c>false</c>.</value>
        public bool ShowFRClosedPer
        {
            // True only in the all-offices view while the fund-request-closed checkbox is ticked
            // in the status filter. The same test gates the closed-percentage fetch in GetData and
            // the extra export column in CreateWorkbook.
            get
            {
                return this.ShowAllOffice && _statuses != null && _statuses.Items != null && _statuses.Items.OfType<MenuItemCheckbox<FNAttributeLookupCodeDetails>>().Where(x => x.Entity.FlnId == EnumsHelper.GetKeyValue(FundRequestStatusType.FundRequestColse)).Any(x => x.IsChecked);
            }
        }

        /// <summary>
        /// The hide zero amount fr
        /// </summary>
        private bool _hideZeroAmountFR;

        /// <summary>
        /// Gets or sets a value indicating whether [hide zero amount fr].
        /// </summary>
        /// <value><c>true</c> if [hide zero amount fr]; otherwise, <c>false</c>.</value>
        public bool HideZeroAmountFR
        {
            get
            {
                return _hideZeroAmountFR;
            }
            set
            {
                // A change reloads only the office or fleet list for the current node. Totals, pie
                // slices and chart bounds are not recomputed until the next GetData, and the
                // reload task is not awaited.
                if (Set(() => HideZeroAmountFR, ref _hideZeroAmountFR, value))
                {
                    RefreshFundAnalysisListing();
                }
            }
        }

        /// <summary>
        /// The get item detail command
        /// </summary>
        private RelayCommand<object> _getItemDetailCommand;
        /// <summary>
        /// Gets the get item detail command.
        /// </summary>
        /// <value>The get item detail command.</value>
        public RelayCommand<object> GetItemDetailCommand
        {
            get
            {
                // The parameter must be a List<object> with the count type at index 0 and the
                // period row at index 1, because GetItemDetail casts both entries directly.
                return _getItemDetailCommand
                    ?? (_getItemDetailCommand = new RelayCommand<object>(
                        delegate (object obj)
                        {
                            GetItemDetail(obj);
                        }));
            }
        }

        /// <summary>
        /// The navigate period command
        /// </summary>
        private RelayCommand<string> _navigatePeriodCommand;
        /// <summary>
        /// Gets the navigate period command.
        /// </summary>
        /// <value>The navigate period command.</value>
        public RelayCommand<string> NavigatePeriodCommand
        {
            get
            {
                // Like most commands here, it is created on first read and then reused. Cleanup
                // nulls most of these fields, so a later read would build a new command.
                return _navigatePeriodCommand
                    ?? (_navigatePeriodCommand = new RelayCommand<string>(
                        delegate (string frdId)
                        {
                            NavigatePeriod(frdId);
                        }));
            }
        }

        /// <summary>
        /// The refresh command
        /// </summary>
        private RelayCommand _refreshCommand;
        /// <summary>
        /// Gets the refresh command.
        /// </summary>
        /// <value>The refresh command.</value>
        public RelayCommand RefreshCommand
        {
            get
            {
                // Reloads the side tree and the dashboard data together through RefreshDetails.
                return _refreshCommand
                    ?? (_refreshCommand = new RelayCommand(
                        delegate ()
                        {
                            RefreshDetails();
                        }));
            }
        }

        /// <summary>
        /// The show coy locked inv list command
        /// </summary>
        private RelayCommand<FundDetAnalysisResViewModel> _showCoyLockedInvListCommand;
        /// <summary>
        /// Gets the show coy locked inv list command.
        /// </summary>
        /// <value>The show coy locked inv list command.</value>
        public RelayCommand<FundDetAnalysisResViewModel> ShowCoyLockedInvListCommand
        {
            get
            {
                // Show and hide only set IsSelected on the given row and then refresh command
                // states; a null row changes nothing but the states.
                return _showCoyLockedInvListCommand
                    ?? (_showCoyLockedInvListCommand = new RelayCommand<FundDetAnalysisResViewModel>(
                        delegate (FundDetAnalysisResViewModel selectedCoy)
                        {
                            ShowCoyLockedInvList(selectedCoy);
                        }
                        ));
            }
        }

        /// <summary>
        /// The hide coy locked inv list command
        /// </summary>
        private RelayCommand<FundDetAnalysisResViewModel> _hideCoyLockedInvListCommand;
        /// <summary>
        /// Gets the hide coy locked inv list command.
        /// </summary>
        /// <value>The hide coy locked inv list command.</value>
        public RelayCommand<FundDetAnalysisResViewModel> HideCoyLockedInvListCommand
        {
            get
            {
                return _hideCoyLockedInvListCommand
                    ?? (_hideCoyLockedInvListCommand = new RelayCommand<FundDetAnalysisResViewModel>(
                        delegate (FundDetAnalysisResViewModel selectedCoy)
                        {
                            HideCoyLockedInvList(selectedCoy);
                        }
                        ));
            }
        }

        /// <summary>
        /// The export command
        /// </summary>
        private RelayCommand<VGridView> _exportCommand;
        /// <summary>
        /// Gets the export command.
        /// </summary>
        /// <value>The export command.</value>
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                // Enabled through CanExport only while an office node is selected.
                // RaiseCommandChanges re-evaluates it at the end of each GetData.
                return _exportCommand
                    ?? (_exportCommand = new RelayCommand<VGridView>(ExportDetails, CanExport));
            }
        }

        /// <summary>
        /// The print command
        /// </summary>
        private RelayCommand _printCommand;

        /// <summary>
        /// Gets the print command.
        /// </summary>
        /// <value>The print command.</value>
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand
                    ?? (_printCommand = new RelayCommand(
                        delegate ()
                        {
                            Print();
                        }));
            }
        }

        /// <summary>
        /// The NOI dashboard command
        /// </summary>
        private RelayCommand _nOIDashboardCommand;

        /// <summary>
        /// Gets the noi dashboard command.
        /// </summary>
        /// <value>The noi dashboard command.</value>
        public RelayCommand NOIDashboardCommand
        {
            get
            {
                return _nOIDashboardCommand
                    ?? (_nOIDashboardCommand = new RelayCommand(
                        delegate ()
                        {
                            NOIDashboard();
                        }));
            }
        }

        /// <summary>
        /// The fund request command
        /// </summary>
        private RelayCommand _fundRequestCommand;
        /// <summary>
        /// Gets the fund request command.
        /// </summary>
        /// <value>The fund request command.</value>
        public RelayCommand FundRequestCommand
        {
            get
            {
                return _fundRequestCommand
                    ?? (_fundRequestCommand = new RelayCommand(
                        delegate ()
                        {
                            FundRequest();
                        }));
            }
        }

        /// <summary>
        /// The fund request configuration command
        /// </summary>
        private RelayCommand _fundRequestConfigurationCommand;
        /// <summary>
        /// Gets the fund request configuration command.
        /// </summary>
        /// <value>The fund request configuration command.</value>
        public RelayCommand FundRequestConfigurationCommand
        {
            get
            {
                return _fundRequestConfigurationCommand
                    ?? (_fundRequestConfigurationCommand = new RelayCommand(
                        delegate ()
                        {
                            FundRequestConfiguration();
                        }));
            }
        }

        /// <summary>
        /// The compare pending funds command
        /// </summary>
        private RelayCommand _comparePendingFundsCommand;
        /// <summary>
        /// Gets the compare pending funds command.
        /// </summary>
        /// <value>The compare pending funds command.</value>
        public RelayCommand ComparePendingFundsCommand
        {
            get
            {
                // Both comparison commands open the same report view with the same status ids and
                // differ only in the IsComparisonReport flag.
                return _comparePendingFundsCommand
                    ?? (_comparePendingFundsCommand = new RelayCommand(
                        delegate ()
                        {
                            ComparePendingFundsReport();
                        }));
            }
        }

        /// <summary>
        /// The print comparison report command
        /// </summary>
        private RelayCommand _printComparisonReportCommand;
        /// <summary>
        /// Gets the print comparison report command.
        /// </summary>
        /// <value>The print comparison report command.</value>
        public RelayCommand PrintComparisonReportCommand
        {
            get
            {
                return _printComparisonReportCommand
                    ?? (_printComparisonReportCommand = new RelayCommand(
                        delegate ()
                        {
                            PrintComparisonReport();
                        }));
            }
        }

        /// <summary>
        /// The open chart command
        /// </summary>
        private RelayCommand _openChartCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="FundRequestDashboardViewModel"/> class.
        /// </summary>
        public FundRequestDashboardViewModel() : base("Fund Analysis Dashboard", "Fund Analysis Dashboard", new ResourceIcon("CreateAdvanceGeometry"))
        {
            // Setting SelectedYear here calls GetDashBoardDetails before Initialise and Refresh
            // have run. SideList is still null at that point, so no request is made.
            SelectedYear = DateTime.Now;
        }
        /// <summary>
        /// Gets the open chart command.
        /// </summary>
        /// <value>The open chart command.</value>
        public RelayCommand OpenChartCommand
        {
            get
            {
                return _openChartCommand
                    ?? (_openChartCommand = new RelayCommand(
                        delegate ()
                        {
                            OpenChart();
                        }));
            }
        }

        /// <summary>
        /// Sorts the dashboard data list.
        /// </summary>
        /// <param name="dictionary">The dictionary.</param>
        public void SortDashboardDataList(object dictionary)
        {
            // The argument is a dictionary from a grid sort, holding the column name under
            // GridViewDataColumnName and a SortingState under SortingState. Both AllOfficeList and
            // FleetList are re-sorted by that column. With no column name or no state nothing
            // changes, and an unknown column name changes nothing unless the state is None.
            Dictionary<string, object> parameter = dictionary as Dictionary<string, object>;

            string dataGridNumIdentifier = null;
            SortingState? sortingState = null;

            // Snapshots are taken first because ClearList empties the collections, which are then
            // refilled from these copies.
            List<FundDetAnalysisResViewModel> allOffices = AllOfficeList.ToList();
            List<FundDetAnalysisResViewModel> fleet = FleetList.ToList();

            if (parameter.ContainsKey("GridViewDataColumnName"))
                dataGridNumIdentifier = (string)parameter["GridViewDataColumnName"];

            if (parameter.ContainsKey("SortingState"))
                sortingState = (SortingState)parameter["SortingState"];

            //if grid column header identifier & sorting state not NULL srot the column
            if (!string.IsNullOrWhiteSpace(dataGridNumIdentifier) && sortingState != null)
            {
                // Removing a sort restores the default order, ascending by office name, whichever
                // column was clicked.
                if (sortingState == SortingState.None)
                {
                    ClearList();
                    AllOfficeList.AddRange(allOffices.OrderBy(x => x.OfficeName).ToList());
                    FleetList.AddRange(fleet.OrderBy(x => x.OfficeName).ToList());
                }
                else if (dataGridNumIdentifier == "GridViewDataColumnOfficeName")
                {
                    // Any state other than Ascending sorts descending.
                    if (sortingState == SortingState.Ascending)
                    {
                        ClearList();
                        AllOfficeList.AddRange(allOffices.OrderBy(x => x.OfficeName).ToList());
                        FleetList.AddRange(fleet.OrderBy(x => x.OfficeName).ToList());
                    }
                    else
                    {
                        ClearList();
                        AllOfficeList.AddRange(allOffices.OrderByDescending(x => x.OfficeName).ToList());
                        FleetList.AddRange(fleet.OrderByDescending(x => x.OfficeName).ToList());
                    }
                }
                else if (dataGridNumIdentifier == "GridViewDataColumnTotalFundRequest")
                {
                    // Amounts are nullable, and LINQ places a null below any value, so rows
                    // without an amount come first in ascending order.
                    if (sortingState == SortingState.Ascending)
                    {
                        ClearList();
                        AllOfficeList.AddRange(allOffices.OrderBy(x => x.RequestedAmt).ToList());
                        FleetList.AddRange(fleet.OrderBy(x => x.RequestedAmt).ToList());
                    }
                    else
                    {
                        ClearList();
                        AllOfficeList.AddRange(allOffices.OrderByDescending(x => x.RequestedAmt).ToList());
                        FleetList.AddRange(fleet.OrderByDescending(x => x.RequestedAmt).ToList());
                    }
                }
                else if (dataGridNumIdentifier == "GridViewDataColumnTotalFundReceived")
                {
                    if (sortingState == SortingState.Ascending)
                    {
                        ClearList();
                        AllOfficeList.AddRange(allOffices.OrderBy(x => x.ReceivedAmt).ToList());
                        FleetList.AddRange(fleet.OrderBy(x => x.ReceivedAmt).ToList());
                    }
                    else
                    {
                        ClearList();
                        AllOfficeList.AddRange(allOffices.OrderByDescending(x => x.ReceivedAmt).ToList());
                        FleetList.AddRange(fleet.OrderByDescending(x => x.ReceivedAmt).ToList());
                    }
                }
                else if (dataGridNumIdentifier == "GridViewDataColumnTotalFundPending")
                {
                    if (sortingState == SortingState.Ascending)
                    {
                        ClearList();
                        AllOfficeList.AddRange(allOffices.OrderBy(x => x.RemainingAmt).ToList());
                        FleetList.AddRange(fleet.OrderBy(x => x.RemainingAmt).ToList());
                    }
                    else
                    {
                        ClearList();
                        AllOfficeList.AddRange(allOffices.OrderByDescending(x => x.RemainingAmt).ToList());
                        FleetList.AddRange(fleet.OrderByDescending(x => x.RemainingAmt).ToList());
                    }
                }
            }
        }

        /// <summary>
        /// Clears the list.
        /// </summary>
        private void ClearList()
        {
            // CleanupItems runs on the rows before each list is emptied. SortDashboardDataList
            // then adds those same row objects back in the new order.
            if (AllOfficeList != null)
            {
                AllOfficeList.CleanupItems();
                AllOfficeList.ClearList();
            }

            if (FleetList != null)
            {
                FleetList.CleanupItems();
                FleetList.ClearList();
            }
        }

        /// <summary>
        /// Gets the item detail.
        /// </summary>
        /// <param name="obj">The object.</param>
        private async void GetItemDetail(object obj)
        {
            // res is the divisor that turns the percentage in SplitPer into a fraction of the
            // period's requested sum.
            int res = 100;

            // Expects a list of two entries: the FundRequestDashboardEnum count type, then the
            // FundReqDashboardDetailsViewModel row. An argument of any other type throws on this
            // cast.
            var item = (List<object>)obj;

            if (item != null && item.Any())
            {
                // A different row, or a different count on the same row, becomes the new
                // selection. Clicking the same count on the same row again clears the selection,
                // and with SelectedCountType null none of the loads below run.
                if (DashboardDetails.SelectedItem != (FundReqDashboardDetailsViewModel)item[1] || (FundRequestDashboardEnum?)item[0] != SelectedCountType)
                {
                    DashboardDetails.SelectedItem = (FundReqDashboardDetailsViewModel)item[1];
                    FrdId = DashboardDetails.SelectedItem.FrdId;
                    SelectedCountType = (FundRequestDashboardEnum?)item[0];
                    SelectedItemHeader = EnumsHelper.GetDescription(SelectedCountType.Value);
                    Currency = DashboardDetails.SelectedItem.CurrId;
                }
                else
                {
                    DashboardDetails.SelectedItem = null;
                    SelectedCountType = null;
                    SelectedItemHeader = null;
                }

                if (SelectedCountType == FundRequestDashboardEnum.InstallmentsScheduledPay)
                {
                    List<SchPayDetail> response = null;

                    var cancelToken = GetCurrentCancellationToken();

                    // The fetch uses the busy flag of DashboardDetails, while the currency
                    // conversion further down uses the view model's own flag.
                    DashboardDetails.AddIsBusy();

                    if (SchPayDetails != null)
                        SchPayDetails.Clear();

                    // A fresh collection is assigned before the await, so the installment list is
                    // empty while the request runs.
                    SchPayDetails = new SpecialisedObservableCollection<SchPayDetailViewModel>();

                    try
                    {
                        response = await VMService.DataService.SSFinanceAPI.GetFundReqPaymentScheduleDetails(FrdId, cancelToken);

                        if (response != null && response.Any())
                            DetailListCount = response.Count();
                    }
                    catch (OperationCanceledException)
                    {

                    }
                    finally
                    {
                        DashboardDetails.RemoveIsBusy();
                    }

                    if (response != null && response.Any())
                    {
                        // Installments are listed by NoOfDays in ascending order.
                        SchPayDetails.AddRange(response.OrderBy(y => y.NoOfDays)
                                                        .Select(x => new SchPayDetailViewModel(x, NavigationContext, false)));

                        List<AmountConversionDetail> result = null;
                        List<AmountConversionDetail> conversionDetails = new List<AmountConversionDetail>();

                        foreach (SchPayDetailViewModel detail in SchPayDetails)
                        {
                            // SplitPer is read as a percentage of the period's SumOfFundReq. A
                            // split of 25 on a request of 8,000 gives 2,000, provided SplitPer is
                            // a fractional type so the division by 100 keeps its decimals.
                            detail.Amount = ((detail.SplitPer / res) * DashboardDetails.SelectedItem.SumOfFundReq);

                            // Each amount is converted from the period currency to USD at the rate
                            // for the day before the period starts.
                            conversionDetails.Add(new AmountConversionDetail()
                            {
                                ConversionDate = DashboardDetails.SelectedItem.StartPeriod.Value.AddDays(-1),
                                FromCurrency = DashboardDetails.SelectedItem.CurrId,
                                FromCurrencyAmount = detail.Amount.Value,
                                ToCurrency = "USD"
                            });
                        }

                        AddIsBusy();

                        try
                        {
                            // DecimalPoint 2 asks the service to round the converted amounts to
                            // two places.
                            EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts.RoundedCurrencyExchangeAmountsRequest request = new EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts.RoundedCurrencyExchangeAmountsRequest()
                            {
                                CurrencyDetails = conversionDetails,
                                DecimalPoint = 2
                            };

                            result = await VMService.DataService.AccountsServiceCoreAPI.GetRoundedCurrencyExchangeAmounts(request, GetCurrentCancellationToken());
                        }
                        catch (OperationCanceledException)
                        {

                        }
                        finally
                        {
                            RemoveIsBusy();
                        }

                        if (result != null && result.Any())
                        {
                            // Converted amounts are matched back by their source amount.
                            // Installments with equal amounts share the first matching conversion,
                            // and an installment with no match gets the default value.
                            foreach (SchPayDetailViewModel detail in SchPayDetails)
                            {
                                detail.AmountInUSD = result.Where(x => x.FromCurrencyAmount == detail.Amount).Select(y => y.ToCurrencyAmount).FirstOrDefault();
                            }
                        }
                    }
                }

                // Receipts are copied field by field into new objects and listed by CoyId.
                if (SelectedCountType == FundRequestDashboardEnum.SumOfTotalReceived)
                {
                    List<FundReqReceiptsDetails> response = null;

                    var cancelToken = GetCurrentCancellationToken();

                    DashboardDetails.AddIsBusy();

                    if (DetRecDetailsList != null)
                        DetRecDetailsList.Clear();

                    DetRecDetailsList = new SpecialisedObservableCollection<FundReqReceiptsDetails>();
                    try
                    {
                        response = await VMService.DataService.SSFinanceAPI.GetFunReqRecieptsDetails(FrdId, cancelToken);

                        if (response != null && response.Any())
                            DetailListCount = response.Count();

                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        DashboardDetails.RemoveIsBusy();
                    }

                    if (response != null && response.Any())
                    {
                        DetRecDetailsList.AddRange(response.OrderBy(y => y.CoyId).Select(x => new FundReqReceiptsDetails()
                        {
                            CoyId = x.CoyId,
                            VesselName = x.VesselName,
                            Voucher = x.Voucher,
                            DateTran = x.DateTran,
                            TotalAmt = x.TotalAmt
                        }).ToList());
                    }
                }

                // Vessel rows are wrapped in view models and ordered by CoyId.
                if (SelectedCountType == FundRequestDashboardEnum.VesselsCount)
                {
                    List<FundReqVesselDetails> response = null;

                    var cancelToken = GetCurrentCancellationToken();

                    DashboardDetails.AddIsBusy();

                    if (FunReqRecVesselDetails != null)
                        FunReqRecVesselDetails.Clear();

                    FunReqRecVesselDetails = new SpecialisedObservableCollection<FundReqVesselDetailsViewModel>();

                    try
                    {
                        response = await VMService.DataService.SSFinanceAPI.GetFundReqVesselDetails(FrdId, cancelToken);

                        if (response != null && response.Any())
                            DetailListCount = response.Count();

                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        DashboardDetails.RemoveIsBusy();
                    }

                    if (response != null && response.Any())
                    {
                        FunReqRecVesselDetails.AddRange(response.OrderBy(y => y.CoyId).Select(x => new FundReqVesselDetailsViewModel(x, NavigationContext, false)));
                    }
                }

                // Promise-to-pay rows are wrapped in view models and listed by ReceivedOn.
                if (SelectedCountType == FundRequestDashboardEnum.PTPDetailsCount)
                {
                    List<FunReqDetRecPaymentDetails> response = null;

                    var cancelToken = GetCurrentCancellationToken();

                    DashboardDetails.AddIsBusy();

                    if (FunReqRecPaymentDetails != null)
                        FunReqRecPaymentDetails.Clear();

                    FunReqRecPaymentDetails = new SpecialisedObservableCollection<FunReqDetRecPaymentDetailsViewModel>();

                    try
                    {
                        response = await VMService.DataService.SSFinanceAPI.GetFundReqPromiseToPayDetail(FrdId, cancelToken);

                        if (response != null && response.Any())
                            DetailListCount = response.Count();

                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        DashboardDetails.RemoveIsBusy();
                    }

                    if (response != null && response.Any())
                    {
                        FunReqRecPaymentDetails.AddRange(response.OrderBy(y => y.ReceivedOn).Select(x => new FunReqDetRecPaymentDetailsViewModel(x, NavigationContext, false)));
                    }
                }

                // Schedule entries are fetched by FrdId alone. Only the date and description are
                // kept, listed by ScheduledDate, and DetailListCount comes from the built list
                // rather than from the response.
                if (SelectedCountType == FundRequestDashboardEnum.ScheduleCount)
                {
                    List<EscalationEmailScheduleDetails> response = null;

                    var cancelToken = GetCurrentCancellationToken();

                    DashboardDetails.AddIsBusy();

                    if (ScheduleDetails != null)
                        ScheduleDetails.Clear();

                    ScheduleDetails = new SpecialisedObservableCollection<EscalationEmailScheduleDetails>();

                    EscalationEmailScheduleRequest request = new EscalationEmailScheduleRequest();
                    request.FrdId = FrdId;

                    try
                    {
                        response = await VMService.DataService.FundRequestAPI.GetEscalationEmailSchedule(request, CreateCurrentCancelationToken());
                    }
                    catch (OperationCanceledException)
                    {

                    }
                    finally
                    {
                        DashboardDetails.RemoveIsBusy();
                    }

                    if (response != null && response.Any())
                    {
                        ScheduleDetails.AddRange(response.OrderBy(y => y.ScheduledDate)
                                                        .Select(x => new EscalationEmailScheduleDetails()
                                                        {
                                                            ScheduledDate = x.ScheduledDate,
                                                            Description = x.Description,
                                                        }).ToList());

                        DetailListCount = ScheduleDetails.Count();

                    }
                }

                // Escalation memos stay in the order the service returns them, and the count is
                // taken from the built list.
                if (SelectedCountType == FundRequestDashboardEnum.EscalationEmailCount)
                {
                    List<FundReqMemoDetails> response = null;

                    DashboardDetails.AddIsBusy();

                    if (EscalationEmails != null)
                        EscalationEmails.Clear();

                    EscalationEmails = new SpecialisedObservableCollection<FundReqMemoDetailsEntityViewModel>();

                    try
                    {
                        response = await VMService.DataService.SSFinanceAPI.GetFundReqMemoDetails(FrdId, true, GetCurrentCancellationToken());

                    }
                    catch (OperationCanceledException)
                    {

                    }
                    finally
                    {
                        DashboardDetails.RemoveIsBusy();
                    }

                    if (response != null && response.Any())
                    {
                        EscalationEmails.AddRange(response.Select(x => new FundReqMemoDetailsEntityViewModel(x, NavigationContext)).ToList());

                        DetailListCount = EscalationEmails.Count();
                    }
                }

            }
        }

        /// <summary>
        /// Gets the data.
        /// </summary>
        private async void GetData()
        {
             // async void, so callers such as the date setters and the side-list filter action
             // cannot await it, and overlapping calls can interleave at each await. A non-office
             // node with an identifier loads period rows.
             if (SideList != null && SideList.SelectedItem != null && !string.IsNullOrEmpty(SideList.SelectedItem.Identifier) && !SideList.SelectedItem.IsOffice)
            {
                 await GetDashBoardDetails();
            }

             // An office node loads analysis rows instead. A blank identifier means all offices
             // and fills AllOfficeList; otherwise the fleets of that office fill FleetList.
             if (SideList != null && SideList.SelectedItem != null && SideList.SelectedItem.IsOffice)
            {
                // Reset the start and end dates, for monthly basis
                if (StartDate.Month != EndDate.Month)
                {
                    // Office views cover a single month. A range of 1 Jan to 31 Mar becomes 1 Mar
                    // to 31 Mar by moving the start. The field is written directly so the
                    // StartDate setter does not call GetData again.
                    _startDate = new DateTime(EndDate.Year, EndDate.Month, 1);
                    RaisePropertyChanged(() => StartDate);
                }

                await GetFundDetailsForAnalysisByDateAsync(SideList.SelectedItem.Identifier, string.IsNullOrWhiteSpace(SideList.SelectedItem.Identifier), GetCurrentCancellationToken());

                 // Closed percentages are fetched only after the rows exist, because
                 // GetFRClosedPercentage writes into the rows of AllOfficeList.
                 if (ShowAllOffice && _statuses != null && _statuses.Items != null && _statuses.Items.OfType<MenuItemCheckbox<FNAttributeLookupCodeDetails>>().Where(x => x.Entity.FlnId == EnumsHelper.GetKeyValue(FundRequestStatusType.FundRequestColse)).Any(x => x.IsChecked))
                {
                    await GetFRClosedPercentage();
                }

                RaisePropertyChanged(() => ShowFRClosedPer);
            }


            // Totals and chart bounds are rebuilt in every case. With no selected node they fall
            // back to DashboardDetails, or to zero.
            GetTotalAmounts();

            RaisePropertyChanged(() => ShowOffice);
            RaisePropertyChanged(() => ShowAllOffice);
            RaisePropertyChanged(() => ShowHeader);
            RaisePropertyChanged(() => ShowOfficeGroup);
            RaisePropertyChanged(() => ShowAllOfficeAndPerOffice);
            RaisePropertyChanged(() => ColumnName);
            // Export is offered only in the all-offices view.
            ShowExport = ShowAllOffice ? true : false;
             RaisePropertyChanged(() => ShowExport);
             RaiseCommandChanges();
        }

        /// <summary>
        /// Gets the dashboard details.
        /// </summary>
        private async Task GetDashBoardDetails()
        {
                // Loads the period rows for the selected non-office node, filtered by the date
                // range and by the checked status ids joined with commas. A null StatusIds is sent
                // when the status list is empty or missing.
                var cancelToken = GetCurrentCancellationToken();

                // result starts as an empty list. A cancelled request therefore still rebuilds
                // DashboardDetails, empty, while a null reply from the service leaves it as it
                // was.
                List<FundReqDashboardDetails> result = new List<FundReqDashboardDetails>();
                if (SideList != null && SideList.SelectedItem != null && !string.IsNullOrEmpty(SideList.SelectedItem.Identifier) && !SideList.SelectedItem.IsOffice)
                {
                    DashRequest = new FundReqDashboardRequest()
                    {
                        FltId = SideList.FleetId,
                        StartDate = StartDate,
                        EndDate = EndDate,
                        StatusIds = stausList != null && stausList.Any() ? string.Join(",", stausList) : null
                    };

                    AddIsBusy();
                    try
                    {
                        result = await VMService.DataService.SSFinanceAPI.GetFundReqDashboardDetails(DashRequest, cancelToken);
                    }
                    catch (OperationCanceledException)
                    {

                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    if (result != null)
                    {
                        // Schedule entries for the whole fleet are fetched once here and then
                        // counted per period below.
                        var response = await GetScheduleCount();

                        // A new collection instance replaces the old one instead of the old one
                        // being refilled.
                        if (DashboardDetails != null)
                        {
                            DashboardDetails.Clear();
                            DashboardDetails = null;
                        }

                        if (DashboardDetails == null)
                            DashboardDetails = new SpecialisedObservableCollection<FundReqDashboardDetailsViewModel>();

                        // Rows are listed newest period first. ScheduleCount is the number of
                        // schedule entries whose FRD_Id equals the row's FrdId: three entries for
                        // one period give 3, and every row gets 0 when the schedule call returned
                        // nothing.
                        DashboardDetails.AddRange(result.OrderByDescending(y => y.StartPeriod)
                                                            .Select(x => new FundReqDashboardDetailsViewModel(x, NavigationContext, false)
                                                            {
                                                                ScheduleCount = response != null ? response.Count(s => s.FRD_Id == x.FrdId) : 0,
                                                            }).ToList());
                    }
                }
        }

        /// <summary>
        /// Gets the schedule count.
        /// </summary>
        private async Task<List<EscalationEmailScheduleDetails>> GetScheduleCount()
        {
            // Fetches the escalation email schedule entries for the side list's fleet and returns
            // null when the request is cancelled.
            List<EscalationEmailScheduleDetails> response = null;

            EscalationEmailScheduleRequest request = new EscalationEmailScheduleRequest();

            // Filters by FleetId only, whereas the detail load in GetItemDetail filters by FrdId.
            request.FleetId = SideList.FleetId;


            AddIsBusy();

            try
            {
                response = await VMService.DataService.FundRequestAPI.GetEscalationEmailSchedule(request, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            return response;
        }

        /// <summary>
        /// Refreshes the details.
        /// </summary>
        private void RefreshDetails()
        {
            // The current selection is saved before the tree reloads, so RefreshCompleted can
            // select the same node again when the side list reports that it has finished.
            _oldSelectedItem = SideList.SelectedItem;
            if (SideList != null)
                SideList.GetData();
            // GetData runs at once with the current selection and does not wait for the tree
            // reload.
            GetData();
        }

        /// <summary>
        /// Navigates the period.
        /// </summary>
        /// <param name="frdId">The FRD identifier.</param>
        private void NavigatePeriod(string frdId)
        {
            // An empty id does nothing.
            if (!string.IsNullOrEmpty(frdId))
            {
                // The period list covers whole calendar years. A dashboard range of 1 Mar 2024 to
                // 31 Mar 2024 becomes 1 Jan 2024 to 31 Dec 2024.
                FundReqPeriodListRequest request = new FundReqPeriodListRequest()
                {
                    FleetId = SideList != null ? SideList.FleetId : null,
                    FrdStartDate = new DateTime(StartDate.Year, 1, 1),
                    FrdEndDate = new DateTime(EndDate.Year, 12, 31),
                    FrdName = SideList != null && SideList.SelectedItem != null ? SideList.SelectedItem.Description : null
                };

                // The target view receives the request object under FleetID and the period id
                // under FrdID.
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    {"FleetID",request},
                    { "FrdID",frdId}
                };

                VMService.ModuleNavigationService.AccountMaintenance.NavigateFundRequestStartView(parameters);
            }
        }

        /// <summary>
        /// Gets the fund details for analysis by date.
        /// </summary>
        /// <param name="fleetId">The fleet identifier.</param>
        /// <param name="isOffice">if set to <c>true</c> [is office].</param>
        /// <param name="token">The token.</param>
        /// <returns>Task.</returns>
        private async Task GetFundDetailsForAnalysisByDateAsync(string fleetId, bool isOffice, CancellationToken token)
        {
            // fleetId is sent as the office id: blank for all offices, or an office id to get that
            // office's fleets. isOffice chooses the target list, AllOfficeList when true and
            // FleetList otherwise.
            var cancelToken = GetCurrentCancellationToken();

            List<FundDetAnalysisRes> result = null;
            AddIsBusy();

            try
            {
                result = await VMService.DataService.SSFinanceAPI.FundDetailsForAnalysisByDate(new FundDetAnalysisReq()
                {
                    officeId = fleetId,
                    StartDate = StartDate,
                    EndDate = EndDate,
                    StatusIds = stausList != null && stausList.Any() ? string.Join(",", stausList) : null
                }, cancelToken);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                // Every row starts with a closed percentage of 0. GetFRClosedPercentage fills in
                // real values afterwards in the all-offices view.
                result.ForEach(item => item.FRClosedPercentage = Convert.ToDecimal(0));

                // With HideZeroAmountFR set, rows whose RequestedAmt is null or 0 are left out, so
                // an office or fleet with nothing requested disappears from the list.
                if (HideZeroAmountFR)
                {
                    if (isOffice)
                    {
                        // The target list is cleared only after a non-null reply arrives, so a
                        // cancelled or null reply keeps the previous rows.
                        AllOfficeList.Clear();
                        AllOfficeList.AddRange(result.Where(x => x.RequestedAmt != null && x.RequestedAmt != 0).Select(x => new FundDetAnalysisResViewModel(x, NavigationContext, false)));
                    }
                    else
                    {
                        FleetList.Clear();
                        FleetList.AddRange(result.Where(x => x.RequestedAmt != null && x.RequestedAmt != 0).Select(x => new FundDetAnalysisResViewModel(x, NavigationContext, false)));
                    }
                }
                else
                {
                    if (isOffice)
                    {
                        AllOfficeList.Clear();
                        AllOfficeList.AddRange(result.Select(x => new FundDetAnalysisResViewModel(x, NavigationContext, false)));
                    }
                    else
                    {
                        FleetList.Clear();
                        FleetList.AddRange(result.Select(x => new FundDetAnalysisResViewModel(x, NavigationContext, false)));
                    }
                }
            }
        }

        /// <summary>
        /// Gets the fr closed percentage.
        /// </summary>
        private async Task GetFRClosedPercentage()
        {
            // The four statuses sent here are fixed and do not follow the user's status filter.
            List<string> FNL_Ids = new List<string>()
            {
                EnumsHelper.GetKeyValue(FundRequestStatusType.Approved),
                EnumsHelper.GetKeyValue(FundRequestStatusType.SubmittedToClient),
                EnumsHelper.GetKeyValue(FundRequestStatusType.FundRequestColse),
                EnumsHelper.GetKeyValue(FundRequestStatusType.AwaitingApproval),
            };

            List<FRClosedPerResponse> response = null;

            FRClosedPerRequest request = new FRClosedPerRequest();
            // _loggedInUser is set by GetCurrentUser, which runs in RefreshAsync.
            request.UserId = _loggedInUser;
            request.FNL_Ids = string.Join(",", FNL_Ids);
            request.FRStartDate = StartDate;
            request.FREndDate = EndDate;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.FundRequestAPI.GetFRClosedPercentage(request, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                // Values are matched to rows by comparing MgmtOffId with OfficeId. Rows without a
                // match get the default value.
                foreach (FundDetAnalysisResViewModel item in AllOfficeList)
                {
                    item.FRClosedPercentage = response.Where(x => x.MgmtOffId == item.OfficeId).Select(y => y.FRClosedPercentage).FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Gets the current user.
        /// </summary>
        private async Task GetCurrentUser()
        {
            // Stores the current user's id for GetFRClosedPercentage, or null when no user comes
            // back.
            ReleaseCurrentCancelationToken();
            AddIsBusy();

            try
            {
                User response = await VMService.UserSessionData.GetCurrentUser();
                _loggedInUser = response != null ? response.UserId : null;
            }
            catch (OperationCanceledException)
            {
                // A cancelled lookup leaves _loggedInUser unchanged, and the finally block still
                // clears the busy flag.
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Gets the total amounts.
        /// </summary>
        private void GetTotalAmounts()
        {
            // Chooses one source list: the all-offices list for a blank-identifier node, the fleet
            // list for a node with an identifier, and otherwise the period rows. The three totals
            // are zeroed first, but TotalPendingPercentage is written only when a source has rows.
            int res = 100;

            TotalFundReceived = 0;
            TotalFundRequest = 0;
            TotalPendingRequest = 0;
            if (SideList != null && SideList.SelectedItem != null && string.IsNullOrWhiteSpace(SideList.SelectedItem.Identifier) && AllOfficeList != null && AllOfficeList.Any())
            {
                TotalFundReceived = AllOfficeList.Sum(x => x.ReceivedAmt);
                TotalFundRequest = AllOfficeList.Sum(x => x.RequestedAmt);
                TotalPendingRequest = AllOfficeList.Sum(x => x.RemainingAmt);
                // Pending percentage is pending divided by requested, times 100, so 50 pending on
                // 200 requested gives 25. A zero request total yields 0 instead of a decimal
                // division by zero.
                TotalPendingPercentage = TotalFundRequest == 0 ? 0.00m : ((TotalPendingRequest / TotalFundRequest) * res);
            }
            else if (SideList != null && SideList.SelectedItem != null && !string.IsNullOrWhiteSpace(SideList.SelectedItem.Identifier) && FleetList != null && FleetList.Any())
            {
                TotalFundReceived = FleetList.Sum(x => x.ReceivedAmt);
                TotalFundRequest = FleetList.Sum(x => x.RequestedAmt);
                TotalPendingRequest = FleetList.Sum(x => x.RemainingAmt);
                TotalPendingPercentage = TotalFundRequest == 0 ? 0.00m : ((TotalPendingRequest / TotalFundRequest) * res);
            }
            else if (DashboardDetails != null && DashboardDetails.Any())
            {
                // Period rows contribute their SumOf fields rather than the analysis amounts.
                TotalFundReceived = DashboardDetails.Sum(x => x.SumOfTotalReceived);
                TotalFundRequest = DashboardDetails.Sum(x => x.SumOfFundReq);
                TotalPendingRequest = DashboardDetails.Sum(x => x.SumOfPendingFunding);
                TotalPendingPercentage = TotalFundRequest == 0 ? 0.00m : ((TotalPendingRequest / TotalFundRequest) * res);
            }

            if (PieData == null)
            {
                PieData = new SpecialisedObservableCollection<Lookup>();
            }
            else
            {
                PieData.Clear();
            }

            // Both totals must be non-zero for any slice to be added. Value cannot be null here,
            // because both totals were set to 0 above or assigned from a Sum.
            if (TotalPendingRequest.Value != Decimal.Zero && TotalFundReceived.Value != Decimal.Zero)
            {
                // SortOrder carries the slice size cast to int, so fractions are dropped and
                // 1,234.99 becomes 1,234. The received slice uses the absolute value.
                PieData.Add(new Lookup
                {
                    Identifier = "Total Pending",
                    SortOrder = (int)TotalPendingRequest.Value,

                });

                PieData.Add(new Lookup
                {
                    Identifier = "Total Received",
                    SortOrder = (int)Math.Abs(TotalFundReceived.Value),
                });
            }

            // Chart bounds follow the same selection and are recomputed on every call.
            GetMaxAndInterval();
        }

        /// <summary>
        /// Gets the maximum and interval.
        /// </summary>
        private void GetMaxAndInterval()
        {
            // GraphData is created on first use and otherwise cleaned up and emptied before being
            // refilled.
            if (GraphData == null)
            {
                GraphData = new SpecialisedObservableCollection<FundDetAnalysisResViewModel>(NavigationContext);
            }
            else
            {
                GraphData.CleanupItems();
                GraphData.Clear();
            }

            if ((AllOfficeList != null && AllOfficeList.Any()) || (FleetList != null && FleetList.Any()))
            {
                // A node with an identifier charts FleetList, otherwise AllOfficeList. Rows
                // without a RequestedAmt are skipped.
                List<FundDetAnalysisResViewModel> src = SideList != null && SideList.SelectedItem != null && !string.IsNullOrWhiteSpace(SideList.SelectedItem.Identifier) ?
                                                        FleetList.Where(x => x.RequestedAmt.HasValue).ToList() : AllOfficeList.Where(x => x.RequestedAmt.HasValue).ToList();
                // Max over an empty set of nullable amounts returns null, which becomes 0.
                decimal maxValue = src.Max(x => x.RequestedAmt) ?? 0;
                // The largest amount is rounded up to a whole number and then up to a round axis
                // bound. For example 12,345 becomes 13,000, which makes Interval 1,300.
                MaxValue = ReplaceDigits((double)Math.Ceiling(maxValue));
                Interval = MaxValue / 10;
                GraphData.AddRange(src);
            }
            else
            {
                MaxValue = 0;
                Interval = 0;
            }

            // With no data both MaxValue and Interval are 0, which also sets LessThanThousand.
            LessThanThousand = Interval < 1000 ? true : false;
        }

        /// <summary>
        /// Replaces the digits.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>System.Double.</returns>
        private Double ReplaceDigits(Double value)
        {
            // Rounds a whole number up on its two leading digits: those two digits plus one,
            // followed by zeros for the remaining places. Values of up to three digits come back
            // unchanged. Examples: 4,567 gives 4,600; 12,345 gives 13,000; 99,999 gives 100,000;
            // 999 stays 999.
            var result = value.ToString();
            // sub holds the first two characters of the text, or the only character when the
            // number has one digit.
            var sub = result.Length > 1 ? result.Substring(0, 2) : result.Substring(0, 1);
            var newstr = String.Empty;

            // Builds a string of zeros as long as the number's text.
            foreach (char chr in result)
            {
                newstr += 0;
            }

            if (!string.IsNullOrWhiteSpace(sub) && result.Length > 3)
                result = Convert.ToString(Convert.ToInt32(sub) + 1);

            // Two of the zeros are dropped because the two leading digits already fill those
            // places: for 12345 the result is 13 followed by 000.
            if (!string.IsNullOrEmpty(newstr) && newstr.Length > 3)
                result += newstr.Substring(2);

            return Convert.ToDouble(result);
        }

        /// <summary>
        /// Hides the coy locked inv list.
        /// </summary>
        /// <param name="selectedCoy">The selected coy.</param>
        private void HideCoyLockedInvList(FundDetAnalysisResViewModel selectedCoy)
        {
            // Clears IsSelected on the row; a null row only refreshes command states.
            if (selectedCoy != null)
                selectedCoy.IsSelected = false;

            RaiseCommandChanges();
        }

        /// <summary>
        /// Shows the coy locked inv list.
        /// </summary>
        /// <param name="selectedCoy">The selected coy.</param>
        private void ShowCoyLockedInvList(FundDetAnalysisResViewModel selectedCoy)
        {
            if (selectedCoy != null)
                selectedCoy.IsSelected = true;

            RaiseCommandChanges();
        }

        /// <summary>
        /// Refreshes the completed.
        /// </summary>
        private void RefreshCompleted()
        {
            // Runs when the side list finishes reloading. With a saved node, it searches the
            // children of the first tree root, and their children, for the same Identifier. It
            // then selects the match in the tree and, for a nested match, expands its parent.
            if (_oldSelectedItem != null)
            {
                foreach (FRDashboardTreeResponse item in SideList.FundRequestFleetTree.FirstOrDefault().Fleet)
                {
                    if (item.Identifier == _oldSelectedItem.Identifier)
                    {
                        SideList.FundRequestFleetTree.SelectedItem = item;
                        break;
                    }

                    foreach (FRDashboardTreeResponse fleet in item.Fleet)
                    {
                        if (fleet.Identifier == _oldSelectedItem.Identifier)
                        {
                            SideList.FundRequestFleetTree.SelectedItem = fleet;
                            item.IsExpanded = true;
                            // This break leaves only the inner loop, so the scan of the remaining
                            // top-level nodes carries on.
                            break;
                        }
                    }
                }
            }
            else
            {
                // Without a saved node, the first root is selected first. A non-blank FleetId
                // makes the next predicate true for every root, so the first root is chosen again;
                // otherwise the first root with a non-blank Identifier is chosen.
                if (SideList.FundRequestFleetTree != null && SideList.FundRequestFleetTree.Any())
                {
                    SideList.SelectedItem = SideList.FundRequestFleetTree.FirstOrDefault();

                    if (!string.IsNullOrEmpty(SideList.FleetId) && SideList.FundRequestFleetTree.Any(x => !string.IsNullOrWhiteSpace(SideList.FleetId)))
                    {
                        SideList.SelectedItem = SideList.FundRequestFleetTree.FirstOrDefault(x => !string.IsNullOrWhiteSpace(SideList.FleetId));
                    }
                    else if (SideList.FundRequestFleetTree != null && SideList.FundRequestFleetTree.Any(x => !string.IsNullOrWhiteSpace(x.Identifier)))
                    {
                        SideList.SelectedItem = SideList.FundRequestFleetTree.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.Identifier));
                    }
                    else
                    {
                        // When no root has an identifier, this view model's own SelectedItem is
                        // cleared, while the side list keeps the first root selected.
                        SelectedItem = null;
                    }
                }
            }

            // The expression resolves to the member name SelectedItem, so the change is announced
            // on this view model under that name.
            RaisePropertyChanged(() => SideList.FundRequestFleetTree.SelectedItem);
        }

        /// <summary>
        /// Determines whether this instance can export.
        /// </summary>
        /// <param name="dataGrid">The data grid.</param>
        /// <returns><c>true</c> if this instance can export; otherwise, <c>false</c>.</returns>
        private bool CanExport(VGridView dataGrid)
        {
            // Export is allowed for any office node, although ExportToExcelAsync and
            // CreateWorkbook set a name and title only for the all-offices and single-office
            // views.
            return ShowAllOfficeAndPerOffice;
        }

        /// <summary>
        /// Exports the details.
        /// </summary>
        /// <param name="dataGrid">The data grid.</param>
        private void ExportDetails(VGridView dataGrid)
        {
            // The export task is started without being awaited; a null grid does nothing.
            if (dataGrid != null)
                ExportToExcelAsync(dataGrid);
        }

        /// <summary>
        /// Exports to excel asynchronous.
        /// </summary>
        /// <param name="dataGrid">The data grid.</param>
        private async Task ExportToExcelAsync(VGridView dataGrid)
        {
            // Switches the thread culture to the grid's language first, so number text written
            // into the workbook follows the grid. The culture is restored after the download.
            SetCulture(dataGrid);

            string fileName = null;

            // With neither view active, fileName stays null and the download is named by the
            // extension alone.
            if (ShowAllOffice)
            {
                fileName = "All Office Level Details";
            }
            else if (ShowOffice)
            {
                fileName = "Fleet Level Details";
            }

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();

            // The workbook is written to memory and the stream is rewound to its start before it
            // is handed to the download.
            Stream stream = new MemoryStream();
            Workbook workbook = CreateWorkbook(dataGrid);
            formatProvider.Export(workbook, stream);
            stream.Seek(0, SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The file name gets the first extension that the xlsx provider reports.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            string path = string.Empty;
            AddIsBusy();
            try
            {
                ProgressIndicator progressIndicator = new ProgressIndicator();
                CustomQueueRequest customQueueRequest = new CustomQueueRequest();
                customQueueRequest.HideDownloadedDocumentOnUI = false;

                // ProcessDocumentDownload returns the saved path. An empty or null path skips both
                // the success message and opening the file.
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, progressIndicator, customQueueRequest);
            }
            catch (OperationCanceledException)
            {
            }

            RemoveIsBusy();
            RestoreCulture();

            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Data Exported successfully.");
                Process.Start(path);
            }
        }

        /// <summary>
        /// Creates the workbook.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <returns>Workbook.</returns>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            // Builds a one-sheet workbook: a merged title over rows 0 to 2, column headers on row
            // 3, and one data row per grid item from row 4.
            string fileHeader = null;

            if (ShowAllOffice)
            {
                fileHeader = string.Format("All Office Level Details" + Environment.NewLine +
                    "Period :" + this.StartDate.ToString("dd-MMM-yyyy") + " To " + EndDate.ToString("dd-MMM-yyyy"));
            }
            else if (ShowOffice)
            {
                fileHeader = string.Format("Fleet Level Details" + Environment.NewLine +
                    "Period :" + this.StartDate.ToString("dd-MMM-yyyy") + " To " + EndDate.ToString("dd-MMM-yyyy"));
            }

            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            // History is turned off so the edits made while building the sheet are not recorded
            // for undo.
            workbook.History.IsEnabled = false;

            // These columns carry only header text, width and alignment for the helpers; no data
            // binding is set on them.
            IList<GridViewBoundColumnBase> columns = new List<GridViewBoundColumnBase>();

            columns.Add(new GridViewBoundColumnBase
            {
                Header = ShowAllOffice ? "MANAGEMENT OFFICE" : "FLEET",
                Width = 200,
                TextAlignment = TextAlignment.Left
            });

            columns.Add(new GridViewBoundColumnBase
            {
                Header = "TOTAL FUND REQUEST (USD)",
                Width = 150,
                TextAlignment = TextAlignment.Right
            });

            columns.Add(new GridViewBoundColumnBase
            {
                Header = "TOTAL FUND RECEIVED (USD)",
                Width = 150,
                TextAlignment = TextAlignment.Right
            });

            columns.Add(new GridViewBoundColumnBase
            {
                Header = "TOTAL FUND PENDING (USD)",
                Width = 150,
                TextAlignment = TextAlignment.Right
            });

            columns.Add(new GridViewBoundColumnBase
            {
                Header = "PENDING PERCENTAGE",
                Width = 150,
                TextAlignment = TextAlignment.Right
            });

            // A sixth column for the closed percentage is added under the same condition as
            // ShowFRClosedPer. AddDataRows fills column 5 only when that column exists.
            if (ShowAllOffice && _statuses != null && _statuses.Items != null && _statuses.Items.OfType<MenuItemCheckbox<FNAttributeLookupCodeDetails>>().Where(x => x.Entity.FlnId == EnumsHelper.GetKeyValue(FundRequestStatusType.FundRequestColse)).Any(x => x.IsChecked))
            {
                columns.Add(new GridViewBoundColumnBase
                {
                    Header = "FUND REQUEST CLOSED %",
                    Width = 150,
                    TextAlignment = TextAlignment.Right
                });
            }

            // The grid's group descriptor count is passed to the width helper, while AddHeaderRow
            // and AddDataRows both start at column 0.
            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);
            SpreadsheetHelper.SetFormatForColumn(worksheet, columns);

            int numberOfRowsForTitleElements;
            numberOfRowsForTitleElements = 0;

            // Headers always go to row 3; the argument 0 is the column offset, not a row.
            AddHeaderRow(workbook, worksheet, 0, columns);

            // AddDataRows adds 3 to this index, so the first data row lands on row 4, right under
            // the headers.
            numberOfRowsForTitleElements = 1;
            AddDataRows(workbook, worksheet, numberOfRowsForTitleElements, 0, grid.Items, columns, fileHeader);

            return workbook;
        }

        /// <summary>
        /// Adds the header row.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="worksheet">The worksheet.</param>
        /// <param name="numberOfGroupDescriptors">The number of group descriptors.</param>
        /// <param name="columns">The columns.</param>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            // numberOfGroupDescriptors shifts the headers right by that many columns;
            // CreateWorkbook passes 0.
            int originColumnIndex = numberOfGroupDescriptors;
            // Row 3 is the header row. Its 60-point height is converted to pixels here, but
            // AddDataRows later sets the same row to 30 points whenever there is at least one
            // item.
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            // The style is registered under the name GridHeaderRowStyle, and each header cell
            // refers to it by that name, so the two strings must match.
            CellStyle gridHeaderRowStyle = workbook.Styles.Add("GridHeaderRowStyle");
            gridHeaderRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(gridHeaderRowStyle);

            for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
            {
                // A TextBlock header supplies its Text, and any other header object is written as
                // its string. A null header leaves the cell empty but still styled.
                if (columns[columnIndex].Header is TextBlock)
                {
                    worksheet.Cells[3, originColumnIndex + columnIndex].SetValue((columns[columnIndex].Header as TextBlock).Text);
                }
                else
                {
                    if (columns[columnIndex].Header != null)
                    {
                        worksheet.Cells[3, originColumnIndex + columnIndex].SetValue((columns[columnIndex].Header)?.ToString());
                    }
                }

                worksheet.Cells[3, originColumnIndex + columnIndex].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Adds the data rows.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="worksheet">The worksheet.</param>
        /// <param name="startRowIndex">Start index of the row.</param>
        /// <param name="startColumnIndex">Start index of the column.</param>
        /// <param name="items">The items.</param>
        /// <param name="columns">The columns.</param>
        /// <param name="fileHeader">The file header.</param>
        private static void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns, string fileHeader)
        {
            // Writes the title and the data cells. Item i goes to row startRowIndex + i + 3, and
            // column j goes to startColumnIndex + j.
            CellStyle gridDataRowStyle = workbook.Styles.Add("GridDataRowStyle");
            gridDataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(gridDataRowStyle);

            // Rows 0 to 2 across all columns are merged into one title cell, set in bold 16-point
            // text and centred both ways.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(2, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(fileHeader);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            // The title cell gets a fill with no pattern and a white foreground.
            IFill test = new PatternFill(PatternType.None, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(test);

            // The loop runs three passes beyond the item count. In those passes every dataItem is
            // null, so three blank, text-formatted, styled rows follow the data, even when there
            // are no items.
            for (int i = 0; i < items.Count + 3; i++)
            {
                // Heights are set on row i, not on the output row. Rows 0 to 2 and rows 4 to
                // items.Count+2 get 20 points, and row 3, the header row, gets 30 points.
                if (i == 3)
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }

                for (int j = 0; j < columns.Count; j++)
                {
                    object dataItem = null;

                    // Column 0 is the office or fleet name; an item that is not a row gives an
                    // empty string.
                    if (j == 0 && i < items.Count)
                    {
                        dataItem = items[i] is FundDetAnalysisResViewModel ? (items[i] as FundDetAnalysisResViewModel).OfficeName : "";
                    }
                    else if (j == 1 && i < items.Count)
                    {
                        // Amount columns read from the row's Entity and write 0 in place of null.
                        dataItem = items[i] is FundDetAnalysisResViewModel ? (items[i] as FundDetAnalysisResViewModel).Entity.RequestedAmt ?? new Decimal() : new Decimal();
                    }
                    else if (j == 2 && i < items.Count)
                    {
                        dataItem = items[i] is FundDetAnalysisResViewModel ? (items[i] as FundDetAnalysisResViewModel).Entity.ReceivedAmt ?? new Decimal() : new Decimal();
                    }
                    else if (j == 3 && i < items.Count)
                    {
                        dataItem = items[i] is FundDetAnalysisResViewModel ? (items[i] as FundDetAnalysisResViewModel).Entity.RemainingAmt ?? new Decimal() : new Decimal();
                    }
                    else if (j == 4 && i < items.Count)
                    {
                        // Pending percentage is rounded to two places and given a percent sign, so
                        // 12.3456 shows as 12.35%. Null or 0 shows as 0.00%.
                        dataItem = items[i] is FundDetAnalysisResViewModel && (items[i] as FundDetAnalysisResViewModel).PendingPercentage != null && (items[i] as FundDetAnalysisResViewModel).PendingPercentage != 0 ?
                            string.Format("{0}%", Math.Round((items[i] as FundDetAnalysisResViewModel).PendingPercentage ?? 0, 2)) :
                            string.Format("0.00%");
                    }
                    else if (j == 5 && i < items.Count)
                    {
                        // Closed percentage is rounded the same way but written without a percent
                        // sign, with 0.00 for null or zero.
                        dataItem = items[i] is FundDetAnalysisResViewModel && (items[i] as FundDetAnalysisResViewModel).FRClosedPercentage != null && (items[i] as FundDetAnalysisResViewModel).FRClosedPercentage != 0 ?
                            string.Format("{0}", Math.Round((items[i] as FundDetAnalysisResViewModel).FRClosedPercentage ?? 0, 2)) : string.Format("0.00");
                    }

                    int finalRowIndex;
                    int finalColumnIndex;

                    // With startRowIndex 1 the first item lands on row 4.
                    finalRowIndex = startRowIndex + i + 3;
                    finalColumnIndex = startColumnIndex + j;

                    if (dataItem != null && dataItem is DateTime)
                    {
                        string val = Convert.ToDateTime(dataItem).Date.ToShortDateString();
                        worksheet.Cells[finalRowIndex, finalColumnIndex].SetValue(val);
                    }
                    else if (dataItem != null && dataItem is decimal)
                    {
                        // Decimals are written as numbers rounded to two places with a thousands
                        // separator, so 1234.5 shows as 1,234.50. The string round trip uses the
                        // current culture in both directions.
                        double dVal = 0;

                        dVal = Math.Round(Convert.ToDouble(dataItem.ToString()), 2);
                        worksheet.Cells[finalRowIndex, finalColumnIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[finalRowIndex, finalColumnIndex].SetValue(dVal);
                    }
                    else
                    {
                        // Everything else, including names and the percentage strings, is stored
                        // as text through the @ format, so the spreadsheet does not reinterpret it
                        // as a number.
                        worksheet.Cells[finalRowIndex, finalColumnIndex].SetFormat(new CellValueFormat("@"));
                        string pattern = "";
                        string val = dataItem != null ? Regex.Replace(dataItem.ToString(), pattern, "", RegexOptions.Compiled) : null;
                        worksheet.Cells[finalRowIndex, finalColumnIndex].SetValue(val);
                    }

                    worksheet.Cells[finalRowIndex, finalColumnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Sets the culture.
        /// </summary>
        /// <param name="dataGrid">The data grid.</param>
        private void SetCulture(VGridView dataGrid)
        {
            // Acts only when the grid respects its localisation language. The previous culture is
            // saved only when it differs from the grid's, so RestoreCulture does nothing when no
            // switch took place.
            if (dataGrid != null && dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo ci = null;
                // GetSpecificCulture turns the grid's XmlLanguage into a specific culture.
                ci = dataGrid.Language.GetSpecificCulture();

                if (!string.Equals(System.Threading.Thread.CurrentThread.CurrentCulture.Name, ci.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = ci;
                }
            }
        }

        /// <summary>
        /// Restores the culture.
        /// </summary>
        private void RestoreCulture()
        {
            // Clearing _cultureToRestore after use keeps a second call from applying a stale
            // culture.
            if (_cultureToRestore != null)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }


        /// <summary>
        /// Points to pixel converter.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <returns>System.Double.</returns>
        private static double PointToPixelConverter(double point)
        {
            // A point is 1/72 inch and a device-independent pixel is 1/96 inch, so pixels equal
            // points divided by 0.75; for example 20 points give about 26.67 pixels.
            return point / 0.75;
        }

        /// <summary>
        /// Setups the status filter.
        /// </summary>
        private void SetupStatusFilter()
        {
            // _statusList must already be loaded, because CreateAllStatus gives the All item those
            // statuses. Builds one FILTERS group that holds a Status multi-selection whose change
            // callback is RaiseFilterChange.
            StatusActions = new MenuItemGroup("FILTERS");
            _statuses = new MenuItemMultiSelection("Status", item => RaiseFilterChange(), CreateAllStatus())
            {
                DisplaySize = DisplaySize.Small,
                Icon = "FilterGeometry",
                EllipseSize = 17,
            };

            if (_statusList != null && _statusList.Any())
            {
                foreach (FNAttributeLookupCodeDetails status in _statusList)
                {
                    // Each status checkbox starts checked, and ticking one calls UnSelectMulti on
                    // the group.
                    _statuses.Items.Add(new MenuItemCheckbox<FNAttributeLookupCodeDetails>(status.FlnDescription, null, (item, b) =>
                    {
                        if (_statuses != null)
                        {
                            _statuses.UnSelectMulti();
                        }
                    })
                    {
                        IsChecked = true,
                        Entity = status
                    });
                }
            }
            StatusActions.Items.Add(_statuses);



            // stausList is seeded from the checked statuses only while it is still null, so a
            // later rebuild keeps the current filter list.
            if (stausList == null)
            {
                stausList = _statuses.Items.OfType<MenuItemCheckbox<FNAttributeLookupCodeDetails>>().Where(x => x.IsChecked).Select(x => x.Entity.FlnId).ToList();
            }
        }

        /// <summary>
        /// Raises the filter change.
        /// </summary>
        protected void RaiseFilterChange()
        {

            // Rebuilds stausList from the ticked status checkboxes and reloads the tree and the
            // dashboard. With none ticked the list is empty and requests send no status ids.
            if (stausList != null)
            {
                stausList.Clear();
            }

            stausList = _statuses.Items.OfType<MenuItemCheckbox<FNAttributeLookupCodeDetails>>().Where(x => x.IsChecked).Select(x => x.Entity.FlnId).ToList();

            RefreshDetails();
        }
        /// <summary>
        /// Gets the invoice authorisation description.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>Task.</returns>
        private async Task GetInvoiceAuthorisationDescription(CancellationToken token)
        {
            // Loads the finance lookup codes for invoice authorisation status and keeps only the
            // four fund request statuses that the dashboard filters on.
            List<FinanceAttributeLookupCode> FnlLookupCode = new List<FinanceAttributeLookupCode>() { FinanceAttributeLookupCode.InvoiceAuthorisationStatus };
            List<FNAttributeLookupCodeDetails> result = null;

            AddIsBusy();

            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetFinanceAttributeByLookupCode(new GetFinanceAttributeByLookupCodeRequest() { LookupCodeList = FnlLookupCode }, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or cancelled reply leaves _statusList unset and the filter menu unbuilt.
            if (result != null)
            {
                _statusList = result.Where(x => x.FlnId == EnumsHelper.GetKeyValue(FundRequestStatusType.SubmittedToClient)
                || x.FlnId == EnumsHelper.GetKeyValue(FundRequestStatusType.Approved)
                || x.FlnId == EnumsHelper.GetKeyValue(FundRequestStatusType.FundRequestColse)
                || x.FlnId == EnumsHelper.GetKeyValue(FundRequestStatusType.AwaitingApproval)).ToList();

                // Runs only after _statusList is assigned, which CreateAllStatus relies on.
                SetupStatusFilter();
            }

        }

        /// <summary>
        /// Creates all status.
        /// </summary>
        /// <returns>MenuItemCheckbox.</returns>
        private MenuItemCheckbox CreateAllStatus()
        {
            // The All item carries the whole _statusList as its entity and starts out checked.
            MenuItemCheckbox allSts = CreateMultiCheckBoxItem("All", _statusList);
            allSts.Check();
            return allSts;
        }

        /// <summary>
        /// Creates the multi check box item.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="statusList">The status list.</param>
        /// <returns>MenuItemCheckbox.</returns>
        private MenuItemCheckbox CreateMultiCheckBoxItem(string name, List<FNAttributeLookupCodeDetails> statusList)
        {
            // The callback reads _statuses when it fires, not when the item is created. Checking
            // this item unchecks the other multi-select items and checks exactly the status boxes
            // whose entity is in its list. Unchecking it unchecks every status box.
            var entityCheckbox = new MenuItemCheckbox<List<FNAttributeLookupCodeDetails>>(name, null, (MenuItem menuItem, bool isChecked) =>
            {
                if (_statusList != null)
                {
                    var menuItems = _statuses.Items.OfType<MenuItemCheckbox<FNAttributeLookupCodeDetails>>().ToList();
                    List<MenuItem> otherMenuItems = _statuses.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();

                    // Both this list and the status boxes hold the objects from _statusList, so
                    // Contains finds each box's entity.
                    List<FNAttributeLookupCodeDetails> selectedEntities = ((MenuItemCheckbox<List<FNAttributeLookupCodeDetails>>)menuItem).Entity;

                    if (isChecked)
                    {
                        foreach (var otherMi in otherMenuItems)
                        {
                            otherMi.UnCheck();
                        }

                        foreach (var mi in menuItems)
                        {
                            if (selectedEntities.Contains(mi.Entity))
                            {
                                mi.Check();
                            }
                            else
                            {
                                mi.UnCheck();
                            }
                        }
                    }
                    else
                    {
                        foreach (var mi in menuItems)
                        {
                            mi.UnCheck();
                        }
                    }
                }
            })
            {
                Entity = statusList,
            };

            return entityCheckbox;
        }

        /// <summary>
        /// Prints this instance.
        /// </summary>
        private void Print()
        {
            // Sends the selected period id, the date range and the status ids. With no status
            // filter, the SubmittedToClient id alone is sent.
            Dictionary<string, object> data = new Dictionary<string, object>()
            {
                {"FrdId",FrdId },
                { "FromDate",StartDate},
                { "ToDate",EndDate},
                { "StatusId",stausList != null && stausList.Any() ? string.Join(",",stausList) : EnumsHelper.GetKeyValue<FundRequestStatusType>(FundRequestStatusType.SubmittedToClient)}
            };

            VMService.ModuleNavigationService.AccountMaintenance.NavigatePrintAnalysisDashboardDialogView(NavigationContext, data);
        }

        /// <summary>
        /// Funds the request configuration.
        /// </summary>
        private void FundRequestConfiguration()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateToFundReqConfiguration(NavigationContext);
        }


        /// <summary>
        /// Nois the dashboard.
        /// </summary>
        private void NOIDashboard()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateNOIDashboard();
        }

        /// <summary>
        /// Funds the request.
        /// </summary>
        private void FundRequest()
        {
            VMService.ModuleNavigationService.AccountMaintenance.FundRequestStartView();
        }

        /// <summary>
        /// Compares the pending funds report.
        /// </summary>
        private void ComparePendingFundsReport()
        {
            // Uses every status in _statusList rather than the ticked ones in stausList. An empty
            // list is sent when the lookup did not load.
            List<string> StatusIds = _statusList != null && _statusList.Any() ? _statusList.Select(x => x.FlnId).ToList() : new List<string>();

            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("StatusId", StatusIds);
            parameters.Add("IsComparisonReport", false);

            VMService.ModuleNavigationService.AccountMaintenance.NavigateFRCompareCurrentMonthReportView(NavigationContext, parameters);
        }

        /// <summary>
        /// Prints the comparison report.
        /// </summary>
        private void PrintComparisonReport()
        {
            // Sends the same parameters as ComparePendingFundsReport, with IsComparisonReport set
            // to true.
            List<string> StatusIds = _statusList != null && _statusList.Any() ? _statusList.Select(x => x.FlnId).ToList() : new List<string>();

            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("StatusId", StatusIds);
            parameters.Add("IsComparisonReport", true);


            VMService.ModuleNavigationService.AccountMaintenance.NavigateFRCompareCurrentMonthReportView(NavigationContext, parameters);
        }

        /// <summary>
        /// Opens the chart.
        /// </summary>
        public void OpenChart()
        {
            // Passes the chart values last computed by GetMaxAndInterval.
            VMService.ModuleNavigationService.AccountMaintenance.NavigateFundReqChartDialogView(NavigationContext, new FundReqChartData
            {
                MaxValue = MaxValue,
                LessThanThousand = LessThanThousand,
                Interval = Interval,
                GraphData = GraphData,
            });
        }

        /// <summary>
        /// 	Initialise ViewModelBase when created before navigation.
        /// </summary>
        protected override async void Initialise()
        {
            // Setting StartDate and EndDate here runs their setters and GetData while SideList,
            // DashboardDetails and AllOfficeList are still null, so only zero totals and an empty
            // chart are produced.
            FunReqRecPaymentDetails = new SpecialisedObservableCollection<FunReqDetRecPaymentDetailsViewModel>();
            StartDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            EndDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
            DashboardDetails = new SpecialisedObservableCollection<FundReqDashboardDetailsViewModel>();

            AllOfficeList = new SpecialisedObservableCollection<FundDetAnalysisResViewModel>(NavigationContext);
            SortList = new SpecialisedObservableCollection<FundDetAnalysisResViewModel>(NavigationContext);

            // Selecting a row in AllOfficeList loads that office's fleets into FleetList, and
            // clearing the selection empties FleetList. FleetList is created below, before any
            // selection can occur.
            AllOfficeList.OnSelectedItemChanged += async selectedItem =>
            {
                if (selectedItem != null)
                {
                    await GetFundDetailsForAnalysisByDateAsync(selectedItem.OfficeId, false, GetCurrentCancellationToken());
                }
                else
                {
                    FleetList.Clear();
                }
            };

            FleetList = new SpecialisedObservableCollection<FundDetAnalysisResViewModel>(NavigationContext);

            base.Initialise();
        }

        /// <summary>
        /// Refreshes UI using specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <remarks>
        /// Called after when navigation is completed (and so should be running on UI thread) and not done on the construction.
        /// </remarks>
        protected override void Refresh(object parameter)
        {
            // A new side list is created on each refresh. Its filter action runs GetData, and its
            // refresh-complete event runs RefreshCompleted.
            SideList = new FRDashboardSideListViewModel(NavigationContext);
            SideList._filterAction += GetData;
            SideList.OnRefreshComplete += RefreshCompleted;

            base.Refresh(parameter);
        }

        /// <summary>
        /// Refreshes the asynchronous data with the data entry using specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>Task.</returns>
        public override async Task RefreshAsync(object parameter)
        {
            // The user lookup and the status lookup run in parallel, and both finish before the
            // base refresh runs.
            await Task.WhenAll(GetCurrentUser(),
               GetInvoiceAuthorisationDescription(CreateCurrentCancelationToken()));

            base.RefreshAsync(parameter);
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Only commands that already exist are refreshed; the export state follows the
            // selected node through CanExport.
            if (_navigatePeriodCommand != null)
                _navigatePeriodCommand.RaiseCanExecuteChanged();
            if (_refreshCommand != null)
                _refreshCommand.RaiseCanExecuteChanged();
            if (_exportCommand != null)
                _exportCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Refreshes the fund analysis listing.
        /// </summary>
        private async Task RefreshFundAnalysisListing()
        {
            // Reloads the office or fleet list for the selected node with the current
            // HideZeroAmountFR setting; a blank identifier reloads AllOfficeList.
            if (SideList != null && SideList.SelectedItem != null)
            {
                await GetFundDetailsForAnalysisByDateAsync(SideList.SelectedItem.Identifier, string.IsNullOrWhiteSpace(SideList.SelectedItem.Identifier), GetCurrentCancellationToken());
            }
        }

        /// <summary>
        /// 	Clean up everything before destroying the ViewModelBase.
        ///  
        /// </summary>
        public override void Cleanup()
        {
            // Releases the side list and the collections and drops command references. Fields are
            // written directly, so no change notifications are raised.
            if (_sideList != null)
                _sideList.Cleanup();
            if (_dashboardDetails != null)
                _dashboardDetails.Cleanup();

            _funReqRecPaymentDetails = null;
            _funReqRecVesselDetails = null;
            _schPayDetails = null;

            _getItemDetailCommand = null;
            _refreshCommand = null;
            _exportCommand = null;
            _applyFilterAction = null;
            _fundRequestCommand = null;
            _fundRequestConfigurationCommand = null;
            _nOIDashboardCommand = null;

            if (_allOfficeList != null)
            {
                _allOfficeList.Cleanup();
                _allOfficeList = null;
            }

            if (_sortList != null)
            {
                _sortList.Cleanup();
                _sortList = null;
            }

            if (_fleetList != null)
            {
                _fleetList.Cleanup();
                _fleetList = null;
            }

            if (_pieData != null)
            {
                _pieData.Cleanup();
                _pieData = null;
            }

            if (_graphData != null)
            {
                _graphData.Cleanup();
                _graphData = null;
            }
            if (_oldSelectedItem != null)
            {
                _oldSelectedItem.Cleanup();
                _oldSelectedItem = null;
            }
            if (_detRecDetailsList != null)
            {
                _detRecDetailsList.Cleanup();
                _detRecDetailsList = null;
            }

            if (_fundRequestFleetTree != null)
            {
                _fundRequestFleetTree.Cleanup();
                _fundRequestFleetTree = null;
            }

            if (_statusActions != null)
            {
                _statusActions.Cleanup();
                _statusActions = null;
            }

            if (_statuses != null)
            {
                _statuses.Cleanup();
                _statuses = null;
            }

            if (_statusList != null)
            {
                _statusList.Clear();
                _statusList = null;
            }

            if (_scheduleDetails != null)
            {
                _scheduleDetails.Cleanup();
                _scheduleDetails = null;
            }

            if (_escalationEmails != null)
            {
                _escalationEmails.Cleanup();
                _escalationEmails = null;
            }
            _showCoyLockedInvListCommand = null;
            _hideCoyLockedInvListCommand = null;

            _comparePendingFundsCommand = null;
            _printComparisonReportCommand = null;
            base.Cleanup();
        }
    }
}
