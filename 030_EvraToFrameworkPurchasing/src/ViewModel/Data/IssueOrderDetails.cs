/*
 * Groups the values of one issue-order operation into a single bindable object. These are the
 * order detail and order item view models, supplier and warehouse automation data, a
 * FromOrderStatus value, the company types involved, a vessel company id and two flags. The class
 * has no logic beyond Set-backed properties; the constructor starts CompanyType as an empty list,
 * and Cleanup releases the nested objects.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class IssueOrderDetails : BaseViewModel
    {
        private bool _isChangeOrderStatus;
        private OrderDetailsForIssueOrderViewModel _issueOrderDetail;
        private OrderItemViewModel _purchaseOrderDetails;
        /// <summary>
        /// Only replacing the whole list goes through Set; adding items to it raises no change for
        /// CompanyType.
        /// </summary>
        private List<CompanyTypeEnum> _companyType;
        private PurchaseOrderStatus _fromOrderStatus;
        private SupplierOrderInfoDetail _supplierDetails;
        private bool _isPositionList;
        private OrderWarehouseAutomationResponse _warehouseAutomationDetails;
        private string _vesselCmpId;
        public bool IsChangeOrderStatus
        {
            get
            {
                return _isChangeOrderStatus;
            }
            set
            {
                Set(() => IsChangeOrderStatus, ref _isChangeOrderStatus, value);
            }
        }

        public OrderDetailsForIssueOrderViewModel IssueOrderDetail
        {
            get
            {
                return _issueOrderDetail;
            }
            set
            {
                Set(() => IssueOrderDetail, ref _issueOrderDetail, value);
            }
        }

        public OrderItemViewModel PurchaseOrderDetails
        {
            get
            {
                return _purchaseOrderDetails;
            }
            set
            {
                Set(() => PurchaseOrderDetails, ref _purchaseOrderDetails, value);
            }
        }

        public List<CompanyTypeEnum> CompanyType
        {
            get
            {
                return _companyType;
            }
            set
            {
                Set(() => CompanyType, ref _companyType, value);
            }
        }

        public PurchaseOrderStatus FromOrderStatus
        {
            get
            {
                return _fromOrderStatus;
            }
            set
            {
                Set(() => FromOrderStatus, ref _fromOrderStatus, value);
            }
        }

        public SupplierOrderInfoDetail SupplierDetails
        {
            get
            {
                return _supplierDetails;
            }
            set
            {
                Set(() => SupplierDetails, ref _supplierDetails, value);
            }
        }

        public bool IsPositionList
        {
            get
            {
                return _isPositionList;
            }
            set
            {
                Set(()=> IsPositionList, ref _isPositionList, value);
            }
        }

        public OrderWarehouseAutomationResponse WarehouseAutomationDetails
        {
            get
            {
                return _warehouseAutomationDetails;
            }
            set
            {
                Set(() => WarehouseAutomationDetails, ref _warehouseAutomationDetails, value);
            }
        }

        public string VesselCmpId
        {
            get
            {
                return _vesselCmpId;
            }
            set
            {
                Set(() => VesselCmpId, ref _vesselCmpId, value);
            }
        }

        /// <summary>
        /// CompanyType starts as an empty list rather than null, so callers can add to it right
        /// away. Cleanup does not clear it.
        /// </summary>
        public IssueOrderDetails()
        {
            CompanyType = new List<CompanyTypeEnum>();
        }

        /// <summary>
        /// PurchaseOrderDetails and IssueOrderDetail expose their own Cleanup, so each is cleaned
        /// before its reference is dropped; SupplierDetails is only set to null. CompanyType,
        /// VesselCmpId, FromOrderStatus and the two flags keep their values, and base.Cleanup runs
        /// last.
        /// </summary>
        public override void Cleanup()
        { 
            if (this.PurchaseOrderDetails != null)
            {
                this.PurchaseOrderDetails.Cleanup();
                this.PurchaseOrderDetails = null;
            }

            if (this.SupplierDetails != null)
            {
                this.SupplierDetails = null;
            }

            if (this.IssueOrderDetail != null)
            {
                this.IssueOrderDetail.Cleanup();
                this.IssueOrderDetail = null;
            }

            // Clears the backing field directly rather than through the property, so no change
            // notification is raised for WarehouseAutomationDetails.
            if (_warehouseAutomationDetails != null)
            {
                _warehouseAutomationDetails = null;
            }

            base.Cleanup();
        }
    }
}
