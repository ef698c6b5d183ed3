/*
 * Wraps a comparator invoice search result for its views. It declares only one constructor and
 * leaves all behaviour to BaseEntityWrapper, so there is no parameterless form.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity comparator invoice search response, as its views show and edit it.
    /// </summary>
    public class EntityComparatorInvoiceSearchResponseViewModel : BaseEntityWrapper<EntityComparatorInvoiceSearchResponse>
    {
        #region Constructors

        /// <summary>
        /// isStartMarkingDirty and showDeleteConfirmation are forwarded unchanged; leaving them out
        /// passes true for both.
        /// </summary>
        public EntityComparatorInvoiceSearchResponseViewModel(EntityComparatorInvoiceSearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
