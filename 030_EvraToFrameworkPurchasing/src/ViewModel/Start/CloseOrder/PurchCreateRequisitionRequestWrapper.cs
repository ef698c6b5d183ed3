/*
 * Extends the requisition request view model with four slots that the close-order steps share
 * through a single instance: component details, vessel and order headers, and the
 * supporting-document list. Each slot is a plain notifying property. Nothing here loads or links
 * them, so whoever builds the wrapper must fill them before the steps read them.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CloseOrder
{
    /// <summary>
    /// The close order wizard's shared data: the order, its vessel and component headers, and the
    /// supporting documents attached while closing.
    /// </summary>
    public class PurchCreateRequisitionRequestWrapper : CreateRequisitionRequestViewModel
    {
        #region Fields

        private ComponentSearchResponse _componentDetails;
        private VesselPreviewViewModel _vesselHeaderDetail;
        private OrderPreviewViewModel _orderHeaderDetail;
        private CloseOrdSupportingDocumentsListViewModel _attachmentsList;

        #endregion

        #region Constructors

        /// <summary>
        /// The parameterless form leaves all four slots null.
        /// </summary>
        public PurchCreateRequisitionRequestWrapper()
        {
        }

        /// <summary>
        /// Forwards the entity, the context and the dirty-marking flag, which defaults to true.
        /// </summary>
        public PurchCreateRequisitionRequestWrapper(CreateRequisitionRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, isStartMarkingDirty)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Holds the raw service response rather than a wrapping view model, unlike the two header
        /// slots.
        /// </summary>
        public ComponentSearchResponse ComponentDetails
        {
            get { return _componentDetails; }
            set { Set(() => ComponentDetails, ref _componentDetails, value); }
        }

        public VesselPreviewViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public OrderPreviewViewModel OrderHeaderDetail
        {
            get { return _orderHeaderDetail; }
            set { Set(() => OrderHeaderDetail, ref _orderHeaderDetail, value); }
        }

        /// <summary>
        /// Notifies only when a different list instance is assigned; changes inside the list do not
        /// pass through this setter.
        /// </summary>
        public CloseOrdSupportingDocumentsListViewModel AttachmentsList
        {
            get { return _attachmentsList; }
            set { Set(() => AttachmentsList, ref _attachmentsList, value); }
        }

        #endregion
    }
}
