/*
 * Wraps a comparator invoice search response so views can bind to and edit its accounting company
 * id and order number. Each change is written through to the entity only when an entity is wrapped
 * and the value differs, then announced and passed to AddConditionalIsDirty.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A comparator invoice search response, as its views show and edit it.
    /// </summary>
    public class ComparatorInvoiceSearchResponseViewModel : BaseEntityWrapper<ComparatorInvoiceSearchResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps a given response with the base's third argument fixed at false. The parameterless
        /// constructor below only calls the base's parameterless constructor.
        /// </summary>
        public ComparatorInvoiceSearchResponseViewModel(ComparatorInvoiceSearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public ComparatorInvoiceSearchResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ComparatorInvoiceSearchResponse.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            // The null-conditional read yields null when no entity is wrapped, the same result the
            // other wrappers get from default(string).
            get { return Entity?.AccountingCompanyId; }
            set
            {
                // String comparison is by value and case-sensitive. Retyping the same id does
                // nothing, while changing only its case writes, notifies and marks dirty.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComparatorInvoiceSearchResponse.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity?.OrderNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
