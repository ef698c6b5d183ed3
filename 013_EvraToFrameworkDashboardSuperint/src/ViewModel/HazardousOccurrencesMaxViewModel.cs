/*
 * Drives a dashboard tile that lists hazardous-occurrence reports and charts their counts by
 * label, with both views narrowed by eight check flags: four for status (new, open, closed, mobile
 * observation) and four for type (unsafe act, near miss, accident, incident). Refresh(parameter)
 * stores the navigation parameter, sets the flags from its TabIndex and FilterIndex, and then
 * loads once through GetHazOcs, which fetches the report list before building the chart series.
 * Afterwards any flag the user changes raises PropertyChanged, which clears the base tab and
 * filter indexes and reloads. The _refreshing field keeps the flag assignments made inside Refresh
 * from each starting their own reload.
 */
#pragma warning disable AsyncFixer03
using System;
using EvraTo.DataServices.Shared.Enumerations;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;

using Microsoft.Practices.Prism.PubSubEvents;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Enumerations;

using EvraTo.Contracts.Enums;
using EvraTo.Contracts.Enums.HazOcs;
using EvraTo.Contracts.Enums.Common;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel
{
    /// <summary>
    /// The constructor subscribes to its own PropertyChanged, so Cleanup must run to detach that
    /// handler.
    /// </summary>
    public class HazardousOccurrencesMaxViewModel : TileViewModel
    {
        #region Variables

        /// <summary>
        /// Last parameter accepted by Refresh; both loaders read its management flags, type id and
        /// selected filter id from here. It stays null until a matching Refresh and is reset to
        /// null in Cleanup.
        /// </summary>
        private DashboardContentParameters _navParameter;

        /// <summary>
        /// True only while Refresh(parameter) is assigning the check flags and loading;
        /// CheckChanged ignores flag changes while it is set.
        /// </summary>
        private bool _refreshing = false;

        private List<HazOcsCategoryDetail> _hazOcsVesselData;

        private SpecialisedObservableCollection<EvraTo.Contracts.DtoClasses.HazOcsReport> _hazOcsDetails;

        private EvraTo.Contracts.DtoClasses.HazOcsReport _selectedReportItem;

        /// <summary>
        /// Axis step for the chart, derived in GetHazOcsReports from the largest per-vessel report
        /// count and never below 1.
        /// </summary>
        private int _chartInterval;

        private bool _isNewChecked = true;

        private bool _isOpenChecked = true;

        private bool _isClosedChecked = true;

        /// <summary>
        /// The only flag that starts false. A Refresh with a null TabIndex still sets it to true
        /// together with the other three status flags.
        /// </summary>
        private bool _isMobileObservationChecked = false;

        private bool _isUnsafeActsChecked = true;

        private bool _isNearMissChecked = true;

        private bool _isAccidentChecked = true;

        private bool _isIncidentChecked = true;

        #endregion
        #region Properties

        public List<HazOcsCategoryDetail> HazOcsVesselData
        {
            get { return _hazOcsVesselData; }
            set { Set(() => HazOcsVesselData, ref _hazOcsVesselData, value); }
        }

        public SpecialisedObservableCollection<EvraTo.Contracts.DtoClasses.HazOcsReport> HazOcsDetails
        {
            get { return _hazOcsDetails; }
            set { Set(() => HazOcsDetails, ref _hazOcsDetails, value); }
        }

        public EvraTo.Contracts.DtoClasses.HazOcsReport SelectedReportItem
        {
            get { return _selectedReportItem; }
            set { Set(() => SelectedReportItem, ref _selectedReportItem, value); }
        }
        public int ChartInterval
        {
            get { return _chartInterval; }
            set { Set(() => ChartInterval, ref _chartInterval, value); }
        }

        public bool IsNewChecked
        {
            get => _isNewChecked;
            set => Set(() => IsNewChecked, ref _isNewChecked, value);
        }

        public bool IsOpenChecked
        {
            get => _isOpenChecked;
            set => Set(() => IsOpenChecked, ref _isOpenChecked, value);
        }

        public bool IsClosedChecked
        {
            get { return _isClosedChecked; }
            set
            {
                Set(() => IsClosedChecked, ref _isClosedChecked, value);
            }
        }

        public bool IsMobileObservationChecked
        {
            get { return _isMobileObservationChecked; }
            set
            {
                Set(() => IsMobileObservationChecked, ref _isMobileObservationChecked, value);
            }
        }

        public bool IsUnsafeActsChecked
        {
            get { return _isUnsafeActsChecked; }
            set
            {
                Set(() => IsUnsafeActsChecked, ref _isUnsafeActsChecked, value);
            }
        }

        public bool IsNearMissChecked
        {
            get { return _isNearMissChecked; }
            set
            {
                Set(() => IsNearMissChecked, ref _isNearMissChecked, value);
            }
        }

        public bool IsAccidentChecked
        {
            get { return _isAccidentChecked; }
            set
            {
                Set(() => IsAccidentChecked, ref _isAccidentChecked, value);
            }
        }

        public bool IsIncidentChecked
        {
            get { return _isIncidentChecked; }
            set
            {
                Set(() => IsIncidentChecked, ref _isIncidentChecked, value);
            }
        }

        private RelayCommand _navigateIncidentReportingCommand;
        /// <summary>
        /// Created on first read and cached; Cleanup drops the cached instance.
        /// </summary>
        public RelayCommand NavigateIncidentReportingCommand => _navigateIncidentReportingCommand ?? (
                            _navigateIncidentReportingCommand =
                            new RelayCommand(NavigateIncidentReport));

        #endregion
        #region Constructor
        /// <summary>
        /// The view key passed to the base is the same string that Refresh(parameter) checks before
        /// it reloads.
        /// </summary>
        public HazardousOccurrencesMaxViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator, "HazardousOccurencesMaxView", true)
        {
            // In the designer no handler is attached, so flag changes trigger no data calls there.
            if (!IsInDesignMode)
            {
                base.PropertyChanged += HazardousOccurrencesMaxViewModel_PropertyChanged;
            }
        }

        /// <summary>
        /// Every one of the eight check flags leads to the same reload; changes to any other
        /// property are ignored.
        /// </summary>
        private void HazardousOccurrencesMaxViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(IsNewChecked):
                    CheckChanged();
                    break;
                case nameof(IsOpenChecked):
                    CheckChanged();
                    break;
                case nameof(IsClosedChecked):
                    CheckChanged();
                    break;
                case nameof(IsMobileObservationChecked):
                    CheckChanged();
                    break;
                case nameof(IsUnsafeActsChecked):
                    CheckChanged();
                    break;
                case nameof(IsNearMissChecked):
                    CheckChanged();
                    break;
                case nameof(IsAccidentChecked):
                    CheckChanged();
                    break;
                case nameof(IsIncidentChecked):
                    CheckChanged();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// GetHazOcs is started without being awaited, so this returns while the data is still
        /// loading.
        /// </summary>
        private void CheckChanged()
        {
            // Without this guard, each of the eight flag assignments in Refresh(parameter) would
            // start a separate reload.
            if(!_refreshing)
            {
                ResetTabFilter();
                GetHazOcs();
            }
        }

        #endregion
        #region Private Methods
        /// <summary>
        /// Clears the base TabIndex and FilterIndex once the user picks flags by hand, because
        /// those indexes no longer match the chosen flags.
        /// </summary>
        private void ResetTabFilter()
        {
            TabIndex = null;
            FilterIndex = null;
        }

        /// <summary>
        /// The busy indicator wraps both loads. Reports come first because that step also sets
        /// ChartInterval.
        /// </summary>
        private async Task GetHazOcs()
        {
            AddIsBusy();
            await GetHazOcsReports();
            await PopulateChart();
            RemoveIsBusy();
        }

        //List all record from list
        private async Task GetHazOcsReports()
        {
            // Cleared first, so if the service returns null the grid stays empty and ChartInterval
            // keeps its old value.
            HazOcsDetails = null;
            bool isEnteringMgmt = false, isLeftMgmt = false, isLeavingMgmt = false;
            int typeId = 0;

            // With no navigation parameter, all three management flags stay false, typeId stays 0
            // and SelectedId keeps its current value.
            if(_navParameter != null)
            {
                isEnteringMgmt = _navParameter.IsEnteringMgmt;
                isLeftMgmt = _navParameter.IsLeftMgmt;
                isLeavingMgmt = _navParameter.IsLeavingMgmt;
                typeId = _navParameter.TypeId;
                SelectedId = _navParameter.SelectedFilterId;
            }

            // Used only by the mobile-observation filter below, which keeps reports whose status
            // is Open or New and whose source is portal, office or ship mobile.
            var status = new List<string>() { EnumsHelper.GetKeyValue(HazOccStatus.Open), EnumsHelper.GetKeyValue(HazOccStatus.New) };
            var sourceTypes = new List<string>() { EnumsHelper.GetKeyValue(ApplicationType.PortalEntry), EnumsHelper.GetKeyValue(ApplicationType.OfficeEntry), EnumsHelper.GetKeyValue(ApplicationType.ShipMobile) };
            var result = await VMService.DataService.SuperintendentDashboardService.GetHazOcsReportsForMaxView(typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, SelectedId);

            if (result == null)
                return;

            // Status filters run first. With TabIndex 0 (only New checked), closed reports are
            // dropped, then only incidents after today minus 30 days are kept. With TabIndex 2
            // (only Closed), only reports closed after today minus 30 days are kept.
            if(!IsClosedChecked)
                result = result.Where(x => !x.CloseDate.HasValue).ToList();
            if (IsNewChecked && !IsOpenChecked)
                result = result.Where(x => x.IncidentDate > DateTime.Today.AddDays(-30)).ToList();
            if (!IsNewChecked && !IsOpenChecked && !IsMobileObservationChecked)
                result = result.Where(x => x.CloseDate > DateTime.Today.AddDays(-30)).ToList();
            // With TabIndex 3 (only Mobile Observation), closed reports are dropped, then this
            // keeps incidents from the last 30 days that come from the three source types and have
            // a status in the Open/New list.
            if (IsMobileObservationChecked && !IsNewChecked && !IsOpenChecked)
                result = result.Where(x => x.IncidentDate > DateTime.Today.AddDays(-30) && sourceTypes.Contains(x.ApplicationId) && x.ReportStatusId != null && status.Contains(x.ReportStatusId)).ToList();
            if (IsOpenChecked && IsNewChecked)
            {
                result = result.Union(result.Where(x => x.IncidentDate > DateTime.Today.AddDays(-30))).ToList();
            }
            // With Open and Closed both checked, every open report is kept, and a closed one is
            // kept only if it closed within the last 30 days.
            if (IsOpenChecked && IsClosedChecked)
                result = result.Where(x => (x.CloseDate.HasValue && x.CloseDate > DateTime.Today.AddDays(-30)) || !x.CloseDate.HasValue).ToList();
            // Type filters follow. Each unchecked type removes its report-type codes, so
            // unchecking Unsafe Acts removes both the observation and the unsafe-act codes.
            if (!IsUnsafeActsChecked)
            {
                var observationTypes = new List<string>() { EnumsHelper.GetKeyValue(HazOccTypeCodes.Observation), EnumsHelper.GetKeyValue(HazOccTypeCodes.UnsafeAct) };
                result = result.Where(x => 
                    !observationTypes.Contains(x.ReportTypeId)
                ).ToList();
            }
            if (!IsNearMissChecked)
            {
                var nearMissTypes = new List<string>() { EnumsHelper.GetKeyValue(HazOccTypeCodes.NearMiss) };
                result = result.Where(x =>
                    !nearMissTypes.Contains(x.ReportTypeId)
                ).ToList();
            }
            if (!IsAccidentChecked)
            {
                var accidentTypes = new List<string>() { EnumsHelper.GetKeyValue(HazOccTypeCodes.FirstAid), EnumsHelper.GetKeyValue(HazOccTypeCodes.MedicalTreatment), EnumsHelper.GetKeyValue(HazOccTypeCodes.RestrictedWorkCase), EnumsHelper.GetKeyValue(HazOccTypeCodes.LostTimeInjury) };
                result = result.Where(x =>
                    !accidentTypes.Contains(x.ReportTypeId)
                ).ToList();
            }

            if (!IsIncidentChecked)
            {
                // The list holds the MARPOL, pollution and security codes plus one literal code
                // that has no enum key.
                var incidentTypes = new List<string>() { EnumsHelper.GetKeyValue(HazOccTypeCodes.MarPolDischarge), EnumsHelper.GetKeyValue(HazOccTypeCodes.MarPolDischargeTest), EnumsHelper.GetKeyValue(HazOccTypeCodes.PollutionDischarge), EnumsHelper.GetKeyValue(HazOccTypeCodes.PollutionDischargeTest), EnumsHelper.GetKeyValue(HazOccTypeCodes.SecurityThreat), EnumsHelper.GetKeyValue(HazOccTypeCodes.SecurityAct), EnumsHelper.GetKeyValue(HazOccTypeCodes.SecurityBreach), "INCMAN000028" };
                result = result.Where(x =>
                    !incidentTypes.Contains(x.ReportTypeId)
                ).ToList();
            }

            //to remove nearmiss from observation
            if(!(!IsUnsafeActsChecked && !IsAccidentChecked) || IsIncidentChecked)
            {
                // This step runs when at least one of Unsafe Acts, Accident or Incident is
                // checked, so it is skipped only when all three are unchecked.
                var nearMissReportTypes = new List<string>() {"INCMAN000064", "INCMAN000065", "INCMAN000066", "INCMAN000067", "INCMAN000068", "INCMAN000069" };
                result = result.Where(x =>
                    !nearMissReportTypes.Contains(x.ReportTypeId)
                ).ToList();
            }

            // Newest incident first. A new collection is assigned, not filled in place, so the
            // binding is notified once.
            HazOcsDetails = new SpecialisedObservableCollection<EvraTo.Contracts.DtoClasses.HazOcsReport>(result.OrderByDescending(x => x.IncidentDate));

            if(HazOcsDetails != null && HazOcsDetails.Any())
            {
                // Counts reports per vessel name. The largest count divided by 25 and rounded
                // becomes the interval: for example, 60 gives 2.4, which rounds to 2, while 12
                // gives 0.48, which rounds to 0 and is then raised to 1.
                var highest = HazOcsDetails.GroupBy(x => x.VesselName).Select(X => X.Count());
                ChartInterval = Convert.ToInt32(Math.Round((Convert.ToDouble(highest.OrderByDescending(x => x).First()) / 25), MidpointRounding.AwayFromZero));
                if (ChartInterval < 1)
                    ChartInterval = 1;
            }
        }

        /// <summary>
        /// Builds a collection ordered by ReportDate, newest first, rather than by the IncidentDate
        /// used in GetHazOcsReports.
        /// </summary>
        private SpecialisedObservableCollection<EvraTo.Contracts.DtoClasses.HazOcsReport> FilterHazOcs(List<EvraTo.Contracts.DtoClasses.HazOcsReport> result)
        {
            return new SpecialisedObservableCollection<EvraTo.Contracts.DtoClasses.HazOcsReport>(result.OrderByDescending(x => x.ReportDate));
        }

        /// <summary>
        /// Build, filter and populate chart data here
        /// </summary>
        private async Task PopulateChart()
        {
            var summaries = new List<HazOcsCategoryDetail>();
            // Cleared before loading, so it stays null when the vessel-branch service returns
            // null.
            HazOcsVesselData = null;

            bool isEnteringMgmt = false, isLeftMgmt = false, isLeavingMgmt = false;
            int typeId = 0;

            // Same parameter copy as in GetHazOcsReports, so both loaders query the same scope.
            if (_navParameter != null)
            {
                isEnteringMgmt = _navParameter.IsEnteringMgmt;
                isLeftMgmt = _navParameter.IsLeftMgmt;
                isLeavingMgmt = _navParameter.IsLeavingMgmt;
                typeId = _navParameter.TypeId;
                SelectedId = _navParameter.SelectedFilterId;
            }

            // Any tree type other than a single vessel gets one chart row per label from the
            // max-view summary. A single vessel gets four fixed rows from the min-view summary.
            if (typeId != Convert.ToInt32(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(VesselTreeType.Vessel)))
            {
                var incidents = await VMService.DataService.SuperintendentDashboardService.GetHazOcsSummaryForMaxView(typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, SelectedId);

                if (incidents != null && incidents.Any())
                {
                    foreach (var result in incidents)
                    {
                        // Closed columns appear only when Closed and the type are both checked.
                        // Open columns use the open count if Open is checked, otherwise the new
                        // count if New is checked, and for unsafe acts the mobile-observation new
                        // count if only Mobile Observation is checked. For example, with TabIndex
                        // 3 every closed column is 0 and only UnsafeActOpen can be nonzero.
                        var chart = new HazOcsCategoryDetail()
                        {
                            Label = result.Label,
                            UnsafeActClosed = (IsClosedChecked && IsUnsafeActsChecked) ? result.ObservationClosed.Value : 0,
                            NearMissClosed = (IsClosedChecked && IsNearMissChecked) ? result.NearMissClosed.Value : 0,
                            AccidentClosed = (IsClosedChecked && IsAccidentChecked) ? result.AccidentClosed.Value : 0,
                            IncidentClosed = (IsClosedChecked && IsIncidentChecked) ? result.IncidentClosed.Value : 0,
                            UnsafeActOpen = (IsOpenChecked && IsUnsafeActsChecked) ? result.ObservationOpen.Value : ((!IsOpenChecked && IsNewChecked && IsUnsafeActsChecked) ? result.ObservationNew.Value : ((!IsOpenChecked && !IsNewChecked && IsUnsafeActsChecked && IsMobileObservationChecked) ? result.MobileObservationNew.Value : 0)),
                            NearMissOpen = (IsOpenChecked && IsNearMissChecked) ? result.NearMissOpen.Value : ((!IsOpenChecked && IsNewChecked && IsNearMissChecked) ? result.NearMissNew.Value : 0),
                            AccidentOpen = (IsOpenChecked && IsAccidentChecked) ? result.AccidentOpen.Value : ((!IsOpenChecked && IsNewChecked && IsAccidentChecked) ? result.AccidentNew.Value : 0),
                            IncidentOpen = (IsOpenChecked && IsIncidentChecked) ? result.IncidentOpen.Value : ((!IsOpenChecked && IsNewChecked && IsIncidentChecked) ? result.IncidentNew.Value : 0),
                        };

                        summaries.Add(chart);
                    }
                    // Rows where every column is zero are dropped, and the rest are sorted by
                    // label.
                    HazOcsVesselData = summaries.Where(x => x.UnsafeActClosed > 0 || x.NearMissClosed > 0 || x.AccidentClosed > 0 || x.IncidentClosed > 0 || x.UnsafeActOpen > 0 || x.NearMissOpen > 0 || x.AccidentOpen > 0 || x.IncidentOpen > 0).OrderBy(x => x.Label).ToList();
                }
                else if(HazOcsVesselData != null && HazOcsVesselData.Any())
                {
                    HazOcsVesselData.Clear();
                }
            } 
            else
            {
                var result = await VMService.DataService.SuperintendentDashboardService.GetHazOcsSummaryForMinViewNew(typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, SelectedId);
                if (result is null)
                    return;

                // The four rows use the same column rules as the per-label branch, but each row
                // fills only its own type's pair of columns.
                var incidentChart = new HazOcsCategoryDetail()
                {
                    Label = "Incident",
                    IncidentClosed = (IsClosedChecked && IsIncidentChecked) ? result.IncidentClosed.Value : 0,
                    IncidentOpen = (IsOpenChecked && IsIncidentChecked) ? result.IncidentOpen.Value : ((!IsOpenChecked && IsNewChecked && IsIncidentChecked) ? result.IncidentNew.Value : 0),
                };

                var accidentChart = new HazOcsCategoryDetail()
                {
                    Label = "Accident",
                    AccidentClosed = (IsClosedChecked && IsAccidentChecked) ? result.AccidentClosed.Value : 0,
                    AccidentOpen = (IsOpenChecked && IsAccidentChecked) ? result.AccidentOpen.Value : ((!IsOpenChecked && IsNewChecked && IsAccidentChecked) ? result.AccidentNew.Value : 0),
                };

                var nearMissChart = new HazOcsCategoryDetail()
                {
                    Label = "Near Miss",
                    NearMissClosed = (IsClosedChecked && IsNearMissChecked) ? result.NearMissClosed.Value : 0,
                    NearMissOpen = (IsOpenChecked && IsNearMissChecked) ? result.NearMissOpen.Value : ((!IsOpenChecked && IsNewChecked && IsNearMissChecked) ? result.NearMissNew.Value : 0),
                };

                var unsafeActChart = new HazOcsCategoryDetail()
                {
                    Label = "Unsafe Act",
                    UnsafeActClosed = (IsClosedChecked && IsUnsafeActsChecked) ? result.ObservationClosed.Value : 0,
                    UnsafeActOpen = (IsOpenChecked && IsUnsafeActsChecked) ? result.ObservationOpen.Value : ((!IsOpenChecked && IsNewChecked && IsUnsafeActsChecked) ? result.ObservationNew.Value : ((!IsOpenChecked && !IsNewChecked && IsUnsafeActsChecked && IsMobileObservationChecked) ? result.MobileObservationNew.Value : 0)),
                };

                // The row order here is fixed, and rows whose counts are all zero are kept, unlike
                // in the other branch.
                summaries.Add(incidentChart);
                summaries.Add(accidentChart);
                summaries.Add(nearMissChart);
                summaries.Add(unsafeActChart);

                HazOcsVesselData = summaries;
            }
        }

        private void NavigateIncidentReport()
        {
            // Does nothing without a selection. It passes the report and vessel ids, the date part
            // of the incident date, and the current time.
            if (SelectedReportItem is object)
            {
                VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateIncidentReport(SelectedReportItem.ImrId, SelectedReportItem.VesId, SelectedReportItem.IncidentDate.Date, DateTime.Now);
            }
        }
        #endregion
        #region Public Methods
        public override void Initialise()
        {
            base.Initialise();
        }

        public async override void Refresh()
        {
            base.Refresh();
        }

        /// <summary>
        /// Only parameters whose ViewKey matches this tile's key reload data. Every parameter,
        /// matching or not, is still passed on to the base.
        /// </summary>
        public async override void Refresh(DashboardContentParameters parameter)
        {
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.ViewKey)
                && parameter.ViewKey.Equals("HazardousOccurencesMaxView")
            )
            {
                // Set before the flags are assigned, so the PropertyChanged handler skips them,
                // and cleared only after the awaited load.
                _refreshing = true;

                _navParameter = parameter;
                // A null TabIndex checks all four status flags; a value from 0 to 3 checks only
                // the matching one, for example 1 leaves only Open checked.
                IsNewChecked = parameter != null && (parameter.TabIndex == null || parameter.TabIndex == 0);
                IsOpenChecked = parameter != null && (parameter.TabIndex == null || parameter.TabIndex == 1);
                IsClosedChecked = parameter != null && (parameter.TabIndex == null || parameter.TabIndex == 2);
                IsMobileObservationChecked = parameter != null && (parameter.TabIndex == null || parameter.TabIndex == 3);

                // The type flags follow the same rule with FilterIndex: 0 is unsafe acts, 1 near
                // miss, 2 accident, 3 incident.
                IsUnsafeActsChecked = parameter != null && (parameter.FilterIndex == null || parameter.FilterIndex == 0);
                IsNearMissChecked = parameter != null && (parameter.FilterIndex == null || parameter.FilterIndex == 1);
                IsAccidentChecked = parameter != null && (parameter.FilterIndex == null || parameter.FilterIndex == 2);
                IsIncidentChecked = parameter != null && (parameter.FilterIndex == null || parameter.FilterIndex == 3);

                await GetHazOcs();

                _refreshing = false;
            }

            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            _navParameter = null;
            SelectedReportItem = null;
            _navigateIncidentReportingCommand = null;

            // The chart list is cleared before the property is nulled, so any holder of the same
            // list also sees it empty.
            if (HazOcsVesselData is object)
            {
                HazOcsVesselData.Clear();
                HazOcsVesselData = null;
            }

            if (HazOcsDetails is object)
            {
                // The report collection gets its own Cleanup before the reference is dropped.
                HazOcsDetails.Cleanup();
                HazOcsDetails = null;
            }

            // Detaches the handler added in the constructor, so flag changes after cleanup no
            // longer start reloads.
            base.PropertyChanged -= HazardousOccurrencesMaxViewModel_PropertyChanged;
            base.Cleanup();
        }
        #endregion
    }
}
