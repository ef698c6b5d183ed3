/*
 * Builds the office, customer and key-customer performance tables for a dashboard tile, and keeps
 * their trend counts, header count and refresh date in step with them. Picking a month, or a true
 * refresh message on the shared messenger, fills one reused request parameter and calls GetData.
 * GetData loads all rows from the dashboard service, splits them by GroupTypeId into three lists,
 * appends one computed average row to each, and sorts each list by monthly score. The raw rows and
 * the chosen month also go to the shared details view model, which a row click opens through the
 * toggle callback given to the constructor. Grid sort changes either re-insert or strip the
 * average row, depending on the sorted column, and Cleanup unregisters the message and releases
 * the lists.
 */
#region NameSpaces

using EvraTo.DataServices.Shared.Contracts.Common;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Enumerations;
using EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModels;
using EvraTo.Framework.Resource.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
#endregion NameSpaces

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel.Activities
{

    /// <summary>
    /// View model behind the summary tile. Three flags pick which of the three lists is active: the
    /// constructor starts with the office list, and SwitchOfficeCustomerView keeps the flags
    /// exclusive. SetHeaderCount, SetTrendCount, sorting and drill-down all read whichever list is
    /// active.
    /// </summary>
    public class OfficeSummaryViewModel : BaseTileViewModel
    {
        #region Variables

            /// <summary>
            /// Number of rows in the active list whose TrendGeometry is 0, not counting the average
            /// row; written by SetTrendCount.
            /// </summary>
            private int _yellowTrendCound;
            private int _greenTrendcount;
            private int _redTrendCount;
            /// <summary>
            /// Largest OffSummaryTotalKpimeasureAffected in the active list, with an all-null
            /// result taken as 0.
            /// </summary>
            private int _maxNumKpiGraphValue;
            private RelayCommand _toggleDetailsCommand;
            private RelayCommand _navigateToUrlLinkCommand;
            /// <summary>
            /// Each of these lists is replaced rather than edited when data arrives or a score sort
            /// is applied. The exceptions are Reset before replacement and the in-place removal of
            /// the average row.
            /// </summary>
            private SpecialisedObservableCollection<OfficeCustomerFleetMatrix> _officeSummaryList;
            private SpecialisedObservableCollection<OfficeCustomerFleetMatrix> _customerSummaryList;
            private SpecialisedObservableCollection<OfficeCustomerFleetMatrix> _keyCustomerSummaryList;
            private bool _showSummary;
            /// <summary>
            /// One day after the first row's LastDataRefreshDate, taken from the office list, or
            /// else from the customer list.
            /// </summary>
            private DateTime? _lastRefreshedDate;
            private List<FPHistoricDateDetails> _monthList;
            private FPHistoricDateDetails _selectedMonth;
            private bool _isOfficeSummaryView;
            private bool _isCustomerSummaryView;
            private bool _isKeyCustomerummaryView;
            /// <summary>
            /// Year of LastRefreshedDate, or null when no refresh date was found.
            /// </summary>
            private int? targetYear;
            /// <summary>
            /// Entries in the active list minus one, to leave out the average row; see
            /// SetHeaderCount.
            /// </summary>
            private int _count;
            /// <summary>
            /// Callback supplied by the owner. It is invoked by ToggleDetailsCommand and after a
            /// row is picked for drill-down.
            /// </summary>
            private Action _toggleDetails;
            /// <summary>
            /// Created on the first load and reused for every request. Its filters are reset on
            /// each call to SetInputParameter.
            /// </summary>
            private FleetPerformanceRequestparameter _requestparameter;
            /// <summary>
            /// Shared details view model. After each load it receives the raw rows, and on
            /// drill-down it receives the picked row.
            /// </summary>
            private OfficeSummaryDetailsViewModel _officeSummaryDetails;
            private List<RedEventTriggerSummary> _redEventTrendDetails;
            private RelayCommand<object>    _toggleOfficeCustomerViewCommand;
            private RelayCommand<VGridView>         _onCoulmnSortingChangeCommand;
            private RelayCommand<OfficeCustomerFleetMatrix> _navigateToKPIDetailsBySelectedItem;
        #endregion Variables


        #region PropertyDeclaration
        public int YellowTrendCount
        {
            get { return _yellowTrendCound; }
            set { Set(() => YellowTrendCount, ref _yellowTrendCound, value); }
        }

        public int GreenTrendCount
        {
            get { return _greenTrendcount; }
            set { Set(() => GreenTrendCount, ref _greenTrendcount, value); }
        }

        public int RedTrendCount
        {
            get { return _redTrendCount; }
            set { Set(() => RedTrendCount, ref _redTrendCount, value); }
        }

        public int MaxNumKpiGraphValue
        {
            get { return _maxNumKpiGraphValue; }
            set { Set(() => MaxNumKpiGraphValue, ref _maxNumKpiGraphValue, value); }
        }

        public RelayCommand ToggleDetailsCommand
        {
            // Built on first access around the callback given to the constructor; Cleanup drops
            // the cached command.
            get { return _toggleDetailsCommand ?? (_toggleDetailsCommand = new RelayCommand(_toggleDetails)); }
        }

        public RelayCommand NavigateToUrlLinkCommand
        {
            get { return _navigateToUrlLinkCommand ?? (_navigateToUrlLinkCommand = new RelayCommand(NavigateToUrlLink)); }
        }

        public SpecialisedObservableCollection<OfficeCustomerFleetMatrix> OfficeSummaryList
        {
            get { return _officeSummaryList; }
            set { Set(() => OfficeSummaryList, ref _officeSummaryList, value); }
        }

        public SpecialisedObservableCollection<OfficeCustomerFleetMatrix> CustomerSummaryList
        {
            get { return _customerSummaryList; }
            set { Set(() => CustomerSummaryList, ref _customerSummaryList, value); }
        }

        public SpecialisedObservableCollection<OfficeCustomerFleetMatrix> KeyCustomerSummaryList
        {
            get { return _keyCustomerSummaryList; }
            set { Set(() => KeyCustomerSummaryList, ref _keyCustomerSummaryList, value); }
        }

        public bool ShowSumary
        {
            get { return _showSummary; }
            set { Set(() => ShowSumary, ref _showSummary, value); }
        }

        public DateTime? LastRefreshedDate
        {
            get { return _lastRefreshedDate; }
            set { Set(() => LastRefreshedDate, ref _lastRefreshedDate, value); }
        }

        public List<FPHistoricDateDetails> MonthList
        {
            get { return _monthList; }
            set { Set(() => MonthList, ref _monthList, value); }
        }

        /// <summary>
        /// Bound month choice. Going through this setter reloads the data, while code that writes
        /// _selectedMonth directly only notifies.
        /// </summary>
        public FPHistoricDateDetails SelectedMonth
        {
            get { return _selectedMonth; }
            set
            {
                // Set returns true only when the value changes, so picking the same month again
                // does not reload. A new month rebuilds the request and reloads all three lists.
                if (Set(() => SelectedMonth, ref _selectedMonth, value))
                    SetInputParameter();
            }
        }

        public bool IsOfficeSummaryView
        {
            get { return _isOfficeSummaryView; }
            set { Set(() => IsOfficeSummaryView, ref _isOfficeSummaryView, value); }
        }

        public bool IsCustomerSummaryView
        {
            get { return _isCustomerSummaryView; }
            set { Set(() => IsCustomerSummaryView, ref _isCustomerSummaryView, value); }
        }

        public bool IsKeyCustomerSummaryView
        {
            get { return _isKeyCustomerummaryView; }
            set { Set(() => IsKeyCustomerSummaryView, ref _isKeyCustomerummaryView, value); }
        }

        public int? TargetYear
        {
            get { return targetYear; }
            set { Set(() => TargetYear, ref targetYear, value); }
        }

        public int Count
        {
            get { return _count; }
            set { Set(() => Count, ref _count, value); }
        }

        public List<RedEventTriggerSummary> RedEventTrendDetails
        {
            get { return _redEventTrendDetails; }
            set { Set(() => RedEventTrendDetails, ref _redEventTrendDetails, value); }
        }

        /// <summary>
        /// The bound parameter must be a boxed OfficeCustomerViewType; anything else is ignored.
        /// </summary>
        public RelayCommand<object> ToggleOfficeCustomerViewCommand
        {
            get { return _toggleOfficeCustomerViewCommand ?? (_toggleOfficeCustomerViewCommand = new RelayCommand<object>(SwitchOfficeCustomerView)); }
        }

        /// <summary>
        /// Receives the grid after a sort change, so the average row can be re-placed or removed.
        /// </summary>
        public RelayCommand<VGridView> OnCoulmnSortingChangeCommand
        {
            get { return _onCoulmnSortingChangeCommand ?? (_onCoulmnSortingChangeCommand = new RelayCommand<VGridView>(OnSortColumnChange)); }
        }

        /// <summary>
        /// Drill-down from a picked row into the details view for whichever list is active.
        /// </summary>
        public RelayCommand<OfficeCustomerFleetMatrix> NavigateToKPIDetailsBySelectedItem
        {
            get { return _navigateToKPIDetailsBySelectedItem ?? (_navigateToKPIDetailsBySelectedItem = new RelayCommand<OfficeCustomerFleetMatrix>(NavigateToFPKpiDetails)); }
        }

        #endregion Props

        /// <summary>
        /// Stores the callback and the shared details view model, selects the office list, and
        /// starts loading months and red-event trends. It then subscribes to the refresh message.
        /// </summary>
        public OfficeSummaryViewModel(INavigationContext context,
            OfficeSummaryDetailsViewModel summaryDetailsViewModel, Action toggleDetails) : base(context)
        {
            this._toggleDetails = toggleDetails;
            this._isOfficeSummaryView = true;
            this._officeSummaryDetails = summaryDetailsViewModel;
            // IsOfficeSummaryView was assigned through its field, so bindings are notified here.
            RaisePropertyChanged(() => IsOfficeSummaryView);
            // Neither task is awaited. The constructor returns while both loads run, and each load
            // sets its property when it completes.
            Task _getMonthListTask = GetMonthList();
            Task _getRedEventTrendDetailsTask = GetRedEventTrendValues();
            // Any true bool sent with this token reloads the data through OnRefresh; Cleanup
            // removes the registration.
            Messenger.Default.Register<bool>(this, "SSDashboardTechnicalManagerOnRefresh", OnRefresh);
        }


        /// <summary>
        /// Only forwards to the base; it does not reload the lists.
        /// </summary>
        public override void Refresh(object parameter)
        {
            base.Refresh(parameter);
        }

        /// <summary>
        /// Fetches red-event trend rows. A cancelled request is swallowed and, like an empty
        /// result, leaves RedEventTrendDetails null. Exceptions other than cancellation are not
        /// caught here.
        /// </summary>
        private async Task GetRedEventTrendValues()
        {
            // Paired with RemoveIsBusy in the finally block, so the busy indicator is released
            // even on cancellation or failure.
            AddIsBusy();
            List<RedEventTriggerSummary> trendVessel = null;
            try
            {
                // ConfigureAwait(true) resumes on the captured context, so the property set below
                // raises its change notification there.
                trendVessel = await VMService.DataService.SSTechnicalManagerDashboardService.GetRedEventSummaryDetails(CreateCurrentCancelationToken()).ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (trendVessel != null && trendVessel.Any())
            {
                RedEventTrendDetails = trendVessel;
            }
            else
            {
                RedEventTrendDetails = null;
            }
        }

        private async Task GetMonthList()
        {
            // Starts as an empty list, so a cancelled request falls through to the else branch
            // below.
            List<FPHistoricDateDetails> monthList = new List<FPHistoricDateDetails>();
            AddIsBusy();
            try
            {
                monthList = await VMService.DataService.SSTechnicalManagerDashboardService.GetHistoricDateDetails(1, CreateCurrentCancelationToken()).ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (monthList != null && monthList.Any())
            {
                MonthList = new List<FPHistoricDateDetails>(monthList);
                // Writes the field and raises the change by hand instead of using the setter, so
                // choosing the default month does not start a data load here.
                _selectedMonth = MonthList.First();
                RaisePropertyChanged(() => SelectedMonth);
            }
            else
            {
                MonthList = null;
                // Goes through the setter, which reloads only if a month had been selected before;
                // from a null start, Set reports no change.
                SelectedMonth = null;
            }
        }

        /// <summary>
        /// Rebuilds the single request object with CustomerId, OfficeId, FleetId and UserId null,
        /// ReportOutputType 0, and the selected month's MonthDate (null when no month is chosen),
        /// then loads. Being async void, it cannot be awaited by callers and returns to them when
        /// GetData first yields.
        /// </summary>
        private async void SetInputParameter()
        {
            if (_requestparameter == null)
            {
                _requestparameter = new FleetPerformanceRequestparameter();
            }

            _requestparameter.CustomerId = null;
            _requestparameter.OfficeId = null;
            _requestparameter.FleetId = null;
            _requestparameter.UserId = null;
            _requestparameter.ReportOutputType = 0;
            _requestparameter.SelectedMonth = (SelectedMonth != null && SelectedMonth.MonthDate != null) ? SelectedMonth.MonthDate : null;

            await GetData().ConfigureAwait(true);
        }

        /// <summary>
        /// Loads all rows for the current request and rebuilds the three lists. A cancelled or
        /// empty result takes the else branch, which clears the details view and all three lists.
        /// On data, the refresh date, target year, header count and trend counts are derived after
        /// the lists are assigned, because the last two read the active list.
        /// </summary>
        private async Task GetData()
        {
            List<OfficeCustomerFleetMatrix> fpDashboardAllDataResult = new List<OfficeCustomerFleetMatrix>();

            AddIsBusy();
            try
            {
                fpDashboardAllDataResult = await VMService.DataService.SSTechnicalManagerDashboardService.GetFPDashboardAllData(_requestparameter, CreateCurrentCancelationToken()).ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
         
            if (fpDashboardAllDataResult != null && fpDashboardAllDataResult.Any())
            {
                // Old lists are reset and nulled before new ones are assigned.
                ClearData();
                List<OfficeCustomerFleetMatrix> officeList = GetAverageScoreRecordInsertedOfficeList(fpDashboardAllDataResult);
                List<OfficeCustomerFleetMatrix> customerList = GetAverageScoreRecordInsertedCustomerList(fpDashboardAllDataResult);
                List<OfficeCustomerFleetMatrix> keyCustomerList = GetAverageScoreRecordInsertedKeyCustomerList(fpDashboardAllDataResult);
                // The average row was appended after the real rows, and OrderBy is stable. So it
                // lands among them by its score, after any real row with the same score; rows with
                // a null score sort first.
                OfficeSummaryList = new SpecialisedObservableCollection<OfficeCustomerFleetMatrix>(NavigationContext,
                    officeList.OrderBy(y => y.OffSummaryMonthlyScore).ToList());
                CustomerSummaryList = new SpecialisedObservableCollection<OfficeCustomerFleetMatrix>(NavigationContext,
                    customerList.OrderBy(y => y.OffSummaryMonthlyScore).ToList());
                KeyCustomerSummaryList = new SpecialisedObservableCollection<OfficeCustomerFleetMatrix>(NavigationContext,
                    keyCustomerList.OrderBy(y => y.OffSummaryMonthlyScore).ToList());
                // If the first office row has a LastDataRefreshDate, the day after it is used. If
                // the office list is empty or its first row has no date, the first customer row is
                // tried, otherwise the result is null. The key-customer list is not consulted.
                LastRefreshedDate = (OfficeSummaryList != null && OfficeSummaryList.Any() && OfficeSummaryList.FirstOrDefault().LastDataRefreshDate != null)
                    ? OfficeSummaryList.FirstOrDefault().LastDataRefreshDate.Value.AddDays(1) : ((CustomerSummaryList != null && CustomerSummaryList.Any() && CustomerSummaryList.FirstOrDefault().LastDataRefreshDate != null) ?
                    CustomerSummaryList.FirstOrDefault().LastDataRefreshDate.Value.AddDays(1) : (DateTime?)null);
                TargetYear = (LastRefreshedDate != null) ? LastRefreshedDate.Value.Year : (int?)null;
                SetHeaderCount();
                SetTrendCount();

                // The details view receives the selected month (or an empty FPHistoricDateDetails
                // when none is chosen) and the full unsplit result, including rows of every
                // GroupTypeId.
                Dictionary<string, object> details = new Dictionary<string, object> {
                    {"ViewAsAtDate",SelectedMonth != null ? SelectedMonth : new FPHistoricDateDetails()},
                    {"KpiDetails",fpDashboardAllDataResult }
                  };

                if (_officeSummaryDetails != null)
                {
                    _officeSummaryDetails.RefreshUIWithDetails(details);
                }
            }
            else
            {
                // Reached on an empty or cancelled load; the details view is told there is nothing
                // to show before the lists are cleared.
                _officeSummaryDetails.RefreshUIWithDetails(null);
                ClearData();
            }
        }

        /// <summary>
        /// Public entry that builds the same three lists, refresh date, year and counts from rows
        /// supplied by a caller. It neither calls the service nor updates the details view model.
        /// Null or empty input clears all three lists.
        /// </summary>
        public void RefreshData(List<OfficeCustomerFleetMatrix> DataList)
        {
            if (DataList != null && DataList.Any())
            {
                ClearData();
                List<OfficeCustomerFleetMatrix> officeList = GetAverageScoreRecordInsertedOfficeList(DataList);
                List<OfficeCustomerFleetMatrix> customerList = GetAverageScoreRecordInsertedCustomerList(DataList);
                List<OfficeCustomerFleetMatrix> keyCustomerList = GetAverageScoreRecordInsertedKeyCustomerList(DataList);
                OfficeSummaryList = new SpecialisedObservableCollection<OfficeCustomerFleetMatrix>(NavigationContext,
                    officeList.OrderBy(y => y.OffSummaryMonthlyScore).ToList());
                CustomerSummaryList = new SpecialisedObservableCollection<OfficeCustomerFleetMatrix>(NavigationContext,
                    customerList.OrderBy(y => y.OffSummaryMonthlyScore).ToList());
                KeyCustomerSummaryList = new SpecialisedObservableCollection<OfficeCustomerFleetMatrix>(NavigationContext,
                    keyCustomerList.OrderBy(y => y.OffSummaryMonthlyScore).ToList());
                LastRefreshedDate = (OfficeSummaryList != null && OfficeSummaryList.Any() && OfficeSummaryList.FirstOrDefault().LastDataRefreshDate != null)
                    ? OfficeSummaryList.FirstOrDefault().LastDataRefreshDate.Value.AddDays(1) : ((CustomerSummaryList != null && CustomerSummaryList.Any() && CustomerSummaryList.FirstOrDefault().LastDataRefreshDate != null) ?
                    CustomerSummaryList.FirstOrDefault().LastDataRefreshDate.Value.AddDays(1) : (DateTime?)null);
                TargetYear = (LastRefreshedDate != null) ? LastRefreshedDate.Value.Year : (int?)null;
                SetHeaderCount();
                SetTrendCount();
            }
            else
            {
                ClearData();
            }
        }

        /// <summary>
        /// Keeps the GroupTypeId 1 rows ordered by OffSummaryRank and averages their monthly score,
        /// twelve-month score and target, with nulls counted as 0. It drops earlier average rows
        /// and appends one new average row. Example with monthly scores 70, 80 and 90: the average
        /// is 80.00. The loop passes 70 because 80 &gt; 70, stops at 80 because 80 &gt; 80 is
        /// false, and appends the average row. The caller's ascending sort then gives 70, 80, 80
        /// (average), 90.
        /// </summary>
        private List<OfficeCustomerFleetMatrix> GetAverageScoreRecordInsertedOfficeList(List<OfficeCustomerFleetMatrix> details)
        {
            if (details != null && details.Any())
            {
                List<OfficeCustomerFleetMatrix> officeDetails = details.Where(x => x.GroupTypeId.HasValue && x.GroupTypeId.Value == 1).ToList()
                    .OrderBy(y => y.OffSummaryRank).ToList();

                // Math.Round on a decimal with no mode rounds halves to even, so an average of
                // 72.125 becomes 72.12 and 72.135 becomes 72.14.
                decimal avgMonthlyScore = officeDetails.Any() ? Math.Round(officeDetails.Select(x => x.OffSummaryMonthlyScore.GetValueOrDefault()).Average(), 2) : decimal.Zero;
                decimal avgTwelveMonthScore = officeDetails.Any() ? Math.Round(officeDetails.Select(x => x.OffSummaryTotalTwelveMonthScore.GetValueOrDefault()).Average(), 2) : decimal.Zero;
                decimal avgTarget = officeDetails.Any() ? Math.Round(officeDetails.Select(x => x.OfficeTarget.GetValueOrDefault()).Average(), 2) : decimal.Zero;

                // Sorting passes the current list, which already holds an average row, back
                // through this method; removing it here leaves only the one appended below.
                if (officeDetails.Any(x => x.IsSummaryAverageRecord))
                {
                    officeDetails.RemoveAll(x => x.IsSummaryAverageRecord);
                }

                for (var i = 0; i < officeDetails.Count; i++)
                {
                    // The loop only decides whether to append, and the new row always goes at the
                    // end. It is added as soon as one row scores at least the rounded average, or
                    // has a null score, since a lifted comparison with null is false. If every row
                    // scores 0.335, the average rounds to 0.34, no row reaches it, and nothing is
                    // appended.
                    if (!(avgMonthlyScore > officeDetails[i].OffSummaryMonthlyScore))
                    {
                        // GroupTypeId 1 lets the group filters in RefreshOfficeSummaryList keep
                        // this row. IsSummaryAverageRecord lets trend counts and removal tell it
                        // apart.
                        OfficeCustomerFleetMatrix officeRecord = new OfficeCustomerFleetMatrix()
                        {
                            OffSummaryMonthlyScore = avgMonthlyScore,
                            OffSummaryTotalTwelveMonthScore = avgTwelveMonthScore,
                            OfficeTarget = avgTarget,
                            GroupTypeId = 1,
                            IsSummaryAverageRecord = true
                        };
                        officeDetails.Add(officeRecord);
                        break;
                    }
                }
                return officeDetails;
            }
            return new List<OfficeCustomerFleetMatrix>();
        }

        /// <summary>
        /// Same steps as the office version but for GroupTypeId 3 rows, and without a target
        /// average.
        /// </summary>
        private List<OfficeCustomerFleetMatrix> GetAverageScoreRecordInsertedCustomerList (List<OfficeCustomerFleetMatrix> details)
        {
            if (details != null && details.Any())
            {
                List<OfficeCustomerFleetMatrix> customerDetails = details.Where(x => x.GroupTypeId.HasValue && x.GroupTypeId.Value == 3).ToList()
                    .OrderBy(y => y.OffSummaryRank).ToList();

                decimal avgMonthlyScore = (customerDetails != null && customerDetails.Any()) ? Math.Round(customerDetails.Select(x => x.OffSummaryMonthlyScore.GetValueOrDefault()).Average(), 2) : decimal.Zero;
                decimal avgTwelveMonthScore = (customerDetails != null && customerDetails.Any()) ? Math.Round(customerDetails.Select(x => x.OffSummaryTotalTwelveMonthScore.GetValueOrDefault()).Average(), 2) : decimal.Zero;

                if (customerDetails.Any(x => x.IsSummaryAverageRecord))
                {
                    customerDetails.RemoveAll(x => x.IsSummaryAverageRecord);
                }
                for (var i = 0; i < customerDetails.Count; i++)
                {
                    if (!(avgMonthlyScore > customerDetails[i].OffSummaryMonthlyScore))
                    {
                        OfficeCustomerFleetMatrix customerRecord = new OfficeCustomerFleetMatrix()
                        {
                            OffSummaryMonthlyScore = avgMonthlyScore,
                            OffSummaryTotalTwelveMonthScore = avgTwelveMonthScore,
                            GroupTypeId = 3,
                            IsSummaryAverageRecord = true
                        };
                        customerDetails.Add(customerRecord);
                        break;
                    }
                }
                return customerDetails;
            }
            return new List<OfficeCustomerFleetMatrix>(); ;
        }

        /// <summary>
        /// Same steps for GroupTypeId 5 rows, with three differences. Averages are computed only
        /// when such rows exist. After earlier average rows are removed, OffSummaryRank is
        /// renumbered from 1 in the current rank order. The new average row is also flagged
        /// IsKeyCustomer.
        /// </summary>
        private List<OfficeCustomerFleetMatrix> GetAverageScoreRecordInsertedKeyCustomerList(List<OfficeCustomerFleetMatrix> details)
        {
            if (details != null && details.Any())
            {
                List<OfficeCustomerFleetMatrix> KeyCustomerDetails = details
                    .Where(x => x.GroupTypeId.HasValue && x.GroupTypeId.Value == 5).ToList()
                    .OrderBy(y => y.OffSummaryRank).ToList();
                if (KeyCustomerDetails != null && KeyCustomerDetails.Any())
                {
                    decimal avgMonthlyScore = Math.Round(KeyCustomerDetails.Select(x => x.OffSummaryMonthlyScore.GetValueOrDefault()).Average(), 2);
                    decimal avgTwelveMonthScore = Math.Round(KeyCustomerDetails.Select(x => x.OffSummaryTotalTwelveMonthScore.GetValueOrDefault()).Average(), 2);

                    if (KeyCustomerDetails.Any(x => x.IsSummaryAverageRecord))
                    {
                        KeyCustomerDetails.RemoveAll(x => x.IsSummaryAverageRecord);
                    }

                    for (var i = 0; i < KeyCustomerDetails.Count; i++)
                    {
                        // Writes onto the row objects that were passed in, so ranks 4, 9 and 12
                        // become 1, 2 and 3 on those same objects.
                        KeyCustomerDetails[i].OffSummaryRank = i + 1;
                    }

                    for (var j = 0; j < KeyCustomerDetails.Count; j++)
                    {
                        if (!(avgMonthlyScore > KeyCustomerDetails[j].OffSummaryMonthlyScore))
                        {
                            OfficeCustomerFleetMatrix keyCustomerRecord = new OfficeCustomerFleetMatrix()
                            {
                                OffSummaryMonthlyScore = avgMonthlyScore,
                                OffSummaryTotalTwelveMonthScore = avgTwelveMonthScore,
                                GroupTypeId = 5,
                                IsKeyCustomer = true,
                                IsSummaryAverageRecord = true
                            };
                            KeyCustomerDetails.Add(keyCustomerRecord);
                            break;
                        }
                    }
                }
                return KeyCustomerDetails;           
            }
            return new List<OfficeCustomerFleetMatrix>(); ;
        }

        /// <summary>
        /// Handles a grid sort change using only the first sort descriptor. Sorting by either score
        /// column rebuilds the active list with a fresh average row, in the chosen direction. Any
        /// other column, or a null first entry, removes the average row from the active list
        /// instead. When there are no descriptors, nothing changes.
        /// </summary>
        private void OnSortColumnChange(VGridView obj)
        {
            if (obj.SortDescriptors != null && obj.SortDescriptors.Any())
            {
                // FirstOrDefault on a non-empty collection yields null only when that entry is
                // null, which leads to the outer else branch.
                var sortDescriptor = (ColumnSortDescriptor)obj.SortDescriptors.FirstOrDefault();
                if (sortDescriptor != null)
                {
                    if (sortDescriptor.Column != null)
                    {
                        // These strings match the OfficeCustomerFleetMatrix property names bound
                        // to the score columns.
                        if (sortDescriptor.Column.SortMemberPath == "OffSummaryMonthlyScore" || sortDescriptor.Column.SortMemberPath == "OffSummaryTotalTwelveMonthScore")
                        {
                            if (IsOfficeSummaryView)
                            {
                                RefreshOfficeSummaryList(sortDescriptor);
                            }
                            else if (IsCustomerSummaryView)
                            {
                                RefreshCustomerSummaryList(sortDescriptor);
                            }
                            else if (IsKeyCustomerSummaryView)
                            {
                                RefreshKeyCustomerSummaryList(sortDescriptor);
                            }
                        }
                        else
                        {
                            // Sorting by a column other than a score drops the average row, since
                            // its position only has meaning in score order.
                            if (IsOfficeSummaryView)
                            {
                                if (OfficeSummaryList != null && OfficeSummaryList.Any())
                                {
                                    RemoveAverageOfficeSummaryRecord();
                                }
                            }
                            else if (IsCustomerSummaryView)
                            {
                                if (CustomerSummaryList != null && CustomerSummaryList.Any())
                                {
                                    RemoveAverageCustomerSummaryRecord();
                                }
                            }
                            else if (IsKeyCustomerSummaryView)
                            {
                                if (KeyCustomerSummaryList != null && KeyCustomerSummaryList.Any())
                                {
                                    RemoveAverageKeyCustomerSummaryRecord();
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (IsOfficeSummaryView)
                    {
                        if (OfficeSummaryList != null && OfficeSummaryList.Any())
                        {
                            RemoveAverageOfficeSummaryRecord();
                        }
                    }
                    else if (IsCustomerSummaryView)
                    {
                        if (CustomerSummaryList != null && CustomerSummaryList.Any())
                        {
                            RemoveAverageCustomerSummaryRecord();
                        }
                    }
                    else if (IsKeyCustomerSummaryView)
                    {
                        if (KeyCustomerSummaryList != null && KeyCustomerSummaryList.Any())
                        {
                            RemoveAverageKeyCustomerSummaryRecord();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds OfficeSummaryList from its own rows, replacing the old average row with a
        /// recomputed one, then orders by the sorted score column and direction. Descending monthly
        /// order turns 70, 80, 80 (average), 90 into 90, 80, 80 (average), 70, because ties keep
        /// their source order.
        /// </summary>
        private void RefreshOfficeSummaryList(ColumnSortDescriptor sortDescriptor)
        {
            // Read before ClearOfficeSummarylist nulls the property; a null list yields an empty
            // rebuilt list.
            List<OfficeCustomerFleetMatrix> officeDetails = GetAverageScoreRecordInsertedOfficeList(OfficeSummaryList != null ? OfficeSummaryList.ToList() : null);
            ClearOfficeSummarylist();
            ListSortDirection sortDirection = sortDescriptor.SortDirection;
            if (sortDescriptor.Column.SortMemberPath == "OffSummaryMonthlyScore")
            {
                if (sortDirection == ListSortDirection.Ascending)
                {
                    // The GroupTypeId filter keeps the average row, which carries the same group
                    // value.
                    OfficeSummaryList = new SpecialisedObservableCollection<OfficeCustomerFleetMatrix>(NavigationContext,
                        officeDetails.Where(x => x.GroupTypeId.HasValue && x.GroupTypeId.Value == 1)
                            .ToList().OrderBy(y => y.OffSummaryMonthlyScore).ToList());
                }
                else
                {
                    OfficeSummaryList = new SpecialisedObservableCollection<OfficeCustomerFleetMatrix>(NavigationContext,
                        officeDetails.Where(x => x.GroupTypeId.HasValue && x.GroupTypeId.Value == 1)
                            .ToList().OrderByDescending(y => y.OffSummaryMonthlyScore).ToList());
                }
            }
            else
            {
                if (sortDirection == ListSortDirection.Ascending)
                {
                    OfficeSummaryList = new SpecialisedObservableCollection<OfficeCustomerFleetMatrix>(NavigationContext,
                        officeDetails.Where(x => x.GroupTypeId.HasValue && x.GroupTypeId.Value == 1)
                            .ToList().OrderBy(y => y.OffSummaryTotalTwelveMonthScore).ToList());
                }
                else
                {
                    OfficeSummaryList = new SpecialisedObservableCollection<OfficeCustomerFleetMatrix>(NavigationContext,
                        officeDetails.Where(x => x.GroupTypeId.HasValue && x.GroupTypeId.Value == 1)
                            .ToList().OrderByDescending(y => y.OffSummaryTotalTwelveMonthScore).ToList());
                }
            }
        }

        /// <summary>
        /// Customer counterpart of RefreshOfficeSummaryList, working on GroupTypeId 3 rows.
        /// </summary>
        private void RefreshCustomerSummaryList(ColumnSortDescriptor sortDescriptor)
        {
            List<OfficeCustomerFleetMatrix> customerList = GetAverageScoreRecordInsertedCustomerList(CustomerSummaryList != null ? CustomerSummaryList.ToList() : null);
            ClearCustomerSummaryList();
            ListSortDirection sortDirection = sortDescriptor.SortDirection;
            if (sortDescriptor.Column.SortMemberPath == "OffSummaryMonthlyScore")
            {
                if (sortDirection == ListSortDirection.Ascending)
                {
                    CustomerSummaryList = new SpecialisedObservableCollection<OfficeCustomerFleetMatrix>(NavigationContext,
                        customerList.Where(x => x.GroupTypeId.HasValue && x.GroupTypeId.Value == 3)
                            .ToList().OrderBy(y => y.OffSummaryMonthlyScore).ToList());
                }
                else
                {
                    CustomerSummaryList = new SpecialisedObservableCollection<OfficeCustomerFleetMatrix>(NavigationContext,
                        customerList.Where(x => x.GroupTypeId.HasValue && x.GroupTypeId.Value == 3)
                            .ToList().OrderByDescending(y => y.OffSummaryMonthlyScore).ToList());
                }
            }
            else
            {
                if (sortDirection == ListSortDirection.Ascending)
                {
                    CustomerSummaryList = new SpecialisedObservableCollection<OfficeCustomerFleetMatrix>(NavigationContext,
                        customerList.Where(x => x.GroupTypeId.HasValue && x.GroupTypeId.Value == 3)
                            .ToList().OrderBy(y => y.OffSummaryTotalTwelveMonthScore).ToList());
                }
                else
                {
                    CustomerSummaryList = new SpecialisedObservableCollection<OfficeCustomerFleetMatrix>(NavigationContext,
                        customerList.Where(x => x.GroupTypeId.HasValue && x.GroupTypeId.Value == 3)
                            .ToList().OrderByDescending(y => y.OffSummaryTotalTwelveMonthScore).ToList());
                }
            }
        }

        /// <summary>
        /// Key-customer counterpart, working on GroupTypeId 5 rows. Reusing
        /// GetAverageScoreRecordInsertedKeyCustomerList also renumbers OffSummaryRank in its
        /// current order.
        /// </summary>
        private void RefreshKeyCustomerSummaryList(ColumnSortDescriptor sortDescriptor)
        {
            List<OfficeCustomerFleetMatrix> keyCustomerList = GetAverageScoreRecordInsertedKeyCustomerList(KeyCustomerSummaryList != null ? KeyCustomerSummaryList.ToList() : null);
            ClearKeyCustomerSummaryList();
            ListSortDirection sortDirection = sortDescriptor.SortDirection;

            if (sortDescriptor.Column.SortMemberPath == "OffSummaryMonthlyScore")
            {
                if (sortDirection == ListSortDirection.Ascending)
                {
                    KeyCustomerSummaryList = new SpecialisedObservableCollection<OfficeCustomerFleetMatrix>(NavigationContext,
                        keyCustomerList.Where(x => x.GroupTypeId.HasValue && x.GroupTypeId.Value == 5)
                            .ToList().OrderBy(y => y.OffSummaryMonthlyScore).ToList()); 
                }
                else
                {
                    KeyCustomerSummaryList = new SpecialisedObservableCollection<OfficeCustomerFleetMatrix>(NavigationContext,
                        keyCustomerList.Where(x => x.GroupTypeId.HasValue && x.GroupTypeId.Value == 5)
                            .ToList().OrderByDescending(y => y.OffSummaryMonthlyScore).ToList()); 
                }
            }
            else
            {
                if (sortDirection == ListSortDirection.Ascending)
                {
                    KeyCustomerSummaryList = new SpecialisedObservableCollection<OfficeCustomerFleetMatrix>(NavigationContext,
                        keyCustomerList.Where(x => x.GroupTypeId.HasValue && x.GroupTypeId.Value == 5)
                            .ToList().OrderBy(y => y.OffSummaryTotalTwelveMonthScore).ToList()); 
                }
                else
                {
                    KeyCustomerSummaryList = new SpecialisedObservableCollection<OfficeCustomerFleetMatrix>(NavigationContext,
                        keyCustomerList.Where(x => x.GroupTypeId.HasValue && x.GroupTypeId.Value == 5)
                            .ToList().OrderByDescending(y => y.OffSummaryTotalTwelveMonthScore).ToList());
                }
            }
        }

        /// <summary>
        /// Removes the average row from the live collection in place, then raises a change for the
        /// property so bindings refresh.
        /// </summary>
        private void RemoveAverageOfficeSummaryRecord()
        {
            DeleteOfficeAveragreReocrd(OfficeSummaryList.ToList());
            RaisePropertyChanged(() => OfficeSummaryList);
        }

        private void RemoveAverageCustomerSummaryRecord()
        {
            DeleteCustomerAverageRecord(CustomerSummaryList.ToList());
            RaisePropertyChanged(() => CustomerSummaryList);
        }

        private void RemoveAverageKeyCustomerSummaryRecord()
        {
            DeleteKeyCustomerAverageRecord(KeyCustomerSummaryList.ToList());
            RaisePropertyChanged(() => KeyCustomerSummaryList);
        }

        /// <summary>
        /// Walks the copied list it is given, so removing from OfficeSummaryList during the loop
        /// does not disturb the enumeration. Every row flagged as an average is removed.
        /// </summary>
        private void DeleteOfficeAveragreReocrd (List<OfficeCustomerFleetMatrix> list)
        {
            foreach (var item in list)
            {
                if (item.IsSummaryAverageRecord)
                {
                    OfficeSummaryList.Remove(item);
                }
            }
        }

        /// <summary>
        /// Customer counterpart; it must be given a copy of CustomerSummaryList for the same
        /// reason.
        /// </summary>
        private void DeleteCustomerAverageRecord (List<OfficeCustomerFleetMatrix> list)
        {
            foreach (var item in list)
            {
                if (item.IsSummaryAverageRecord)
                {
                    CustomerSummaryList.Remove(item);
                }
            }
        }

        /// <summary>
        /// Key-customer counterpart; it must be given a copy of KeyCustomerSummaryList.
        /// </summary>
        private void DeleteKeyCustomerAverageRecord(List<OfficeCustomerFleetMatrix> list)
        {
            foreach (var item in list)
            {
                if (item.IsSummaryAverageRecord)
                {
                    KeyCustomerSummaryList.Remove(item);
                }
            }
        }


        /// <summary>
        /// Resets and nulls all three lists; bindings see null until new lists are assigned.
        /// </summary>
        private void ClearData()
        {
            ClearOfficeSummarylist();
            ClearCustomerSummaryList();
            ClearKeyCustomerSummaryList();
        }

        /// <summary>
        /// Reset runs on the old collection before it is dropped, and Set then raises a change for
        /// the null value.
        /// </summary>
        private void ClearOfficeSummarylist()
        {
            if (OfficeSummaryList != null)
            {
                OfficeSummaryList.Reset();
                OfficeSummaryList = null;
            }
        }

        private void ClearCustomerSummaryList()
        {
            if (CustomerSummaryList != null)
            {
                CustomerSummaryList.Reset();
                CustomerSummaryList = null;
            }
        }

        private void ClearKeyCustomerSummaryList()
        {
            if (KeyCustomerSummaryList != null)
            {
                KeyCustomerSummaryList.Reset();
                KeyCustomerSummaryList = null;
            }
        }

        /// <summary>
        /// Sets one of the three flags from the enum value, then recomputes trend counts and the
        /// header count for the newly active list. An enum value matching none of the three leaves
        /// all flags false.
        /// </summary>
        private void SwitchOfficeCustomerView(object selectedView)
        {
            if (selectedView != null && selectedView is Enumeration.OfficeCustomerViewType)
            {
                var tempendum = (Enumeration.OfficeCustomerViewType)selectedView;
                IsOfficeSummaryView = (tempendum == Enumeration.OfficeCustomerViewType.Office);
                IsCustomerSummaryView = (tempendum == Enumeration.OfficeCustomerViewType.Client);
                IsKeyCustomerSummaryView = (tempendum == Enumeration.OfficeCustomerViewType.KeyCustomer);
                SetTrendCount();
                SetHeaderCount();
            }
        }

        /// <summary>
        /// Flags are tested in the order office, customer, key customer. A list of 13 entries, 12
        /// offices plus the average row, gives 12. The result is 0 when no flag is set or the
        /// active list is null or empty.
        /// </summary>
        private void SetHeaderCount()
        {
            Count = (IsOfficeSummaryView && OfficeSummaryList != null && OfficeSummaryList.Any()) ?
                OfficeSummaryList.Count() - 1 : (IsCustomerSummaryView && CustomerSummaryList != null && CustomerSummaryList.Any()) ?
                CustomerSummaryList.Count() - 1 : (IsKeyCustomerSummaryView && KeyCustomerSummaryList != null && KeyCustomerSummaryList.Any()) ?
                KeyCustomerSummaryList.Count() - 1 : 0;

        }

        /// <summary>
        /// Updates MaxNumKpiGraphValue and the counts of TrendGeometry -1, 0 and 1 for the active
        /// list, skipping average rows. If the active list is null or empty, the previous values
        /// are kept.
        /// </summary>
        private void SetTrendCount()
        {
            if (IsOfficeSummaryView)
            {
                if (OfficeSummaryList != null && OfficeSummaryList.Any())
                {
                    // Max over nullable values ignores nulls, and GetValueOrDefault turns an
                    // all-null result into 0.
                    MaxNumKpiGraphValue = OfficeSummaryList.Max(x => x.OffSummaryTotalKpimeasureAffected).GetValueOrDefault();
                    RedTrendCount = OfficeSummaryList.Count(x => x.TrendGeometry == -1 && x.IsSummaryAverageRecord == false);
                    YellowTrendCount = OfficeSummaryList.Count(x => x.TrendGeometry == 0 && x.IsSummaryAverageRecord == false);
                    GreenTrendCount = OfficeSummaryList.Count(x => x.TrendGeometry == 1 && x.IsSummaryAverageRecord == false);
                }
            }
            else if (IsCustomerSummaryView)
            {
                if (CustomerSummaryList != null && CustomerSummaryList.Any())
                {
                    MaxNumKpiGraphValue = CustomerSummaryList.Max(x => x.OffSummaryTotalKpimeasureAffected).GetValueOrDefault();
                    RedTrendCount = CustomerSummaryList.Count(x => x.TrendGeometry == -1 && x.IsSummaryAverageRecord == false);
                    YellowTrendCount = CustomerSummaryList.Count(x => x.TrendGeometry == 0 && x.IsSummaryAverageRecord == false);
                    GreenTrendCount = CustomerSummaryList.Count(x => x.TrendGeometry == 1 && x.IsSummaryAverageRecord == false);
                }
            }
            else if (IsKeyCustomerSummaryView)
            {
                if (KeyCustomerSummaryList != null && KeyCustomerSummaryList.Any())
                {
                    MaxNumKpiGraphValue = KeyCustomerSummaryList.Max(x => x.OffSummaryTotalKpimeasureAffected).GetValueOrDefault();
                    RedTrendCount = KeyCustomerSummaryList.Count(x => x.TrendGeometry == -1 && x.IsSummaryAverageRecord == false);
                    YellowTrendCount = KeyCustomerSummaryList.Count(x => x.TrendGeometry == 0 && x.IsSummaryAverageRecord == false);
                    GreenTrendCount = KeyCustomerSummaryList.Count(x => x.TrendGeometry == 1 && x.IsSummaryAverageRecord == false);
                }
            }
        }

        /// <summary>
        /// Handler for the refresh message; false is ignored. It resets to the first month through
        /// the field rather than the setter, then calls SetInputParameter once. That way exactly
        /// one reload runs, whether or not the month changed.
        /// </summary>
        private void OnRefresh(bool isRefresh)
        {
            if (isRefresh)
            {
                if (MonthList != null && MonthList.Any())
                {
                    _selectedMonth = MonthList.First();
                    RaisePropertyChanged(() => SelectedMonth);
                }

                SetInputParameter();
            }
        }

        /// <summary>
        /// Opens the fleet performance instruction document dialog through the module navigation
        /// service.
        /// </summary>
        private void NavigateToUrlLink()
        {
            VMService.ModuleNavigationService.SSTechnicalManagerDashboardNavigation.NavigateFleetPerformanceInstructionDocumentDialogView(NavigationContext);
        }

        /// <summary>
        /// Tells the shared details view model which tab and row to show, then invokes the toggle
        /// callback. Each branch checks its own flag, so with the exclusive flags set by
        /// SwitchOfficeCustomerView only one branch runs. A null row does nothing.
        /// </summary>
        private void NavigateToFPKpiDetails(OfficeCustomerFleetMatrix selectedItem)
        {
            if (selectedItem != null)
            {
                if (_officeSummaryDetails != null && IsOfficeSummaryView)
                {
                    _officeSummaryDetails.IsOfficeView = true;//need to mention for going to Office Tab
                    _officeSummaryDetails.SelectedOfficeItem = selectedItem;
                    _toggleDetails();
                }
                if (_officeSummaryDetails != null && IsCustomerSummaryView)
                {
                    _officeSummaryDetails.IsCustomerView = true;//need to mention for going to Customer Tab
                    _officeSummaryDetails.SelectedCustomer = selectedItem;
                    _toggleDetails();
                }
                if (_officeSummaryDetails != null && IsKeyCustomerSummaryView)
                {
                    _officeSummaryDetails.IsKeyCustomerView = true;//need to mention for going to KeyCustomer Tab
                    _officeSummaryDetails.SelectedKeyCustomer = selectedItem;
                    _toggleDetails();
                }
            }
        }

        /// <summary>
        /// Unregisters the refresh handler first, so a later message cannot start a reload. It then
        /// clears and drops the lists, the month list and the trend details, drops the cached
        /// commands and the callback, and finally calls base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "SSDashboardTechnicalManagerOnRefresh", OnRefresh);
            if (_officeSummaryList != null)
            {
                // The fields are assigned directly, bypassing Set, so nulling them raises no
                // property-changed notification.
                _officeSummaryList.Clear();
                _officeSummaryList = null;
            }
            if (_customerSummaryList != null)
            {
                _customerSummaryList.Clear();
                _customerSummaryList = null;
            }

            if (_keyCustomerSummaryList != null)
            {
                _keyCustomerSummaryList.Clear();
                _keyCustomerSummaryList = null;
            }

            if (_monthList != null)
            {
                _monthList.Clear();
                _monthList = null;
            }

            if (_requestparameter != null)
            {
                _requestparameter = null;
            }
            if (_redEventTrendDetails != null)
            {
                _redEventTrendDetails.Clear();
                _redEventTrendDetails = null;
            }
            _toggleDetails = null;
            _toggleDetailsCommand = null;
            _navigateToUrlLinkCommand = null;
            _toggleOfficeCustomerViewCommand = null;
            _onCoulmnSortingChangeCommand = null;
            _navigateToKPIDetailsBySelectedItem = null;
            base.Cleanup();
        }
    }
}
