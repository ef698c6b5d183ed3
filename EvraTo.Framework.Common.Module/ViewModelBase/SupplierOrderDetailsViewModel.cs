/*
 * Wraps a SupplierOrderDetails entity with six editable properties that write straight to the
 * entity. Each setter does nothing when there is no entity or when Equals finds the value
 * unchanged; otherwise it assigns the field, raises the change and marks the wrapper dirty, in
 * that order. No callback or event is wired, so edits reach other code only through those
 * notifications and the dirty state.
 */
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A supplier order details, as its views show and edit it.
    /// </summary>
    public class SupplierOrderDetailsViewModel : BaseEntityWrapper<SupplierOrderDetails>
    {
        #region Constructors

        /// <summary>
        /// Forwards the entity and both flags with false as the base's third argument.
        /// </summary>
        public SupplierOrderDetailsViewModel(SupplierOrderDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves Entity to the base's parameterless constructor; if it is unset, the null checks
        /// keep reads returning null and make writes do nothing.
        /// </summary>
        public SupplierOrderDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SupplierOrderDetails.SupplierCompanyId"/>
        /// </summary>
        public string SupplierCompanyId
        {
            // Uses a null-conditional read where the other getters use a conditional; both give
            // null when there is no entity.
            get { return Entity?.SupplierCompanyId; }
            set
            {
                // A null entity or an equal value ends the setter with no notification and no
                // dirty mark.
                if (Entity != null && !Equals(Entity.SupplierCompanyId, value))
                {
                    // Assigned before RaisePropertyChanged, so handlers read the new id.
                    Entity.SupplierCompanyId = value;
                    RaisePropertyChanged(() => SupplierCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetails.SupplierOrderCurrency"/>
        /// </summary>
        public string SupplierOrderCurrency
        {
            get { return Entity != null ? Entity.SupplierOrderCurrency : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierOrderCurrency, value))
                {
                    Entity.SupplierOrderCurrency = value;
                    RaisePropertyChanged(() => SupplierOrderCurrency);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// <see cref="SupplierOrderDetails.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            // AccountingCompanyId and SupplierCompanyId are independent; setting one leaves the
            // other as it was.
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetails.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity != null ? Entity.OrderNumber : default(string); }
            set
            {
                // Strings compare ordinally and case-sensitively here, so setting "po1" over "PO1"
                // counts as a change.
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetails.SupplierOrderId"/>
        /// </summary>
        public string SupplierOrderId
        {
            get { return Entity != null ? Entity.SupplierOrderId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierOrderId, value))
                {
                    Entity.SupplierOrderId = value;
                    RaisePropertyChanged(() => SupplierOrderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetails.PortId"/>
        /// </summary>
        public string PortId
        {
            // Editable here, unlike the read-only PortId on SupplierOrderDetailViewModel.
            get { return Entity != null ? Entity.PortId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PortId, value))
                {
                    Entity.PortId = value;
                    RaisePropertyChanged(() => PortId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
