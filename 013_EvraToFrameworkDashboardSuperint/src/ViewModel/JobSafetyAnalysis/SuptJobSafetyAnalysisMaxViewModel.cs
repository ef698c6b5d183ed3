/*
 * Loads job safety analysis records for a dashboard tile, filters them by the checked risk and
 * status flags, and turns them into chart rows, either one per vessel or one per status. Refresh
 * reads the tab index from the navigation parameter, sets the flags under the _refreshing guard
 * and loads once. After that, toggling the high, office-approval or vessel-approval flag reloads
 * through the PropertyChanged handler. GetJSAs wraps PopulateChart with busy tracking and error
 * logging, and PopulateChart fills JsaJobDetails and JSAVesselData. NavigateToJSA opens the
 * selected row in the JSA module with a status list built from the flags, and
 * JsaJobDetailViewModel is the row built from each service record.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Enums.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.JobSafetyAnalysis
{
    public class SuptJobSafetyAnalysisMaxViewModel : TileViewModel
    {
        private string _selectedFleetId;

        /// <summary>
        /// Last parameter passed to Refresh. PopulateChart reads its management flags, type id and
        /// parameter type; when it is null those stay at their defaults and the chart is grouped by
        /// status.
        /// </summary>
        private DashboardContentParameters _navParameter;
        /// <summary>
        /// While true, flag changes do not reload. Refresh sets it so that its five flag
        /// assignments produce one load instead of one per flag.
        /// </summary>
        private bool _refreshing = false;
        private List<JSAOverviewDetails> _jsaVesselData;
        private List<JsaJobDetailViewModel> _jsaJobDetails;
        private JsaJobDetailViewModel _selectedReportItem;
        private int _chartInterval;
        /// <summary>
        /// All flags start true, but Refresh overwrites every one of them from the tab index before
        /// the first load.
        /// </summary>
        private bool _isAllVessels = true;
        private bool _isHighChecked = true;
        private bool _isPOAChecked = true;
        private bool _isAllChecked = true;
        private bool _isVesselApprovalChecked = true;
        private bool _isReopenedChecked = true;
        private bool _isReducedRiskChecked = true;
        private RelayCommand _navigateJSACommand;
        public bool IsAllVessels
        {
            get { return _isAllVessels; }
            set { Set(() => IsAllVessels, ref _isAllVessels, value); }
        }
        public List<JSAOverviewDetails> JSAVesselData
        {
            get { return _jsaVesselData; }
            set { Set(() => JSAVesselData, ref _jsaVesselData, value); }
        }
        public List<JsaJobDetailViewModel> JsaJobDetails
        {
            get { return _jsaJobDetails; }
            set { Set(() => JsaJobDetails, ref _jsaJobDetails, value); }
        }
        public JsaJobDetailViewModel SelectedReportItem
        {
            get { return _selectedReportItem; }
            set { Set(() => SelectedReportItem, ref _selectedReportItem, value); }
        }
        public int ChartInterval
        {
            get { return _chartInterval; }
            set { Set(() => ChartInterval, ref _chartInterval, value); }
        }

        public bool IsHighChecked
        {
            get { return _isHighChecked; }
            set { Set(() => IsHighChecked, ref _isHighChecked, value); }
        }

        public bool IsPOAChecked
        {
            get { return _isPOAChecked; }
            set { Set(() => IsPOAChecked, ref _isPOAChecked, value); }
        }

        public bool IsAllChecked
        {
            get { return _isAllChecked; }
            set { Set(() => IsAllChecked, ref _isAllChecked, value); }
        }

        public bool IsVesselApprovalChecked
        {
            get { return _isVesselApprovalChecked; }
            set { Set(() => IsVesselApprovalChecked, ref _isVesselApprovalChecked, value); }
        }
        public bool IsReopenedChecked
        {
            get { return _isReopenedChecked; }
            set { Set(() => IsReopenedChecked, ref _isReopenedChecked, value); }
        }

        public bool IsReducedRiskChecked
        {
            get { return _isReducedRiskChecked; }
            set { Set(() => IsReducedRiskChecked, ref _isReducedRiskChecked, value); }
        }

        public RelayCommand NavigateJSACommand
        {
            get
            {
                // Created on first access and reused; Cleanup nulls the field, so a later access
                // builds a new command.
                return _navigateJSACommand ?? (_navigateJSACommand = new RelayCommand(NavigateToJSA));
            }
        }

        #region Constructor and Destructor
        public SuptJobSafetyAnalysisMaxViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator, "SuptJobSafetyAnalysisMaxView", true)
        {
            // Outside design mode only, so the designer never triggers service calls through flag
            // changes.
            if (!IsInDesignMode)
            {
                this.PropertyChanged += HazardousOccurrencesMaxViewModel_PropertyChanged;
            }
        }
        private void HazardousOccurrencesMaxViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only these three flags reload the data; changes to IsAllChecked, IsReopenedChecked
            // or IsReducedRiskChecked raise PropertyChanged but fall through here.
            switch (e.PropertyName)
            {
                case "IsHighChecked":
                    if (!_refreshing)
                    {
                        // GetJSAs is not awaited, so the guard is cleared as soon as the call
                        // first yields, not when loading finishes. Setting IsAllChecked inside the
                        // guard cannot re-enter this switch in any case.
                        _refreshing = true;
                        if (IsHighChecked) IsAllChecked = false;
                        GetJSAs();
                        _refreshing = false;
                    }
                    break;
                case "IsPOAChecked":
                    if (!_refreshing)
                    {
                        _refreshing = true;
                        if (IsPOAChecked) IsAllChecked = false;
                        GetJSAs();
                        _refreshing = false;
                    }
                    break;
                case "IsVesselApprovalChecked":
                    if (!_refreshing)
                    {
                        _refreshing = true;
                        if (IsVesselApprovalChecked) IsAllChecked = false;
                        GetJSAs();
                        _refreshing = false;
                    }
                    break;
            }
        }
        #endregion
        #region Methods
        private async Task GetJSAs()
        {
            // Busy count is raised here and always lowered in finally, so a failed load does not
            // leave the tile busy. Exceptions are logged and not rethrown to the caller.
            AddIsBusy();
            try
            {
                // True unless the inherited ParameterType is Vessel. PopulateChart chooses its
                // grouping from _navParameter.ParameterType instead.
                IsAllVessels = ParameterType != QueryParameterType.Vessel;
                await PopulateChart();
            }
            catch (Exception ex)
            {
                VMService.LoggerService.Error("An error occurred populating the JSA chart.", ex.Message, ex);
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        private SpecialisedObservableCollection<HazOcsReport> FilterHazOcs(List<HazOcsReport> result)
        {
            // Returns the reports newest first by ReportDate, wrapped in a new collection.
            return new SpecialisedObservableCollection<HazOcsReport>(result.OrderByDescending(x => x.ReportDate));
        }
        private async Task PopulateChart()
        {
            List<JSAOverviewDetails> summaries = new List<JSAOverviewDetails>();
            bool isEnteringMgmt = false;
            bool isLeftMgmt = false;
            bool isLeavingMgmt = false;
            // Stay 0 when there is no navigation parameter, and riskType stays 0 when no risk flag
            // is set.
            int typeId = 0, riskType = 0;

            if (_navParameter != null)
            {
                isEnteringMgmt = _navParameter.IsEnteringMgmt;
                isLeftMgmt = _navParameter.IsLeftMgmt;
                isLeavingMgmt = _navParameter.IsLeavingMgmt;
                typeId = _navParameter.TypeId;
                // The inherited SelectedId follows the parameter's filter id. The fleet id sent to
                // the service is the copy Refresh stored in _selectedFleetId.
                SelectedId = _navParameter.SelectedFilterId;
            }


            var res = new List<JobSafetyAnalysisDashboardDetails>();
            // Reset to an empty list before the call, so the filters and grouping below always
            // work on a non-null list, even when the service returns null or nothing.
            JsaJobDetails = new List<JsaJobDetailViewModel>();

            // Later lines override earlier ones, so the order sets the priority. High only gives
            // 1, POA only gives 2, both give 3, Reopened gives 4 over either, and ReducedRisk
            // gives 5 over all. For example, TabIndex null sets Reopened and ReducedRisk, so
            // riskType is 5.
            riskType = IsPOAChecked ? 2 : (IsHighChecked ? 1 : 0);
            riskType = (IsPOAChecked && IsHighChecked) ? 3 : riskType;
            riskType = IsReopenedChecked ? 4 : riskType;
            riskType = IsReducedRiskChecked ? 5 : riskType;
            res = await VMService.DataService.SuperintendentDashboardService.GetJobSafetyDashboardOverviewDetailsV2(GetCurrentCancellationToken(), typeId, riskType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, _selectedFleetId);
            // Vessel approval keeps only rows with status "Approval Pending", before the rows are
            // wrapped as view models.
            if (res != null && IsVesselApprovalChecked) res = res.Where(x => x.Status == "Approval Pending").ToList();
            if (res != null && res.Any())
            {

                JsaJobDetails = new List<JsaJobDetailViewModel>((res.Select(x => new JsaJobDetailViewModel(x))).ToList());

            }
            // These filters stack on the one above. High keeps rows with a risk factor of 4 or
            // more and takes precedence over POA, which keeps "Office Approval Pending". With
            // vessel approval and POA both on, no row can pass.
            if (IsHighChecked)
                JsaJobDetails = JsaJobDetails.Where(x => x.RiskFactor >= 4).ToList();
            else if (IsPOAChecked)
                JsaJobDetails = JsaJobDetails.Where(x => x.Status == "Office Approval Pending").ToList();
            // A non-vessel scope gives one chart row per distinct vessel name. A vessel scope, or
            // no parameter at all, gives the five fixed status rows below.
            if (_navParameter != null && _navParameter.ParameterType != QueryParameterType.Vessel)
            {

                foreach (var vessel in JsaJobDetails.GroupBy(x => x.VesselName).Select(x => x.Key))
                {
                    var result = new List<JsaJobDetailViewModel>();
                    result = JsaJobDetails.Where(x => x.VesselName == vessel).ToList();
                    // Counts only the five listed statuses for this vessel; rows with any other
                    // status appear in JsaJobDetails but in no count.
                    var JSADetailsCount = new JSAOverviewDetails()
                    {
                        Label = vessel,
                        ApprovalPending = result.Count(x => x.Status == "Approval Pending"),
                        OfficeApprovalPending = result.Count(x => x.Status == "Office Approval Pending"),
                        Planned = result.Count(x => x.Status == "Planned"),
                        Approved = result.Count(x => x.Status == "Approved"),
                        Reopened = result.Count(x => x.Status == "Reopened"),
                    };
                    summaries.Add(JSADetailsCount);
                }
            }
            else
            {
                // Grouping by Status and adding counts to JSAOverviewDetails
                summaries.Add(new JSAOverviewDetails()
                {
                    Label = "Approval Pending",
                    ApprovalPending = JsaJobDetails.Count(x => x.Status == "Approval Pending")
                });

                summaries.Add(new JSAOverviewDetails()
                {
                    Label = "Office Approval Pending",
                    OfficeApprovalPending = JsaJobDetails.Count(x => x.Status == "Office Approval Pending")
                });

                summaries.Add(new JSAOverviewDetails()
                {
                    Label = "Planned",
                    Planned = JsaJobDetails.Count(x => x.Status == "Planned")
                });

                summaries.Add(new JSAOverviewDetails()
                {
                    Label = "Approved",
                    Approved = JsaJobDetails.Count(x => x.Status == "Approved")
                });

                // This branch matches "Reopened", as the per-vessel branch and GetSelectedStatus
                // do; string comparison is case-sensitive, so the spelling must agree.
                summaries.Add(new JSAOverviewDetails()
                {
                    Label = "Reopened",
                    Reopened = JsaJobDetails.Count(x => x.Status == "Reopened")
                });
            }
            // Assigned once at the end, so bound views see the complete list rather than partial
            // updates.
            JSAVesselData = summaries;
        }
        private void NavigateToJSA()
        {
            // Without a selected row the command does nothing.
            if (SelectedReportItem != null)
            {
                var jsaStatusList = new List<JSAStatus>();

                var navigationDict = new Dictionary<string, object>
                {
                     { "VesselId", SelectedReportItem.VesselId },
                    { "IsVesselClickedKey", false },
                    { "VesselName", !string.IsNullOrWhiteSpace(SelectedReportItem.VesselName) ? SelectedReportItem.VesselName : string.Empty },
                    { "IsFromVesselDashboard", true },
                    { "JobId", SelectedReportItem.JobId },
                    { "FromDate", SelectedReportItem.EstimatedStartDate },
                    { "ToDate", SelectedReportItem.EstimatedEndDate },
                };

                if (IsReducedRiskChecked)
                {
                    // Added only when the reduced-risk flag is set; otherwise the key is absent
                    // rather than false.
                    navigationDict.Add("RiskReduced", true);
                }

                // The list always holds exactly one status: ReOpened when the reopened flag is
                // set, whatever the row's own status, otherwise the mapping of the row's status
                // text.
                if (IsReopenedChecked)
                {
                    jsaStatusList.Add(JSAStatus.ReOpened);
                    navigationDict["JSAStatusList"] = jsaStatusList;
                }
                else
                {
                    var status = GetSelectedStatus(SelectedReportItem.Status);
                    jsaStatusList.Add(status);
                    navigationDict["JSAStatusList"] = jsaStatusList;
                }
                VMService.ModuleNavigationService.JobSafetyAnalysis.NavigateJobSafetyAnalysisView(navigationDict);
            }
        }
        private EvraTo.DataServices.Shared.Enumerations.Vessel.JSAStatus GetSelectedStatus(string selectedStatus)
        {
            // Defaults to InPreparation, so "Planned", null and any text not matched below all
            // give the same value. The comparisons are exact and case-sensitive.
            EvraTo.DataServices.Shared.Enumerations.Vessel.JSAStatus jsaStatus = JSAStatus.InPreparation;
            if (selectedStatus == "Planned")
            {
                jsaStatus = JSAStatus.InPreparation;
            }
            else if (selectedStatus == "Approved")
            {
                jsaStatus = JSAStatus.Approved;
            }
            else if (selectedStatus == "Approval Pending")
            {
                jsaStatus = JSAStatus.Submitted;
            }
            else if (selectedStatus == "Office Approval Pending")
            {
                jsaStatus = JSAStatus.Frozen;
            }
            else if (selectedStatus == "Reopened")
            {
                jsaStatus = JSAStatus.ReOpened;
            }
            return jsaStatus;
        }
        #endregion

        #region Inherited Methods

        public override void Initialise()
        {
            base.Initialise();
        }

        public override async void Refresh(DashboardContentParameters parameter)
        {
            _navParameter = parameter;
            // Guard on before any flag is assigned, so the assignments below do not each start a
            // load through the PropertyChanged handler.
            _refreshing = true;
            // Loads only when the parameter is meant for this view; otherwise the flags keep their
            // old values, but the base still refreshes.
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.ViewKey) && parameter.ViewKey.Equals("SuptJobSafetyAnalysisMaxView"))
            {
                _selectedFleetId = parameter.SelectedFilterId;
                // Each tab index turns on exactly one flag: 0 high, 1 office approval, 2 vessel
                // approval, 3 reopened, 4 reduced risk. A null index turns on the last three.
                IsHighChecked = (parameter.TabIndex == 0);
                IsPOAChecked = (parameter.TabIndex == 1);
                IsVesselApprovalChecked = (parameter.TabIndex == null || parameter.TabIndex == 2);
                IsReopenedChecked = (parameter.TabIndex == null || parameter.TabIndex == 3);
                IsReducedRiskChecked = (parameter.TabIndex == null || parameter.TabIndex == 4);
                await GetJSAs();
            }
            base.Refresh(parameter);
            // Cleared only after the awaited load and the base refresh, so flag changes during the
            // load are ignored.
            _refreshing = false;
        }
        public override void Cleanup()
        {
            // Unsubscribed first, so the property resets below cannot trigger a reload.
            PropertyChanged -= HazardousOccurrencesMaxViewModel_PropertyChanged;
            _navParameter = null;
            SelectedReportItem = null;
            _navigateJSACommand = null;
            if (JSAVesselData != null)
            {
                JSAVesselData.Clear();
                JSAVesselData = null;
            }
            if (JsaJobDetails != null)
            {
                JsaJobDetails.Clear();
                JsaJobDetails = null;
            }
            base.Cleanup();
        }
        #endregion
    }

    public class JsaJobDetailViewModel : BaseViewModel
    {
        string _jobNumber;
        /// <summary>
        /// A null entity leaves every property at its default, including a null JobNumber.
        /// </summary>
        public JsaJobDetailViewModel(JobSafetyAnalysisDashboardDetails entity)
        {
            if (entity != null)
            {
                CreatorRoleIdentifier = entity.CreatorRoleIdentifier;
                PgrId = entity.PgrId;
                RefNumber = entity.RefNumber;
                UpdatedSite = entity.UpdatedSite;
                JobName = entity.JobName;
                Status = entity.Status;
                RiskFactorDescription = entity.RiskFactorDescription;
                RiskFactor = entity.RiskFactor;
                EstimatedEndDate = entity.EstimatedEndDate;
                EstimatedStartDate = entity.EstimatedStartDate;
                JobTypeId = entity.JobTypeId;
                JobType = entity.JobType;
                JobId = entity.JobId;
                TechFleetName = entity.TechFleetName;
                VesselName = entity.VesselName;
                VesselId = entity.VesselId;
                IsCriticalOperation = entity.IsCriticalOperation;
                CompletedDate = entity.CompletedDate;
                // Combines site and reference, for example "S1" and 42 give "S1 - 42"; a null site
                // gives " - 42".
                JobNumber = UpdatedSite + " - " + RefNumber.ToString();
                ReopenReason = entity.ReOpenedReason;
            }
        }
        public string CreatorRoleIdentifier { get; set; }
        public string PgrId { get; set; }
        public int RefNumber { get; set; }
        public string UpdatedSite { get; set; }
        public string JobName { get; set; }
        public string Status { get; set; }
        public string RiskFactorDescription { get; set; }
        public int RiskFactor { get; set; }
        public DateTime EstimatedEndDate { get; set; }
        public DateTime EstimatedStartDate { get; set; }
        public string JobTypeId { get; set; }
        public string JobType { get; set; }
        public string JobId { get; set; }
        public string VesselName { get; set; }
        public string TechFleetName { get; set; }
        public string VesselId { get; set; }
        public bool? IsCriticalOperation { get; set; }
        public DateTime? CompletedDate { get; set; }
        public string JobNumber
        {
            get { return _jobNumber; }
            set { Set(() => JobNumber, ref _jobNumber, value); }
        }
        public string ReopenReason { get; set; }
    }
}
