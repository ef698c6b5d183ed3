using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity component tree response, as its views show and edit it.
    /// </summary>
    public class EntityComponentTreeResponseViewModel : BaseEntityWrapper<EntityComponentTreeResponse>
    {
        #region Constructors

        public EntityComponentTreeResponseViewModel(EntityComponentTreeResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public EntityComponentTreeResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityComponentTreeResponse.EppId"/>
        /// </summary>
        public string EppId
        {
            get { return Entity?.EppId; }
            set
            {
                if (Entity != null && !Equals(Entity.EppId, value))
                {
                    Entity.EppId = value;
                    RaisePropertyChanged(() => EppId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityComponentTreeResponse.AccountingCompayId"/>
        /// </summary>
        public string AccountingCompayId
        {
            get { return Entity?.AccountingCompayId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompayId, value))
                {
                    Entity.AccountingCompayId = value;
                    RaisePropertyChanged(() => AccountingCompayId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityComponentTreeResponse.EppName"/>
        /// </summary>
        public string EppName
        {
            get { return Entity?.EppName; }
            set
            {
                if (Entity != null && !Equals(Entity.EppName, value))
                {
                    Entity.EppName = value;
                    RaisePropertyChanged(() => EppName);
                    AddConditionalIsDirty();
                }
            }
        }


        private bool _isExpanded;
        /// <summary>
        /// True when the component's tree node is expanded.
        /// </summary>
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }
        #endregion
    }
}
