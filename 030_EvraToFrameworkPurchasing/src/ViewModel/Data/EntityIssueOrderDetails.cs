/*
 * Holds the data an entity issue-order flow carries: the allowed company types, the purchase order
 * preview, the authorised supplier, the issue-order details, the PsoIdFrom value and a
 * change-order-status flag. It is a bindable container with no logic beyond setting properties
 * through the base Set helper and tearing down in Cleanup.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class EntityIssueOrderDetails : BaseViewModel
    {
        private List<CompanyTypeEnum> _companyType;

        private EntityOrderPreviewViewModel _purchOrderDetails;
        private AuthorisedEntitySupplierViewModel _supplierDetail;
        private OrderDetailsForEntityIssueOrderViewModel _issueOrderDetail;
        private string _psoIdFrom;
        private bool _isChangeOrderStatus;

        public List<CompanyTypeEnum> CompanyTypes
        {
            get { return _companyType; }
            set { Set(() => CompanyTypes, ref _companyType, value); }
        }

        public EntityOrderPreviewViewModel PurchOrderDetails
        {
            get => _purchOrderDetails;
            set => Set(() => PurchOrderDetails, ref _purchOrderDetails, value);
        }
        public AuthorisedEntitySupplierViewModel SupplierDetail
        {
            get => _supplierDetail;
            set => Set(() => SupplierDetail, ref _supplierDetail, value);
        }
        public OrderDetailsForEntityIssueOrderViewModel IssueOrderDetail
        {
            get => _issueOrderDetail;
            set => Set(() => IssueOrderDetail, ref _issueOrderDetail, value);
        }

        public string PsoIdFrom
        {
            get { return _psoIdFrom; }
            set { Set(() => PsoIdFrom, ref _psoIdFrom, value); }
        }
        public bool IsChangeOrderStatus
        {
            get => _isChangeOrderStatus;
            set => Set(() => IsChangeOrderStatus, ref _isChangeOrderStatus, value);
        }

        /// <summary>
        /// CompanyTypes starts as an empty list rather than null, so callers can add to it at once.
        /// </summary>
        public EntityIssueOrderDetails()
        {
            CompanyTypes = new List<CompanyTypeEnum>();
        }

        /// <summary>
        /// Works on the backing fields directly, so nothing here goes through Set. The preview and
        /// the issue details get their own Cleanup, while the supplier detail is only dropped. The
        /// company type list is emptied before it is released, which also empties it for anyone
        /// still holding the same list instance.
        /// </summary>
        public override void Cleanup()
        {
            if (this._purchOrderDetails != null) { this._purchOrderDetails.Cleanup(); this._purchOrderDetails = null; }
            if (this._supplierDetail != null) { this._supplierDetail = null; }
            if (this._issueOrderDetail != null) { this._issueOrderDetail.Cleanup(); this._issueOrderDetail = null; }
            if (this._companyType != null) { this._companyType.Clear(); this._companyType = null; }
            base.Cleanup();
        }

    }
}
