/*
 * Wraps an EntitySummaryPOInvoicing and exposes its InvoiceDocumentId. Reads pass through to the
 * entity, and a differing write updates it, notifies and calls AddConditionalIsDirty.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity summary PO invoicing, as its views show and edit it.
    /// </summary>
    public class EntitySummaryPOInvoicingViewModel : BaseEntityWrapper<EntitySummaryPOInvoicing>
    {
        #region Constructors

        public EntitySummaryPOInvoicingViewModel(EntitySummaryPOInvoicing entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntitySummaryPOInvoicing.InvoiceDocumentId"/>
        /// </summary>
        public string InvoiceDocumentId
        {
            // Returns null when there is no entity, the same result the ternary form gives in the
            // other wrappers.
            get { return Entity?.InvoiceDocumentId; }
            set
            {
                // A write with no entity is ignored, and writing the same id again raises no
                // notification.
                if (Entity != null && !Equals(Entity.InvoiceDocumentId, value))
                {
                    Entity.InvoiceDocumentId = value;
                    RaisePropertyChanged(() => InvoiceDocumentId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
