/*
 * Carries one spare forecast summary row of fifty-two members: component and maker details, job
 * and work order references, interval and due date settings, stock levels and thresholds,
 * allocation and request quantities, status codes, a unit cost and a per-row TotalRecords. The
 * class is a passive container: every property returns what its setter last stored, and none is
 * derived from another. Value members are nullable, so a missing date, quantity, flag or cost
 * stays null. Ids and their descriptions or short codes sit in separate members that are never
 * cross-checked.
 */
using System;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    /// <summary>
    /// [Serializable] records each private field by name, so renaming a backing field here changes
    /// the serialized form even when its property name stays the same.
    /// </summary>
    [Serializable]
    public class ProcSsftpSpareForecastSummaryResultRow
    {
        private string _allocationSourceName;
        /// <summary>
        /// AverageLeadTime and LeadTime are two independent ints; neither is averaged from or
        /// copied into the other here.
        /// </summary>
        private Nullable<int> _averageLeadTime;
        /// <summary>
        /// Whole-number rate with no unit or period attached in this class.
        /// </summary>
        private Nullable<int> _burnRate;
        private string _componentId;
        private string _componentMaker;
        private string _componentMakerId;
        private string _componentName;
        /// <summary>
        /// DueDate is kept apart from the FromRangeDueDate and ToRangeDueDate window. Nothing
        /// checks that DueDate falls inside it or that the from date comes before the to date.
        /// </summary>
        private Nullable<DateTime> _dueDate;
        /// <summary>
        /// DueDateIntervalTypeId, IntervalTypeId and JobIntervalTypeId are three separate strings,
        /// so a row may carry a different value in each.
        /// </summary>
        private string _dueDateIntervalTypeId;
        private Nullable<DateTime> _fromRangeDueDate;
        /// <summary>
        /// IntervalFromValue and IntervalValue are separate nullable ints with no arithmetic
        /// between them, so IntervalFromValue 500 and IntervalValue 1000 stay as given.
        /// </summary>
        private Nullable<int> _intervalFromValue;
        private string _intervalType;
        private string _intervalTypeId;
        private string _intervalTypeShortCode;
        private Nullable<int> _intervalValue;
        private string _inventoryName;
        /// <summary>
        /// IsCritical and IsPartCritical are distinct flags, as are IsDefect, IsWorkOrder and
        /// JobAtRisk. Each is three-state, and none sets another.
        /// </summary>
        private Nullable<System.Boolean> _isCritical;
        private Nullable<System.Boolean> _isDefect;
        private Nullable<System.Boolean> _isPartCritical;
        private Nullable<System.Boolean> _isWorkOrder;
        private Nullable<System.Boolean> _jobAtRisk;
        private string _jobIntervalTypeId;
        private string _jobName;
        private string _jobTypeDescription;
        private string _jobTypeId;
        private string _jobTypeShortCode;
        private Nullable<int> _leadTime;
        private string _makerReferenceNumber;
        private string _mlaIdAllocationSource;
        /// <summary>
        /// OperationalMin and TechnicalMin are not ordered or compared here.
        /// </summary>
        private Nullable<int> _operationalMin;
        /// <summary>
        /// Quantities are stored without a shortage calculation. QuantityRequired 8, VivRob 3 and
        /// PendingOrdersQuantity 2 leave any gap of 3 for the caller to work out.
        /// </summary>
        private Nullable<int> _pendingOrdersQuantity;
        private string _pgrId;
        private string _pstId;
        private string _ptrParentId;
        private string _purchaseBasketPtrId;
        /// <summary>
        /// QuantityAllocatedToJob and TotalAllocatedQuantity are separate, and nothing keeps the
        /// per-job figure at or below the total.
        /// </summary>
        private Nullable<int> _quantityAllocatedToJob;
        private Nullable<int> _quantityRequired;
        private string _statusDescription;
        /// <summary>
        /// StatusId, StatusShortCode and StatusDescription are three separate strings with no
        /// consistency check.
        /// </summary>
        private string _statusId;
        private string _statusShortCode;
        private Nullable<int> _technicalMin;
        private Nullable<DateTime> _toRangeDueDate;
        private Nullable<int> _totalAllocatedQuantity;
        /// <summary>
        /// Repeated on each row, with no code here keeping the copies equal.
        /// </summary>
        private Nullable<int> _totalRecords;
        /// <summary>
        /// Independent of QuantityRequired and of the allocation figures.
        /// </summary>
        private Nullable<int> _totalRequestedQuantity;
        /// <summary>
        /// Exact decimal unit cost. There is no total cost member here, so any cost-times-quantity
        /// figure is computed by the caller.
        /// </summary>
        private Nullable<System.Decimal> _unitCost;
        private string _vivId;
        /// <summary>
        /// An int count kept beside VivId, with no link enforced to the other stock members.
        /// </summary>
        private Nullable<int> _vivRob;
        private string _wbdId;
        private string _widId;
        /// <summary>
        /// WorkOrderId and WorkOrderIndicationId are stored regardless of IsWorkOrder, so a row can
        /// have IsWorkOrder false with a non-null WorkOrderId.
        /// </summary>
        private string _workOrderId;
        private string _workOrderIndicationId;

        public ProcSsftpSpareForecastSummaryResultRow()
        { }

        public string AllocationSourceName
        {
            get { return _allocationSourceName; }
            set { _allocationSourceName = value; }
        }
        public Nullable<int> AverageLeadTime
        {
            get { return _averageLeadTime; }
            set { _averageLeadTime = value; }
        }
        public Nullable<int> BurnRate
        {
            get { return _burnRate; }
            set { _burnRate = value; }
        }
        public string ComponentId
        {
            get { return _componentId; }
            set { _componentId = value; }
        }
        public string ComponentMaker
        {
            get { return _componentMaker; }
            set { _componentMaker = value; }
        }
        public string ComponentMakerId
        {
            get { return _componentMakerId; }
            set { _componentMakerId = value; }
        }
        public string ComponentName
        {
            get { return _componentName; }
            set { _componentName = value; }
        }
        public Nullable<DateTime> DueDate
        {
            get { return _dueDate; }
            set { _dueDate = value; }
        }
        public string DueDateIntervalTypeId
        {
            get { return _dueDateIntervalTypeId; }
            set { _dueDateIntervalTypeId = value; }
        }
        public Nullable<DateTime> FromRangeDueDate
        {
            get { return _fromRangeDueDate; }
            set { _fromRangeDueDate = value; }
        }
        public Nullable<int> IntervalFromValue
        {
            get { return _intervalFromValue; }
            set { _intervalFromValue = value; }
        }
        public string IntervalType
        {
            get { return _intervalType; }
            set { _intervalType = value; }
        }
        public string IntervalTypeId
        {
            get { return _intervalTypeId; }
            set { _intervalTypeId = value; }
        }
        public string IntervalTypeShortCode
        {
            get { return _intervalTypeShortCode; }
            set { _intervalTypeShortCode = value; }
        }
        public Nullable<int> IntervalValue
        {
            get { return _intervalValue; }
            set { _intervalValue = value; }
        }
        public string InventoryName
        {
            get { return _inventoryName; }
            set { _inventoryName = value; }
        }
        public Nullable<System.Boolean> IsCritical
        {
            get { return _isCritical; }
            set { _isCritical = value; }
        }
        public Nullable<System.Boolean> IsDefect
        {
            get { return _isDefect; }
            set { _isDefect = value; }
        }
        public Nullable<System.Boolean> IsPartCritical
        {
            get { return _isPartCritical; }
            set { _isPartCritical = value; }
        }
        public Nullable<System.Boolean> IsWorkOrder
        {
            get { return _isWorkOrder; }
            set { _isWorkOrder = value; }
        }
        public Nullable<System.Boolean> JobAtRisk
        {
            get { return _jobAtRisk; }
            set { _jobAtRisk = value; }
        }
        public string JobIntervalTypeId
        {
            get { return _jobIntervalTypeId; }
            set { _jobIntervalTypeId = value; }
        }
        public string JobName
        {
            get { return _jobName; }
            set { _jobName = value; }
        }
        public string JobTypeDescription
        {
            get { return _jobTypeDescription; }
            set { _jobTypeDescription = value; }
        }
        public string JobTypeId
        {
            get { return _jobTypeId; }
            set { _jobTypeId = value; }
        }
        public string JobTypeShortCode
        {
            get { return _jobTypeShortCode; }
            set { _jobTypeShortCode = value; }
        }
        public Nullable<int> LeadTime
        {
            get { return _leadTime; }
            set { _leadTime = value; }
        }
        public string MakerReferenceNumber
        {
            get { return _makerReferenceNumber; }
            set { _makerReferenceNumber = value; }
        }
        public string MlaIdAllocationSource
        {
            get { return _mlaIdAllocationSource; }
            set { _mlaIdAllocationSource = value; }
        }
        public Nullable<int> OperationalMin
        {
            get { return _operationalMin; }
            set { _operationalMin = value; }
        }
        public Nullable<int> PendingOrdersQuantity
        {
            get { return _pendingOrdersQuantity; }
            set { _pendingOrdersQuantity = value; }
        }
        public string PgrId
        {
            get { return _pgrId; }
            set { _pgrId = value; }
        }
        public string PstId
        {
            get { return _pstId; }
            set { _pstId = value; }
        }
        public string PtrParentId
        {
            get { return _ptrParentId; }
            set { _ptrParentId = value; }
        }
        public string PurchaseBasketPtrId
        {
            get { return _purchaseBasketPtrId; }
            set { _purchaseBasketPtrId = value; }
        }
        public Nullable<int> QuantityAllocatedToJob
        {
            get { return _quantityAllocatedToJob; }
            set { _quantityAllocatedToJob = value; }
        }
        public Nullable<int> QuantityRequired
        {
            get { return _quantityRequired; }
            set { _quantityRequired = value; }
        }
        public string StatusDescription
        {
            get { return _statusDescription; }
            set { _statusDescription = value; }
        }
        public string StatusId
        {
            get { return _statusId; }
            set { _statusId = value; }
        }
        public string StatusShortCode
        {
            get { return _statusShortCode; }
            set { _statusShortCode = value; }
        }
        public Nullable<int> TechnicalMin
        {
            get { return _technicalMin; }
            set { _technicalMin = value; }
        }
        public Nullable<DateTime> ToRangeDueDate
        {
            get { return _toRangeDueDate; }
            set { _toRangeDueDate = value; }
        }
        public Nullable<int> TotalAllocatedQuantity
        {
            get { return _totalAllocatedQuantity; }
            set { _totalAllocatedQuantity = value; }
        }
        public Nullable<int> TotalRecords
        {
            get { return _totalRecords; }
            set { _totalRecords = value; }
        }
        public Nullable<int> TotalRequestedQuantity
        {
            get { return _totalRequestedQuantity; }
            set { _totalRequestedQuantity = value; }
        }
        public Nullable<System.Decimal> UnitCost
        {
            get { return _unitCost; }
            set { _unitCost = value; }
        }
        public string VivId
        {
            get { return _vivId; }
            set { _vivId = value; }
        }
        public Nullable<int> VivRob
        {
            get { return _vivRob; }
            set { _vivRob = value; }
        }
        public string WbdId
        {
            get { return _wbdId; }
            set { _wbdId = value; }
        }
        public string WidId
        {
            get { return _widId; }
            set { _widId = value; }
        }
        public string WorkOrderId
        {
            get { return _workOrderId; }
            set { _workOrderId = value; }
        }
        public string WorkOrderIndicationId
        {
            get { return _workOrderIndicationId; }
            set { _workOrderIndicationId = value; }
        }
    }
}
