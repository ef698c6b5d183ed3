using System.Collections.Generic;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO
{
    /// <summary>
    /// A filter for entity Purchasing.
    /// Can be used to hold a instance of Entity Stage Detail Object
    /// or a List of Status
    /// </summary>
    public class EntityStageFilter : MenuItemToggleButton
    {
        /// <summary>
        /// Purchasing Order Stage Detail
        /// </summary>
        private EntityPurchaseOrderStageDetail _orderStageDetail;
        /// <summary>
        /// List of Purchasing Oder Status Detail
        /// </summary>
        private List<EntityPurchaseOrderStatusDetail> _statuses;

        /// <summary>
        /// Gets Stage
        /// </summary>
        public EntityPurchaseOrderStageDetail OrderStageDetail
        {
            get { return _orderStageDetail; }
        }

        /// <summary>
        /// Gets Statuses
        /// </summary>
        public List<EntityPurchaseOrderStatusDetail> Statuses
        {
            get { return _statuses; }
        }

        /// <summary>
        /// Constructor for EntityStageFilter
        /// </summary>
        /// <param name="label">Label (name) of the filter</param>
        /// <param name="orderStage">Purchasing Order Stage</param>
        /// <param name="statusList">A List of Purchasing Order Status</param>
        /// <param name="isCheckedAction">Callback method for filter checked</param>
        public EntityStageFilter(string label, EntityPurchaseOrderStageDetail orderStage,
           List<EntityPurchaseOrderStatusDetail> statusList,
            System.Action<MenuItem, bool> isCheckedAction) : base(label, GetStageIcon(orderStage), isCheckedAction)
        {
            this._orderStageDetail = orderStage;
            // The list is kept by reference, not copied, so later changes by the caller show
            // through Statuses, and CleanUp empties the caller's list as well.
            _statuses = statusList;
            // The user cannot switch this filter off by clicking it again.
            this.CanUnCheck = false;
        }

        /// <summary>
        /// Gets stage icon
        /// </summary>
        /// <param name="stage">Purchasing Order Stage entity </param>
        /// <returns>Icon geometry string</returns>
        private static string GetStageIcon(EntityPurchaseOrderStageDetail stage)
        {
            // A null stage or a blank StageGeometry both fall back to the default icon, so the
            // base constructor always gets a non-empty geometry name.
            if (stage != null && !string.IsNullOrWhiteSpace(stage.StageGeometry))
            {
                return stage.StageGeometry;
            }
            else
            {
                return "RequisitionGeometry";
            }
        }

        /// <summary>
        /// Method to clear all data
        /// </summary>
        public void CleanUp()
        {
            // After CleanUp, OrderStageDetail and Statuses both return null, so callers must check
            // for null.
            if (_orderStageDetail != null)
            {
                _orderStageDetail = null;
            }

            if (_statuses != null)
            {
                // The list is cleared before its reference is dropped, so any other holder of the
                // same list also sees it empty.
                _statuses.Clear();
                _statuses = null;
            }
        }
    }
}
