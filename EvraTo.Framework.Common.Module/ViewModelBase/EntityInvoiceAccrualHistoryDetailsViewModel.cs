/*
 * Wraps an EntityInvoiceAccrualHistoryDetails for editing and exposes two of its string fields.
 * Each setter writes to the entity only when one is present and the value differs, then raises
 * change notification and calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity invoice accrual history details, as its views show and edit it.
    /// </summary>
    public class EntityInvoiceAccrualHistoryDetailsViewModel : BaseEntityWrapper<EntityInvoiceAccrualHistoryDetails>
    {
        #region Constructors

        /// <summary>
        /// No entity is passed; while Entity is null, both properties read as null and ignore
        /// writes.
        /// </summary>
        public EntityInvoiceAccrualHistoryDetailsViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing entity, forwarding the dirty-marking and delete-confirmation flags and
        /// passing false as the base's third argument.
        /// </summary>
        public EntityInvoiceAccrualHistoryDetailsViewModel(EntityInvoiceAccrualHistoryDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityInvoiceAccrualHistoryDetails.CloudDocumentIds"/>
        /// </summary>
        public string CloudDocumentIds
        {
            // Held as one string; this wrapper does no splitting or checking, so whatever text is
            // set is written as is.
            get { return Entity?.CloudDocumentIds; }
            set
            {
                if (Entity != null && !Equals(Entity.CloudDocumentIds, value))
                {
                    Entity.CloudDocumentIds = value;
                    RaisePropertyChanged(() => CloudDocumentIds);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityInvoiceAccrualHistoryDetails.EADID"/>
        /// </summary>
        public string EADID
        {
            get { return Entity?.EADID; }
            set
            {
                // Two nulls compare equal and strings compare by value, so only a real change is
                // written and marked.
                if (Entity != null && !Equals(Entity.EADID, value))
                {
                    Entity.EADID = value;
                    RaisePropertyChanged(() => EADID);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
