using EvraTo.Contracts.DtoClasses;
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

        public SupplierOrderDetailsViewModel(SupplierOrderDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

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
            get { return Entity?.SupplierCompanyId; }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierCompanyId, value))
                {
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
        #endregion
    }
}
