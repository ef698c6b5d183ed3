/*
 * Exposes the status category of an invoice ledger status code as one read-write property over the
 * wrapped entity, writing only when an entity is held and the value has changed, then notifying
 * and calling AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A invoice ledger status code, as its views show and edit it.
    /// </summary>
    public class InvoiceLedgerStatusCodeViewModel : BaseEntityWrapper<InvoiceLedgerStatusCode>
    {
        #region Constructors

        public InvoiceLedgerStatusCodeViewModel(InvoiceLedgerStatusCode entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public InvoiceLedgerStatusCodeViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InvoiceLedgerStatusCode.StatusCategory"/>
        /// </summary>
        public string StatusCategory
        {
            get { return Entity != null ? Entity.StatusCategory : default(string); }
            set
            {
                // Null and empty compare as different here, so turning a null category into an
                // empty string still counts as an edit.
                if (Entity != null && !Equals(Entity.StatusCategory, value))
                {
                    Entity.StatusCategory = value;
                    RaisePropertyChanged(() => StatusCategory);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
