/*
 * Loads the months that have report data, picks a default range from January of the latest year to
 * the latest month, and fetches per-identifier monthly scores for the chosen range. It turns those
 * scores into one chart series per identifier plus a red group-average series. Initialise
 * registers date validations and starts GetMonthList without awaiting it. GetMonthList fills the
 * date lists and calls Search, which validates and then runs GetGraphData. GetGraphData rebuilds
 * TrendsList and, from it, OfficeList, whose checkbox callbacks switch the matching series'
 * IsVisible. GetColor must fill _colorList before GetGraphData indexes into it by series position.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Enumerations;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Model;
using EvraTo.Framework.Dashboard.SSTechnicalManager.View;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel
{
    public class HistoricTrendsComparisionGraphViewModel : BaseNavigationViewModel
    {
        #region Private Members
        /// <summary>
        /// Month dates exactly as the service returns them; _dateFromList holds the first-of-month
        /// date of each entry, in the same order.
        /// </summary>
        private List<DateTime?> _dateToList;
        private List<DateTime?> _dateFromList;
        private DateTime? _startDate;
        private DateTime? _endDate;
        private DateTime? _selectedFromDate;
        private DateTime? _selectedToDate;
        private SpecialisedObservableCollection<TrendsPlotInfoWrapper> _trendsList;
        private SpecialisedObservableCollection<SelectableCheckBoxItem> _officeList;
        private string _header;
        /// <summary>
        /// Serves as both identifier and title of the average series, as the DisplayText of its
        /// points, and as the key ClearAllSelection leaves untouched.
        /// </summary>
        private string _groupAverage = "Group Average";
        #endregion Private Members

        #region Public Members
        /// <summary>
        /// Filled by GetColor; entry i is the brush for the i-th identifier series built in
        /// GetGraphData.
        /// </summary>
        public List<System.Windows.Media.Brush> _colorList { get; set; }
        public List<DateTime?> DateToList
        {
            get => _dateToList;
            set
            {
                Set(nameof(DateToList), ref _dateToList, value);
            }
        }

        public List<DateTime?> DateFromList
        {
            get => _dateFromList;
            set
            {
                Set(nameof(DateFromList), ref _dateFromList, value);
            }
        }
        public DateTime? StartDate
        {
            get => _startDate;
            set
            {
                Set(nameof(StartDate), ref _startDate, value);
            }
        }
        public DateTime? EndDate
        {
            get => _endDate;
            set
            {
                Set(nameof(EndDate), ref _endDate, value);
            }
        }
        public DateTime? SelectedFromDate
        {
            get => _selectedFromDate;
            set
            {
                // When the value changes, Set raises the notification with the raw value, then the
                // field is replaced by the DateFromList entry with the same month and year. For
                // example, 15 Mar 2023 becomes 1 Mar 2023; with no match or a null list it becomes
                // null. No second notification is raised for the replaced value.
                if (Set(nameof(SelectedFromDate), ref _selectedFromDate, value))
                {
                    if (value != null)
                    {
                        _selectedFromDate = DateFromList?.FirstOrDefault(x => x.GetValueOrDefault().Month == value.Value.Month && x.GetValueOrDefault().Year == value.Value.Year);
                    }
                }
            }
        }
        public DateTime? SelectedToDate
        {
            get => _selectedToDate;
            set
            {
                if (Set(nameof(SelectedToDate), ref _selectedToDate, value))
                {
                    if (value != null)
                    {
                        // Same snapping as SelectedFromDate, but against DateToList, so the to
                        // date takes the service's own date for that month.
                        _selectedToDate = DateToList?.FirstOrDefault(x => x.GetValueOrDefault().Month == value.Value.Month && x.GetValueOrDefault().Year == value.Value.Year);
                    }
                }
            }
        }
        public SpecialisedObservableCollection<TrendsPlotInfoWrapper> TrendsList
        {
            get => _trendsList;
            set
            {
                Set(nameof(TrendsList), ref _trendsList, value);
            }
        }
        public SpecialisedObservableCollection<SelectableCheckBoxItem> OfficeList
        {
            get => _officeList;
            set
            {
                Set(nameof(OfficeList), ref _officeList, value);
            }
        }
        public string Header
        {
            get => _header;
            set
            {
                Set(nameof(Header), ref _header, value);
            }
        }
        private RelayCommand _clearAllCommand;
        public RelayCommand ClearAllCommand
        {
            get
            {
                // Created on first access and reused afterwards; Cleanup drops only the search
                // command.
                return _clearAllCommand ?? (_clearAllCommand = new RelayCommand(ClearAllSelection));
            }
        }
        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search));
            }
        }
        #endregion Public Members

        #region Constructor
        public HistoricTrendsComparisionGraphViewModel()
            : base("Historic Trends", "Historic Trends", new ResourceIcon("VesselChartOfAccountsGeometry"))
        {
        }
        #endregion Constructor

        #region Override Methods
        /// <summary>
        /// Only defers to the base refresh; nothing is awaited here.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            base.Refresh(parameter);
        }
        protected override void Initialise()
        {
            // A null selection gives the blank message, and an empty string means valid. If the
            // other date is null, the lifted comparison is false, so no ordering error is
            // reported.
            AddPropertyValidation(() => SelectedFromDate, () =>
            {
                if (SelectedFromDate is null)
                {
                    return "From date cannot be blank.";
                }
                else
                {
                    if (SelectedFromDate > SelectedToDate)
                    {
                        return "From date cannot be greater than to date.";
                    }
                }
                return string.Empty;
            });

            AddPropertyValidation(() => SelectedToDate, () =>
            {
                if (SelectedToDate is null)
                {
                    return "To date cannot be blank.";
                }
                else
                {
                    if (SelectedToDate < SelectedFromDate)
                    {
                        return "To date cannot be lesser than from date.";
                    }
                }
                return string.Empty;
            });
            // The task is discarded, so the header and base initialisation run before the month
            // list arrives.
            _ = GetMonthList();
            Header = $"Historic Trends Graph - {DateTime.Now.Year}";
            base.Initialise();
        }
        private async Task GetMonthList()
        {
            List<FPHistoricDateDetails> historicDateDetails = new List<FPHistoricDateDetails>();
            AddIsBusy();
            try
            {
                // A cancelled request is swallowed and leaves the empty list, which leads to the
                // else branch below.
                historicDateDetails = await VMService.DataService.SSTechnicalManagerDashboardService.GetHistoricDateDetails(Convert.ToInt32(Enumeration.ReportType.KPIReports.GetKeyValue())
                    , CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (historicDateDetails != null && historicDateDetails.Any())
            {
                // For example, a MonthDate of 31 Mar 2023 gives a DateFromList entry of 1 Mar
                // 2023.
                DateToList = historicDateDetails.Select(x => x.MonthDate).ToList();
                DateFromList = new List<DateTime?>();
                foreach (var item in DateToList)
                {
                    DateFromList.Add(new DateTime(item.GetValueOrDefault().Year, item.GetValueOrDefault().Month, 1));
                }
                // StartDate and EndDate are the earliest and latest months available, taken from
                // the two lists.
                StartDate = DateFromList.Min();
                EndDate = DateToList.Max();
                // Defaults to 1 January of the latest year, which the setter snaps to that
                // January's DateFromList entry. If January has no data, the selection becomes null
                // and validation blocks the search.
                SelectedFromDate = new DateTime(EndDate.Value.Year, 1, 1);
                SelectedToDate = EndDate;
            }
            else
            {
                // With no months, both selections are null, so the Search below fails validation
                // and fetches no graph data.
                DateToList = null;
                DateFromList = null;
                SelectedToDate = null;
                SelectedFromDate = null;
            }
            // Runs in both branches so the graph reflects whatever range was just set.
            Search();
        }
        private async void Search()
        {
            // Graph data is fetched only when validation passes; otherwise the current graph stays
            // as it is.
            if (Validate())
            {
                await GetGraphData();
            }
        }
        private void ClearAllSelection()
        {
            if (OfficeList != null && OfficeList.Any())
            {
                // The group-average checkbox is excluded, so clearing never deselects it.
                OfficeList.Where(x => !x.Identifier.Equals(_groupAverage)).ToList().ForEach(x => x.IsSelected = false);
            }
        }
        private void GetOfficeList()
        {
            if (OfficeList == null)
            {
                // Created once with the navigation context, then emptied and refilled on every
                // graph load.
                OfficeList = new SpecialisedObservableCollection<SelectableCheckBoxItem>(NavigationContext);
            }
            OfficeList.Cleanup();
            // One checkbox per series, group average included, copying its identifier, title and
            // brush so the legend matches the chart.
            OfficeList.AddRange(TrendsList.Select(x => new SelectableCheckBoxItem(OnCheckboxSelectionChanged)
            {
                Identifier = x.Identifier,
                Description = x.Title,
                Color = x.Color
            }));
            OfficeList.ToList().ForEach(x => x.SetIsSelectedWithoutRaiseItem());
        }
        /// <summary>
        /// Shows or hides every series whose identifier matches the toggled checkbox, following its
        /// IsSelected value.
        /// </summary>
        private void OnCheckboxSelectionChanged(object obj)
        {
            if (obj != null && obj is SelectableCheckBoxItem)
            {
                var selectedItem = (obj as SelectableCheckBoxItem);
                if (TrendsList != null && TrendsList.Any(x => x.Identifier == selectedItem.Identifier))
                {
                    TrendsList.Where(x => x.Identifier == selectedItem.Identifier).ToList().ForEach(y => y.IsVisible = selectedItem.IsSelected);
                }
            }
        }
        #endregion Override Methods

        #region Private Methods
        private async Task GetGraphData()
        {
            // If the request is cancelled, this stays empty, so the header loses its year and
            // TrendsList ends up empty.
            List<HistoricTrendsDetails> historicTrends = new List<HistoricTrendsDetails>();
            AddIsBusy();
            try
            {
                historicTrends = await VMService.DataService.SSTechnicalManagerDashboardService.GetHistoricTrendsDetails(SelectedFromDate.GetValueOrDefault(),
                                                                                 SelectedToDate.GetValueOrDefault(),
                                                                                 CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            List<TrendsPlotInfoWrapper> trendsPlotList = new List<TrendsPlotInfoWrapper>();
            List<TrendsPlotMonthlyAverage> monthlyAvgScore = new List<TrendsPlotMonthlyAverage>();
            if (historicTrends != null && historicTrends.Any())
            {
                Random randomColor = new Random();
                // One group per identifier, in order of first appearance; officeCount is the
                // number of identifiers.
                var historicTrendsgroup = historicTrends.GroupBy(x => x.Identifier).Distinct();
                // Groups rows of all identifiers by month to compute the group average for each
                // month.
                var monthAvgScoreGroup = historicTrends.GroupBy(x => x.MonthDate).ToList();
                List<TrendsPlotInfo> avgScoreLine = new List<TrendsPlotInfo>();
                int officeCount = historicTrendsgroup.Count();
                GetColor(officeCount);
                foreach (var month in monthAvgScoreGroup)
                {
                    // Null scores count as 0 before averaging, and the result is rounded to two
                    // places. For example, 80, 90 and null give 170/3 = 56.67, and the category
                    // becomes "Mar\nAvg. Score: 56.67". The "0.##" format drops trailing zeros, so
                    // 85.50 shows as 85.5.
                    var avgScore = Math.Round(month.Select(x => x.MonthScore.GetValueOrDefault()).Average(), 2);
                    monthlyAvgScore.Add(new TrendsPlotMonthlyAverage()
                    {
                        MonthDate = month.Key,
                        MonthlyAvgScore = avgScore
                    });
                    avgScoreLine.Add(new TrendsPlotInfo()
                    {
                        Category = $"{month.Key.Value.ToString("MMM")}" + "\nAvg. Score: " + avgScore.ToString("0.##"),
                        Value = Convert.ToDouble(avgScore),
                        Month = month.Key.Value.ToString("MMM"),
                        DisplayText = _groupAverage,
                    });
                }
                foreach (var history in historicTrendsgroup)
                {
                    trendsPlotList.Add(new TrendsPlotInfoWrapper()
                    {
                        Identifier = history.Key,
                        Title = history.FirstOrDefault().ShortDescription,
                        Data = history.Select(x => new TrendsPlotInfo
                        {
                            Category = $"{x.MonthDate.Value.ToString("MMM")}" + "\nAvg. Score: " + monthlyAvgScore.FirstOrDefault(y => y.MonthDate.Equals(x.MonthDate)).MonthlyAvgScore.GetValueOrDefault().ToString("0.##"),
                            Value = Convert.ToDouble(x.MonthScore.GetValueOrDefault()),
                            DisplayText = x.ShortDescription,
                            Month = $"{x.MonthDate.Value.ToString("MMM")}"
                        }).ToList()
                    });
                }
                // At this point trendsPlotList holds exactly officeCount entries, because the
                // average series is added afterwards, so each index has a brush.
                for (int i = 0; i < officeCount; i++)
                {
                    trendsPlotList[i].Color = _colorList[i];
                }
                // The average series is appended last with pure red, a colour GetColor rejects, so
                // no identifier series is drawn in it.
                trendsPlotList.Add(new TrendsPlotInfoWrapper()
                {
                    Identifier = _groupAverage,
                    Title = _groupAverage,
                    Data = avgScoreLine,
                    IsGroupAverage = true,
                    Color = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)(255), (byte)(0), (byte)(0)))
                });
                // For example, Jan–Dec 2023 gives "Historic Trends Graph - 2023", and Nov 2022–Feb
                // 2023 gives "Historic Trends Graph - 2022-2023".
                if (SelectedFromDate.HasValue && SelectedToDate.HasValue)
                {
                    if (SelectedFromDate.Value.Year == SelectedToDate.Value.Year)
                    {
                        Header = string.Format($"Historic Trends Graph - {SelectedFromDate.Value.Year}");
                    }
                    else if (SelectedFromDate.Value.Year != SelectedToDate.Value.Year)
                    {
                        Header = string.Format($"Historic Trends Graph - {SelectedFromDate.Value.Year}-{SelectedToDate.Value.Year}");
                    }
                }
            }
            else
            {
                Header = string.Format($"Historic Trends Graph");
            }
            // A fresh collection replaces the old one on each search, every series starts visible,
            // and the checkbox list is rebuilt to match.
            TrendsList = new SpecialisedObservableCollection<TrendsPlotInfoWrapper>(NavigationContext, trendsPlotList);
            TrendsList.ToList().ForEach(x => x.IsVisible = true);
            GetOfficeList();
        }
        /// <summary>
        /// Keeps drawing random RGB brushes until officeCount are collected, rejecting any whose
        /// colour is pure red. An officeCount of 0 yields an empty list.
        /// </summary>
        private List<System.Windows.Media.Brush> GetColor(int officeCount)
        {
            _colorList = new List<System.Windows.Media.Brush>();
            Random c = new Random();
            System.Windows.Media.SolidColorBrush redColor = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)(255), (byte)(0), (byte)(0)));
            while (_colorList.Count < officeCount)
            {
                System.Windows.Media.SolidColorBrush newColor = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)c.Next(0, 256),
                    (byte)c.Next(0, 256), (byte)c.Next(0, 256)));
                if (!_colorList.Contains(newColor) && newColor.Color != redColor.Color)
                {
                    _colorList.Add(newColor);
                }
            }
            return _colorList;
        }
        #endregion Private Methods
        #region Cleanup
        /// <summary>
        /// Clears and releases the series and checkbox collections and the to-date list, then drops
        /// the search command before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_trendsList != null)
            {
                _trendsList.Clear();
                _trendsList.Cleanup();
                _trendsList = null;
            }
            if (_officeList != null)
            {
                _officeList.Clear();
                _officeList.CleanupItems();
                _officeList = null;
            }
            if (_dateToList != null)
            {
                _dateToList.Clear();
                _dateToList = null;
            }
            _searchCommand = null;
            base.Cleanup();
        }
        #endregion Cleanup
    }
}
