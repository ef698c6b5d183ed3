using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A supplier order detail, as its views show and edit it.
    /// </summary>
    public class SupplierOrderDetailViewModel : BaseEntityWrapper<SupplierOrderDetail>
    {
        #region Constructors

        public SupplierOrderDetailViewModel(SupplierOrderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public SupplierOrderDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SupplierOrderDetail.ItsId"/>
        /// </summary>
        public string ItsId
        {
            get { return Entity != null ? Entity.ItsId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ItsId, value))
                {
                    Entity.ItsId = value;
                    RaisePropertyChanged(() => ItsId);
                }
            }
        }
        #endregion
    }
}
