using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A maker supplier detail, as its views show and edit it.
    /// </summary>
    public class MakerSupplierDetailViewModel : BaseEntityWrapper<MakerSupplierDetail>
    {
        #region Constructors

        public MakerSupplierDetailViewModel()
        {
        }

        public MakerSupplierDetailViewModel(MakerSupplierDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MakerSupplierDetail.MakerId"/>
        /// </summary>
        public string MakerId
        {
            get { return Entity?.MakerId; }
            set
            {
                if (Entity != null && !Equals(Entity.MakerId, value))
                {
                    Entity.MakerId = value;
                    RaisePropertyChanged(() => MakerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerSupplierDetail.SupplierId"/>
        /// </summary>
        public string SupplierId
        {
            get { return Entity?.SupplierId; }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierId, value))
                {
                    Entity.SupplierId = value;
                    RaisePropertyChanged(() => SupplierId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerSupplierDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerSupplierDetail.MslId"/>
        /// </summary>
        public string MslId
        {
            get { return Entity != null ? Entity.MslId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MslId, value))
                {
                    Entity.MslId = value;
                    RaisePropertyChanged(() => MslId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerSupplierDetail.PurchasingOfficeId"/>
        /// </summary>
        public string PurchasingOfficeId
        {
            get { return Entity != null ? Entity.PurchasingOfficeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PurchasingOfficeId, value))
                {
                    Entity.PurchasingOfficeId = value;
                    RaisePropertyChanged(() => PurchasingOfficeId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
