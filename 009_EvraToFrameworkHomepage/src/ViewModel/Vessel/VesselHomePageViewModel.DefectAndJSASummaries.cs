/*
 * Turns clicks on vessel dashboard summary tiles into filtered navigation requests, and loads the
 * defect and job safety analysis summaries that those tiles show. GetSummaryData reads the tile's
 * Type and builds one of three requests: a planned maintenance work basket request, a vessel order
 * search or a defect work basket request. It then passes that request to the matching navigation
 * service. GetVesDashboardDefectDetail and GetVesDashboardJSADetail fetch current-month figures
 * through SSMarineAPI, keep the busy counter balanced around the await, and assign the
 * DefectManager and JobSafetyAnalysis view models. The JSA view model is given GetJSASummaryData
 * as its action, so clicks on its items come back here and open the JSA view.
 */
using GalaSoft.MvvmLight.Ioc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Homepage.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Module.ViewModel.VesselDashboard;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Resource;
using VesselEnums = EvraTo.DataServices.Shared.Enumerations.Vessel;
using VesselOrderSearchRequest = EvraTo.Framework.Common.Model.Marine.PMSOrders.VesselOrderSearchRequest;
using JobSafetyAnalysis = EvraTo.Contracts.Custom.VesselDashboard.JobSafetyAnalysis;

namespace EvraTo.Framework.Homepage.ViewModel.Vessel
{
    public partial class VesselHomePageViewModel : BaseViewModel
    {
        /// <summary>
        /// Does nothing when details or its Type is null. Type is tested against each branch in
        /// order, and only the first match navigates. If Type matches no branch, the requests are
        /// built but no navigation happens.
        /// </summary>
        private void GetSummaryData(LandingPageDetails details)
        {
            if (details != null && details.Type != null)
            {
                // Default range is the current calendar month. FromDate is day 1 at midnight;
                // adding one month gives day 1 of the next month, and subtracting one day gives
                // the last day. In a 30-day month that is day 1 to day 30.
                DateTime fromdate = DateTime.Now;
                DateTime FromDate = new DateTime(fromdate.Year, fromdate.Month, 1);
                DateTime ToDate = FromDate.AddMonths(1).AddDays(-1);

                // Caller-supplied dates override either bound on its own. Each value goes through
                // Convert.ToDateTime, so a value it cannot convert throws here, before any request
                // is built.
                if (details.ParametersData != null && details.ParametersData.Any())
                {
                    if (details.ParametersData.ContainsKey("FromDate"))
                    {
                        FromDate = Convert.ToDateTime(details.ParametersData.GetValue("FromDate"));
                    }

                    if (details.ParametersData.ContainsKey("ToDate"))
                    {
                        ToDate = Convert.ToDateTime(details.ParametersData.GetValue("ToDate"));
                    }
                }

                // Stored in the field, not a local, and replaced on every call. Filters such as
                // Criticality or a Show flag set for an earlier tile do not carry over to the next
                // one.
                _request = new WorkBasketDetailRequest();
                _request.ToDate = ToDate;
                _request.FromDate = FromDate;
                _request.VesselId = _vesselId;

                // Used only by the purchase order branches. It carries just the vessel id and a
                // status list or flag, never the date range.
                VesselOrderSearchRequest request = new VesselOrderSearchRequest();
                request.VesselId = _vesselId;

                // Every defect branch except Total starts from Open and InProgress and appends its
                // own statuses before copying the list into request1.Status.
                var defectManagerStatusArgs = new List<string>();
                var defectStatusArgs = new List<string>();
                defectManagerStatusArgs.Add(EnumsHelper.GetKeyValue(DefectWorkOrderStatus.Open));
                defectManagerStatusArgs.Add(EnumsHelper.GetKeyValue(DefectWorkOrderStatus.InProgress));

                var request1 = new DefectWorkBasketResquest();
                request1.FromDate = FromDate;
                request1.ToDate = ToDate;
                request1.VesselId = _vesselId;

                // Makes sure Status is a list before any branch calls AddRange on it. A list the
                // constructor already created is kept.
                if (request1.Status == null)
                {
                    request1.Status = new List<string>();
                }

                // The six criticality branches differ only in Criticality (1 for critical, 0 for
                // non-critical) and in which Show flag they set. All six use the same four
                // open-job statuses and pass true as the fourth NavigateWorkBasket argument. The
                // postponed, not-applicable and active branches pass false.
                if (details.Type.Equals(PlannedMaintenanceType.CriticalJobDue))
                {
                    _request.Criticality = 1;
                    _request.ShowDue = true;

                    _request.WorkOrderStatusIds = new List<string> {
                            EnumsHelper.GetKeyValue(VesselEnums.JobStatus.NotStarted),
                            EnumsHelper.GetKeyValue(VesselEnums.JobStatus.InProgress),
                            EnumsHelper.GetKeyValue(VesselEnums.JobStatus.InProgressEmergency),
                            EnumsHelper.GetKeyValue(VesselEnums.JobStatus.InProgressPMSdueSoon)
                        };

                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateWorkBasket(_selectedVessel, _request, null, true, false);
                }
                else if (details.Type.Equals(PlannedMaintenanceType.CriticalJobCurrentMonthOverdue))
                {
                    _request.Criticality = 1;
                    _request.ShowCurrentMonthOverdue = true;

                    _request.WorkOrderStatusIds = new List<string> {
                            EnumsHelper.GetKeyValue(VesselEnums.JobStatus.NotStarted),
                            EnumsHelper.GetKeyValue(VesselEnums.JobStatus.InProgress),
                            EnumsHelper.GetKeyValue(VesselEnums.JobStatus.InProgressEmergency),
                            EnumsHelper.GetKeyValue(VesselEnums.JobStatus.InProgressPMSdueSoon)
                        };

                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateWorkBasket(_selectedVessel, _request, null, true, false);
                }
                else if (details.Type.Equals(PlannedMaintenanceType.CriticalJobPreviousMonthsOverdue))
                {
                    _request.Criticality = 1;
                    _request.ShowPreviousMonthsOverdue = true;
                    _request.WorkOrderStatusIds = new List<string> {
                            EnumsHelper.GetKeyValue(VesselEnums.JobStatus.NotStarted),
                            EnumsHelper.GetKeyValue(VesselEnums.JobStatus.InProgress),
                            EnumsHelper.GetKeyValue(VesselEnums.JobStatus.InProgressEmergency),
                            EnumsHelper.GetKeyValue(VesselEnums.JobStatus.InProgressPMSdueSoon)
                        };
                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateWorkBasket(_selectedVessel, _request, null, true, false);
                }
                else if (details.Type.Equals(PlannedMaintenanceType.NonCriticalDue))
                {
                    _request.Criticality = 0;
                    _request.ShowDue = true;
                    _request.WorkOrderStatusIds = new List<string> {
                            EnumsHelper.GetKeyValue(VesselEnums.JobStatus.NotStarted),
                            EnumsHelper.GetKeyValue(VesselEnums.JobStatus.InProgress),
                            EnumsHelper.GetKeyValue(VesselEnums.JobStatus.InProgressEmergency),
                            EnumsHelper.GetKeyValue(VesselEnums.JobStatus.InProgressPMSdueSoon)
                        };

                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateWorkBasket(_selectedVessel, _request, null, true, false);
                }
                else if (details.Type.Equals(PlannedMaintenanceType.NonCriticalCurrentMonthOverdue))
                {
                    _request.Criticality = 0;
                    _request.ShowCurrentMonthOverdue = true;
                    _request.WorkOrderStatusIds = new List<string> {
                            EnumsHelper.GetKeyValue(VesselEnums.JobStatus.NotStarted),
                            EnumsHelper.GetKeyValue(VesselEnums.JobStatus.InProgress),
                            EnumsHelper.GetKeyValue(VesselEnums.JobStatus.InProgressEmergency),
                            EnumsHelper.GetKeyValue(VesselEnums.JobStatus.InProgressPMSdueSoon)
                        };

                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateWorkBasket(_selectedVessel, _request, null, true, false);
                }
                else if (details.Type.Equals(PlannedMaintenanceType.NonCriticalPreviousMonthsOverdue))
                {
                    _request.Criticality = 0;
                    _request.ShowPreviousMonthsOverdue = true;
                    _request.WorkOrderStatusIds = new List<string> {
                            EnumsHelper.GetKeyValue(VesselEnums.JobStatus.NotStarted),
                            EnumsHelper.GetKeyValue(VesselEnums.JobStatus.InProgress),
                            EnumsHelper.GetKeyValue(VesselEnums.JobStatus.InProgressEmergency),
                            EnumsHelper.GetKeyValue(VesselEnums.JobStatus.InProgressPMSdueSoon)
                        };
                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateWorkBasket(_selectedVessel, _request, null, true, false);
                }
                else if (details.Type.Equals(PlannedMaintenanceType.PostponedJobs))
                {
                    // Filters by status alone; Criticality and the Show flags keep the defaults of
                    // the new request.
                    _request.WorkOrderStatusIds = new List<string> { EnumsHelper.GetKeyValue(VesselEnums.JobStatus.Postponed) };
                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateWorkBasket(_selectedVessel, _request, null, false, false);
                }
                else if (details.Type.Equals(PlannedMaintenanceType.NotApplicableJobs))
                {
                    _request.WorkOrderStatusIds = new List<string> { EnumsHelper.GetKeyValue(VesselEnums.JobStatus.NotApplicable) };
                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateWorkBasket(_selectedVessel, _request, null, false, false);
                }
                else if (details.Type.Equals(PlannedMaintenanceType.ActiveJobs))
                {
                    // Only the two in-progress statuses, so not-started and due-soon jobs are
                    // excluded from this tile.
                    _request.WorkOrderStatusIds = new List<string> { EnumsHelper.GetKeyValue(VesselEnums.JobStatus.InProgress), EnumsHelper.GetKeyValue(VesselEnums.JobStatus.InProgressEmergency) };
                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateWorkBasket(_selectedVessel, _request, null, false, false);
                }
                else if (details.Type.Equals(PlannedMaintenanceType.CriticalSpareBelowMinimumLevel))
                {
                    // Spare searches ignore the date range and the work basket request and filter
                    // by vessel, stock flag and criticality.
                    SearchSparePartRequest spareRequest = new SearchSparePartRequest() { VesId = _vesselId, ROBLessThanMin = 1, Critical = 1 };

                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateSpares(_selectedVessel, spareRequest, null);
                }
                else if (details.Type.Equals(PlannedMaintenanceType.NonCriticalSpareBelowMinimumLevel))
                {
                    // Uses ROBLessThanOprMin rather than ROBLessThanMin and sets Critical to -1,
                    // so this tile filters on a different threshold field from the critical spares
                    // tile.
                    SearchSparePartRequest spareRequest = new SearchSparePartRequest() { VesId = _vesselId, ROBLessThanOprMin = 1, Critical = -1 };

                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateSpares(_selectedVessel, spareRequest, null);
                }

                else if (details.Type.Equals(PlannedMaintenanceType.OfficeSpareOrders))
                {
                    // Each order tile replaces PurchaseOrderStatus with its own fixed set, so the
                    // three status lists never combine.
                    request.PurchaseOrderStatus = new List<PurchaseOrderStatus>();
                    request.PurchaseOrderStatus.Add(PurchaseOrderStatus.UnderReviewByPrincipal);
                    request.PurchaseOrderStatus.Add(PurchaseOrderStatus.ProvisionalApproved);
                    request.PurchaseOrderStatus.Add(PurchaseOrderStatus.RegradingInProgress);
                    request.PurchaseOrderStatus.Add(PurchaseOrderStatus.SpareQuoteRequested);
                    request.PurchaseOrderStatus.Add(PurchaseOrderStatus.PROrderRegraded);
                    request.PurchaseOrderStatus.Add(PurchaseOrderStatus.AdditionalSpareDetailsShared);
                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateVesselOrders(_selectedVessel, request);
                }
                else if (details.Type.Equals(PlannedMaintenanceType.PendingOrders))
                {
                    request.PurchaseOrderStatus = new List<PurchaseOrderStatus>();
                    request.PurchaseOrderStatus.Add(PurchaseOrderStatus.PROrderReceived);
                    request.PurchaseOrderStatus.Add(PurchaseOrderStatus.PROrderRejected);
                    request.PurchaseOrderStatus.Add(PurchaseOrderStatus.FinalApproved);
                    request.PurchaseOrderStatus.Add(PurchaseOrderStatus.PARejected);
                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateVesselOrders(_selectedVessel, request);
                }
                else if (details.Type.Equals(PlannedMaintenanceType.PurchaseAgentRequestsOrders))
                {
                    request.PurchaseOrderStatus = new List<PurchaseOrderStatus>();
                    request.PurchaseOrderStatus.Add(PurchaseOrderStatus.Submitted);
                    request.PurchaseOrderStatus.Add(PurchaseOrderStatus.Amended);
                    request.PurchaseOrderStatus.Add(PurchaseOrderStatus.SparePartsNotOrdered);
                    request.PurchaseOrderStatus.Add(PurchaseOrderStatus.PartiallyReceived);
                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateVesselOrders(_selectedVessel, request);
                }
                else if (details.Type.Equals(PlannedMaintenanceType.AdditionalInformationOrders))
                {
                    // Filters by the additional-information flag only; PurchaseOrderStatus is left
                    // as the request created it.
                    request.IsRequestAdditionalInfo = true;
                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateVesselOrders(_selectedVessel, request);
                }
                else if (details.Type.Equals(DefectManagerType.Due))
                {
                    // Due lists Open, InProgress and Recalled defects in the month range.
                    request1.IsDue = true;
                    defectManagerStatusArgs.Add(EnumsHelper.GetKeyValue(DefectWorkOrderStatus.Recalled));
                    request1.Status.AddRange(defectManagerStatusArgs);
                    VMService.ModuleNavigationService.DefectManager.NavigateToDefectManager(_selectedVessel, request1, null, true, false, false);
                }
                else if (details.Type.Equals(DefectManagerType.Overdue))
                {
                    // Overdue adds InProgressEmergency to the Due statuses, giving four statuses
                    // in all.
                    request1.IsOverdue = true;
                    defectManagerStatusArgs.Add(EnumsHelper.GetKeyValue(DefectWorkOrderStatus.Recalled));
                    defectManagerStatusArgs.Add(EnumsHelper.GetKeyValue(DefectWorkOrderStatus.InProgressEmergency));
                    request1.Status.AddRange(defectManagerStatusArgs);
                    VMService.ModuleNavigationService.DefectManager.NavigateToDefectManager(_selectedVessel, request1, null, true, false, false);
                }
                else if (details.Type.Equals(DefectManagerType.NewDefect))
                {
                    // Setting both IsDue and IsOverdue together with AddedInDamageForm narrows the
                    // list to defects raised through the damage form, across both due states.
                    request1.IsDue = true;
                    request1.IsOverdue = true;

                    defectManagerStatusArgs.Add(EnumsHelper.GetKeyValue(DefectWorkOrderStatus.Open));
                    defectManagerStatusArgs.Add(EnumsHelper.GetKeyValue(DefectWorkOrderStatus.InProgress));
                    defectManagerStatusArgs.Add(EnumsHelper.GetKeyValue(DefectWorkOrderStatus.Recalled));

                    request1.Status.AddRange(defectManagerStatusArgs);
                    request1.AddedInDamageForm = true;
                    VMService.ModuleNavigationService.DefectManager.NavigateToDefectManager(_selectedVessel, request1, null, true, false, false);
                }
                else if (details.Type.Equals(DefectManagerType.PendingApproval))
                {
                    request1.IsDue = true;
                    request1.IsOverdue = true;
                    // The status list here is Open, InProgress and PendingApproval; Recalled is
                    // not included.
                    defectManagerStatusArgs.Add(EnumsHelper.GetKeyValue(DefectWorkOrderStatus.PendingApproval));
                    request1.Status.AddRange(defectManagerStatusArgs);
                    request1.AddedInDamageForm = true;
                    VMService.ModuleNavigationService.DefectManager.NavigateToDefectManager(_selectedVessel, request1, null, true, false, false);
                }
                else if (details.Type.Equals(DefectManagerType.OffHire))
                {
                    // Same four statuses as Overdue, plus IsOffHire and both due flags.
                    defectManagerStatusArgs.Add(EnumsHelper.GetKeyValue(DefectWorkOrderStatus.Recalled));
                    defectManagerStatusArgs.Add(EnumsHelper.GetKeyValue(DefectWorkOrderStatus.InProgressEmergency));

                    request1.Status.AddRange(defectManagerStatusArgs);
                    request1.IsDue = true;
                    request1.IsOverdue = true;
                    request1.IsOffHire = true;
                    VMService.ModuleNavigationService.DefectManager.NavigateToDefectManager(_selectedVessel, request1, null, true, false, false);
                }
                else if (details.Type.Equals(DefectManagerType.Total))
                {
                    // No statuses are added, so Status stays an empty list. The dates are assigned
                    // again with the same values set above.
                    request1.ToDate = ToDate;
                    request1.FromDate = FromDate;
                    request1.IsDue = true;
                    request1.IsOverdue = true;
                    // Writes back to the caller's details object before navigating, so the tile
                    // that raised the click sees ArrowFlag set.
                    details.ArrowFlag = true;
                    VMService.ModuleNavigationService.DefectManager.NavigateToDefectManager(_selectedVessel, request1, null, true, false, false);
                }

            }
        }


        #region Private Methods

        /// <summary>
        /// AddIsBusy is paired with RemoveIsBusy in finally, so the busy count is restored on
        /// success, cancellation or error. Cancellation is swallowed and leaves the detail null,
        /// which yields an empty view model. Any other exception propagates after RemoveIsBusy, and
        /// DefectManager keeps its previous value.
        /// </summary>
        async Task GetVesDashboardDefectDetail(CancellationToken cancelToken)
        {
            this.AddIsBusy();

            List<DefectManager> defectManagerDetail = null;

            // Null when the vessel id is blank. The service call is then skipped and the method
            // falls through to the empty view model.
            VesselDashboardRequest request = GetVesselDashboardRequest();

            try
            {
                if (request != null)
                {
                    defectManagerDetail = await VMService.DataService.SSMarineAPI.GetVesDashboardDefectDetail(request, cancelToken);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (defectManagerDetail != null)
            {
                // The initializer sets SelectedVessel and DefectManagerDetail before Refresh runs,
                // so Refresh sees the loaded detail.
                this.DefectManager = new DefectManagerTypeCollectionViewModel(NavigationContext) { SelectedVessel = _selectedVessel, DefectManagerDetail = defectManagerDetail };
                this.DefectManager.Refresh();
            }
            else
            {
                // An empty view model replaces any earlier one, so stale figures are cleared when
                // nothing is loaded.
                this.DefectManager = new DefectManagerTypeCollectionViewModel(NavigationContext);
            }

        }

        /// <summary>
        /// Returns null for a null, empty or whitespace vessel id. Otherwise it returns a request
        /// spanning the first to the last day of the current month, computed as in GetSummaryData.
        /// </summary>
        VesselDashboardRequest GetVesselDashboardRequest()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                var request = new VesselDashboardRequest
                {
                    FromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1),
                    ToDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddDays(-1),
                    VesselId = _vesselId
                };
                return request;
            }
            else
                return null;
        }

        /// <summary>
        /// Unlike the defect load, this builds the request without checking the vessel id. It also
        /// only assigns JobSafetyAnalysis when data arrives, so after a cancellation or a null
        /// result the previous view model stays in place.
        /// </summary>
        async Task GetVesDashboardJSADetail(CancellationToken cancelToken)
        {
            JobSafetyAnalysis jobSafetyAnalysisDetail = null;

            var fromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            var toDate = fromDate.AddMonths(1).AddDays(-1);

            var request = new VesselDashboardRequest
            {
                FromDate = fromDate,
                ToDate = toDate,
                VesselId = _vesselId
            };

            // Raised only after the request is built, and lowered in finally so the counter stays
            // balanced whatever the await does.
            this.AddIsBusy();

            try
            {
                jobSafetyAnalysisDetail = await VMService.DataService.SSMarineAPI.GetVesDashboardJSADetail(request, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (jobSafetyAnalysisDetail != null)
            {
                // Wires the JSA items back to GetJSASummaryData, which turns each click into a
                // navigation with filter parameters.
                this.JobSafetyAnalysis = new JobSafetyAnalysisViewModel(jobSafetyAnalysisDetail, NavigationContext) { ActionCommandMethod = GetJSASummaryData };
            }
        }

        /// <summary>
        /// Always navigates when details and Type are non-null, even if Type matches no branch; the
        /// target then receives only the four base entries. Each key is added at most once per
        /// call, so Dictionary.Add cannot throw for a duplicate key.
        /// </summary>
        void GetJSASummaryData(LandingPageDetails details)
        {
            if (details != null && details.Type != null)
            {
                Dictionary<string, object> viewModelParameter = new Dictionary<string, object>();
                viewModelParameter.Add("VesselId", _vesselId);
                viewModelParameter.Add("IsVesselClickedKey", false);
                // Falls back to an empty name when the header detail has not been loaded.
                viewModelParameter.Add("VesselName", VesselHeaderDetail != null ? VesselHeaderDetail.Name : string.Empty);
                viewModelParameter.Add("IsFromVesselDashboard", true);

                if (details.Type.Equals(VesselEnums.JSAStatus.InReview))
                {
                    viewModelParameter.Add("JSAStatus", VesselEnums.JSAStatus.InReview);
                }
                else if (details.Type.Equals(VesselEnums.JSAStatus.ReviewCompleted))
                {
                    viewModelParameter.Add("JSAStatus", VesselEnums.JSAStatus.ReviewCompleted);
                }
                else if (details.Type.Equals(VesselEnums.JSAStatus.Closed))
                {
                    // Closed is the only status that also adds IsClosureClicked.
                    viewModelParameter.Add("JSAStatus", VesselEnums.JSAStatus.Closed);
                    viewModelParameter.Add("IsClosureClicked", true);
                }
                else if (details.Type.Equals(VesselEnums.JSAStatus.UnderEdit))
                {
                    viewModelParameter.Add("JSAStatus", VesselEnums.JSAStatus.UnderEdit);
                }
                else if (details.Type.Equals(VesselEnums.RiskAssessment.RiskReduced))
                {
                    // RiskReduced belongs to the status chain and goes under its own key, not
                    // under SelectedRiskAssessment.
                    viewModelParameter.Add("RiskReduced", VesselEnums.RiskAssessment.RiskReduced);

                }

                // A separate if chain from the status tests above, so a risk level adds
                // SelectedRiskAssessment independently. A single Type value can still match only
                // one branch overall.
                if (details.Type.Equals(VesselEnums.RiskAssessment.HighRisk))
                {
                    viewModelParameter.Add("SelectedRiskAssessment", VesselEnums.RiskAssessment.HighRisk);

                }
                else if (details.Type.Equals(VesselEnums.RiskAssessment.MediumRisk))
                {
                    viewModelParameter.Add("SelectedRiskAssessment", VesselEnums.RiskAssessment.MediumRisk);

                }
                // The target view receives the vessel id, name, the dashboard origin flag and
                // whichever status or risk filter matched.
                VMService.ModuleNavigationService.JobSafetyAnalysis.NavigateJobSafetyAnalysisView(viewModelParameter);

            }
        }
        #endregion
    }
}
