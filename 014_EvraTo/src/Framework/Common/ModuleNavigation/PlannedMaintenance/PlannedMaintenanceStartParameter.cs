/*
 * Holds the filter and context state for the planned maintenance start screen as a bindable view
 * model. Most setters go through the base Set helper. StartDate and EndDate also keep the range
 * ordered by pulling the other end along and then call RaiseFilterChanged, while a change of
 * MenuItem calls RaiseVesselChanged. Both callbacks are plain delegate fields that the owner
 * assigns, and SetUserMenuItem updates the menu item without calling the vessel callback. Cleanup
 * drops the callbacks before it clears MenuItem and the lists, and only then runs the base
 * cleanup.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance
{
    public class PlannedMaintenanceStartParameter : BaseViewModel
    {
        /// <summary>
        /// Plain delegate fields, so assigning one with = replaces any earlier handler. Only the
        /// two date setters call RaiseFilterChanged, and the other filter flags never do.
        /// </summary>
        public Action RaiseFilterChanged;
        public Action RaiseVesselChanged;

        #region Properties

        /// <summary>
        /// Backing fields for PtrId, PgrId, WorkOrderId, WorkPlanningJobNumber and PpwId, whose
        /// properties come further down.
        /// </summary>
        private string _ptrId;

        private string _pgrId;

        private string _workOrderId;

        private string _workPlanningJobNumber;

        private string _ppwId;

        #region Filter Panel

        private DateTime? _startDate;
        public DateTime? StartDate
        {
            get { return _startDate; }
            set
            {
                // The follow-up steps run only when Set returns true, so assigning the value
                // already held triggers neither the range check nor the filter callback.
                if (Set(() => StartDate, ref _startDate, value))
                {
                    // If the new start falls after EndDate, the end moves up to match. For
                    // example, with EndDate on 10 March, setting StartDate to 15 March makes both
                    // 15 March. When EndDate is null the lifted comparison is false, so it stays
                    // null.
                    if (value.HasValue && value.Value > EndDate)
                    {
                        // This writes the backing field and skips the EndDate setter, so it avoids
                        // a second filter callback and a reverse range check. The explicit
                        // notification keeps bindings current.
                        _endDate = value;
                        RaisePropertyChanged(() => EndDate);
                    }

                    // The callback fires once for each real start date change, including a change
                    // to null, which leaves EndDate as it was.
                    if (RaiseFilterChanged != null)
                    {
                        RaiseFilterChanged();
                    }
                }
            }
        }

        private DateTime? _endDate;
        public DateTime? EndDate
        {
            get { return _endDate; }
            set
            {
                // Mirrors StartDate. An end earlier than StartDate pulls the start back to it, so
                // setting the end to 5 March when the start is 8 March makes both 5 March.
                if (Set(() => EndDate, ref _endDate, value))
                {
                    if (value.HasValue && value.Value < StartDate)
                    {
                        // Writes the field directly for the same reason as in StartDate, which
                        // keeps the adjustment from calling RaiseFilterChanged a second time.
                        _startDate = value;
                        RaisePropertyChanged(() => StartDate);
                    }

                    if (RaiseFilterChanged != null)
                    {
                        RaiseFilterChanged();
                    }
                }
            }
        }

        private bool _showDue;
        public bool ShowDue
        {
            get { return _showDue; }
            set { Set(() => ShowDue, ref _showDue, value); }
        }

        private bool _showJsa;
        public bool ShowJsa
        {
            get { return _showJsa; }
            set { Set(() => ShowJsa, ref _showJsa, value); }
        }

        private bool _showRoundWorkOrder;
        public bool ShowRoundWorkOrder
        {
            get { return _showRoundWorkOrder; }
            set { Set(() => ShowRoundWorkOrder, ref _showRoundWorkOrder, value); }
        }

        private bool _showPreviousMonthsOverdue;
        public bool ShowPreviousMonthsOverdue
        {
            get { return _showPreviousMonthsOverdue; }
            set { Set(() => ShowPreviousMonthsOverdue, ref _showPreviousMonthsOverdue, value); }
        }

        #endregion

        private UserMenuItem _menuItem;
        public UserMenuItem MenuItem
        {
            get { return _menuItem; }
            set
            {
                // Only a real change of the menu item, as reported by Set, reaches the vessel
                // callback.
                if (Set(() => MenuItem, ref _menuItem, value))
                {
                    if (RaiseVesselChanged != null)
                    {
                        RaiseVesselChanged();
                    }
                }

            }
        }

        /// <summary>
        /// An auto-property, unlike ShowCritical below, so changing it raises no property change
        /// notification.
        /// </summary>
        public bool? ShowCriticalWorkOrder { get; set; }

        private bool? _showCritical;
        public bool? ShowCritical
        {
            get { return _showCritical; }
            set { Set(() => ShowCritical, ref _showCritical, value); }
        }

        private bool _showUnplannedTasks;
        public bool ShowUnplannedTasks
        {
            get { return _showUnplannedTasks; }
            set { Set(() => ShowUnplannedTasks, ref _showUnplannedTasks, value); }
        }

        /// <summary>
        /// MlaId, AuthorityCertificate and StatusIds are plain auto-properties, so bound views are
        /// not told when they are reassigned.
        /// </summary>
        public string MlaId { get; set; }
        public string AuthorityCertificate { get; set; }
        public List<string> StatusIds { get; set; }

        private List<string> _workOrderIds;
        public List<string> WorkOrderIds
        {
            get { return _workOrderIds; }
            set { Set(() => WorkOrderIds, ref _workOrderIds, value); }
        }

        private List<string> _jobTypeIds;
        public List<string> JobTypeIds
        {
            get { return _jobTypeIds; }
            set { Set(() => JobTypeIds, ref _jobTypeIds, value); }
        }

        private List<PurchaseOrderStatus> _purchaseOrderStatus;
        public List<PurchaseOrderStatus> PurchaseOrderStatus
        {
            get { return _purchaseOrderStatus; }
            set { Set(() => PurchaseOrderStatus, ref _purchaseOrderStatus, value); }
        }

        private bool _isRequestAdditionalInfo;
        public bool IsRequestAdditionalInfo
        {
            get { return _isRequestAdditionalInfo; }
            set { Set(() => IsRequestAdditionalInfo, ref _isRequestAdditionalInfo, value); }
        }

        /// <summary>
        /// An auto-property with no change notification, unlike the list properties above.
        /// </summary>
        public List<string> RiskFactorIds { get; set; }

        private bool _isBeingProcessed;

        private bool _showCurrentMonthOverdue;

        public bool IsBeingProcessed
        {
            get { return _isBeingProcessed; }
            set { Set(() => IsBeingProcessed, ref _isBeingProcessed, value); }
        }

        /// <summary>
        /// EpmParentId and VesselId are plain auto-properties and raise no change notification.
        /// </summary>
        public string EpmParentId { get; set; }
        public string VesselId { get; set; }

        public bool ShowCurrentMonthOverdue
        {
            get { return _showCurrentMonthOverdue; }
            set { Set(() => ShowCurrentMonthOverdue, ref _showCurrentMonthOverdue, value); }
        }

        private bool _showAllScheduleTask;

        public bool ShowAllScheduleTask
        {
            get { return _showAllScheduleTask; }
            set { Set(() => ShowAllScheduleTask, ref _showAllScheduleTask, value); }
        }

        private bool _showInRangeWorkOrders;

        public bool ShowInRangeWorkOrders
        {
            get { return _showInRangeWorkOrders; }
            set { Set(() => ShowInRangeWorkOrders, ref _showInRangeWorkOrders, value); }
        }

        private bool _showAllocatedSpareWorkOrder;

        public bool ShowAllocatedSpareWorkOrder
        {
            get { return _showAllocatedSpareWorkOrder; }
            set { Set(() => ShowAllocatedSpareWorkOrder, ref _showAllocatedSpareWorkOrder, value); }
        }

        private bool _showToolsRequiredWorkOrders;
        public bool ShowToolsRequiredWorkOrders
        {
            get { return _showToolsRequiredWorkOrders; }
            set
            {
                Set(() => ShowToolsRequiredWorkOrders, ref _showToolsRequiredWorkOrders, value);
            }
        }

        private bool _showCertificateAndTrainingRequiredWorkOrders;
        public bool ShowCertificateAndTrainingRequiredWorkOrders
        {
            get { return _showCertificateAndTrainingRequiredWorkOrders; }
            set
            {
                Set(() => ShowCertificateAndTrainingRequiredWorkOrders, ref _showCertificateAndTrainingRequiredWorkOrders, value);
            }
        }

        private bool _showOffHireWO;
        public bool ShowOffHireWO
        {
            get { return _showOffHireWO; }
            set
            {
                Set(() => ShowOffHireWO, ref _showOffHireWO, value);
            }
        }

        private bool _locateComponent;
        public bool LocateComponent
        {
            get { return _locateComponent; }
            set { Set(() => LocateComponent, ref _locateComponent, value); }
        }

        public string PtrId
        {
            get { return _ptrId; }
            set { Set(() => PtrId, ref _ptrId, value); }
        }

        public string PgrId
        {
            get { return _pgrId; }
            set { Set(() => PgrId, ref _pgrId, value); }
        }

        public string WorkOrderId
        {
            get { return _workOrderId; }
            set { Set(() => WorkOrderId, ref _workOrderId, value); }
        }

        public string WorkPlanningJobNumber
        {
            get { return _workPlanningJobNumber; }
            set { Set(() => WorkPlanningJobNumber, ref _workPlanningJobNumber, value); }
        }

        public string PpwId
        {
            get { return _ppwId; }
            set { Set(() => PpwId, ref _ppwId, value); }
        }

        private bool _showReportEformRequiredWorkOrders;
        public bool ShowReportEformRequiredWorkOrders
        {
            get { return _showReportEformRequiredWorkOrders; }
            set
            {
                Set(() => ShowReportEformRequiredWorkOrders, ref _showReportEformRequiredWorkOrders, value);
            }
        }

        private bool _showHistoryWithReportedEform;
        public bool ShowHistoryWithReportedEform
        {
            get { return _showHistoryWithReportedEform; }
            set { Set(() => ShowHistoryWithReportedEform, ref _showHistoryWithReportedEform, value); }
        }

        private bool _showServiceRequisitionRequired;
        public bool ShowServiceReuisitionRequired
        {
            get { return _showServiceRequisitionRequired; }
            set
            {
                Set(() => ShowServiceReuisitionRequired, ref _showServiceRequisitionRequired, value);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the menu item without going through the MenuItem setter. Bindings still get
        /// notified, but RaiseVesselChanged is not called, and no equality check is made, so the
        /// notification is raised even when the same item is passed in.
        /// </summary>
        public void SetUserMenuItem(UserMenuItem userMenuItem)
        {
            _menuItem = userMenuItem;
            RaisePropertyChanged(() => MenuItem);
        }

        /// <summary>
        /// The callbacks are nulled first, so that the later MenuItem = null runs through the
        /// setter without reaching RaiseVesselChanged. Reversing that order would fire the vessel
        /// callback during cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (RaiseFilterChanged != null)
            {
                RaiseFilterChanged = null;
            }

            if (RaiseVesselChanged != null)
            {
                RaiseVesselChanged = null;
            }

            if (MenuItem != null)
            {
                MenuItem = null;
            }

            if (PurchaseOrderStatus != null)
            {
                // Clear empties the list instance itself, so any other code that still holds the
                // same list will see it empty as well.
                PurchaseOrderStatus.Clear();
                PurchaseOrderStatus = null;
            }

            if (JobTypeIds != null)
            {
                JobTypeIds.Clear();
                JobTypeIds = null;
            }

            if (WorkOrderIds != null)
            {
                WorkOrderIds.Clear();
                WorkOrderIds = null;
            }

            // Runs the base cleanup only after this class has released its own state.
            base.Cleanup();
        }
        #endregion
    }
}
