/*
 * Wraps a pending sales order for its views and adds no properties of its own.
 */
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.AddEditSpares
{
    /// <summary>
    /// A pending sales order response, as its views show and edit it.
    /// </summary>
    public class PendingSalesOrderResponseViewModel : BaseEntityWrapper<PendingSalesOrderResponse>
    {
        #region Constructors

        /// <summary>
        /// Parameterless form; no entity is passed in.
        /// </summary>
        public PendingSalesOrderResponseViewModel()
        {
        }

        /// <summary>
        /// Always wraps the order as an existing record (isNew false) and forwards the
        /// dirty-marking and delete-confirmation flags.
        /// </summary>
        public PendingSalesOrderResponseViewModel(PendingSalesOrderResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
