/*
 * Exposes two read-only flags of a SummaryPurchaseOrderDetails, both false while no entity is
 * held.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A summary purchase order details, as its views show and edit it.
    /// </summary>
    public class SummaryPurchaseOrderDetailsViewModel : BaseEntityWrapper<SummaryPurchaseOrderDetails>
    {
        #region Constructors

        /// <summary>
        /// This is the only constructor; the flags go straight to the base, defaulting to true.
        /// </summary>
        public SummaryPurchaseOrderDetailsViewModel(SummaryPurchaseOrderDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SummaryPurchaseOrderDetails.HasMaterialDeclarationReceived"/>
        /// </summary>
        public bool HasMaterialDeclarationReceived
        {
            // This property raises no change notice itself, so changes made directly on the entity
            // are not pushed to views from here.
            get { return Entity != null && Entity.HasMaterialDeclarationReceived; }
        }

        /// <summary>
        /// <see cref="SummaryPurchaseOrderDetails.IsHazardousOrder"/>
        /// </summary>
        public bool IsHazardousOrder
        {
            // The && short-circuits, so a missing entity gives false rather than an exception.
            get { return Entity != null && Entity.IsHazardousOrder; }
        }

        #endregion
    }
}
