using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A entity order details, as its views show and edit it.
    /// </summary>
    public class EntityOrderDetailsViewModel : BaseEntityWrapper<EntityOrderDetails>
    {
        #region Constructors

        public EntityOrderDetailsViewModel()
        {
        }

        public EntityOrderDetailsViewModel(EntityOrderDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityOrderDetails.SopId"/>
        /// </summary>
        public string SopId
        {
            get { return Entity?.SopId; }
            set
            {
                if (Entity != null && !Equals(Entity.SopId, value))
                {
                    Entity.SopId = value;
                    RaisePropertyChanged(() => SopId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetails.AuxiliaryDetail"/>
        /// </summary>
        public AuxiliaryDetail AuxiliaryDetail
        {
            get { return Entity != null ? Entity.AuxiliaryDetail : default(AuxiliaryDetail); }
            set
            {
                if (Entity != null && !Equals(Entity.AuxiliaryDetail, value))
                {
                    Entity.AuxiliaryDetail = value;
                    RaisePropertyChanged(() => AuxiliaryDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetails.ProjectName"/>
        /// </summary>
        public string ProjectName
        {
            get { return Entity?.ProjectName; }
            set
            {
                if (Entity != null && !Equals(Entity.ProjectName, value))
                {
                    Entity.ProjectName = value;
                    RaisePropertyChanged(() => ProjectName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetails.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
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
        /// <see cref="EntityOrderDetails.ProjectId"/>
        /// </summary>
        public string ProjectId
        {
            get { return Entity?.ProjectId; }
            set
            {
                if (Entity != null && !Equals(Entity.ProjectId, value))
                {
                    Entity.ProjectId = value;
                    RaisePropertyChanged(() => ProjectId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetails.OrderTitle"/>
        /// </summary>
        public string OrderTitle
        {
            get { return Entity?.OrderTitle; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderTitle, value))
                {
                    Entity.OrderTitle = value;
                    RaisePropertyChanged(() => OrderTitle);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetails.SopDesc"/>
        /// </summary>
        public string SopDesc
        {
            get { return Entity?.SopDesc; }
            set
            {
                if (Entity != null && !Equals(Entity.SopDesc, value))
                {
                    Entity.SopDesc = value;
                    RaisePropertyChanged(() => SopDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetails.OrderType"/>
        /// </summary>
        public string OrderType
        {
            get { return Entity?.OrderType; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderType, value))
                {
                    Entity.OrderType = value;
                    RaisePropertyChanged(() => OrderType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetails.AccountCode"/>
        /// </summary>
        public string AccountCode
        {
            get { return Entity?.AccountCode; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCode, value))
                {
                    Entity.AccountCode = value;
                    RaisePropertyChanged(() => AccountCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetails.AccountingCompanyDescription"/>
        /// </summary>
        public string AccountingCompanyDescription
        {
            get { return Entity?.AccountingCompanyDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyDescription, value))
                {
                    Entity.AccountingCompanyDescription = value;
                    RaisePropertyChanged(() => AccountingCompanyDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetails.ChhId"/>
        /// </summary>
        public string ChhId
        {
            get { return Entity?.ChhId; }
            set
            {
                if (Entity != null && !Equals(Entity.ChhId, value))
                {
                    Entity.ChhId = value;
                    RaisePropertyChanged(() => ChhId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDetails.AccountCodeDescription"/>
        /// </summary>
        public string AccountCodeDescription
        {
            get { return Entity?.AccountCodeDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCodeDescription, value))
                {
                    Entity.AccountCodeDescription = value;
                    RaisePropertyChanged(() => AccountCodeDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
