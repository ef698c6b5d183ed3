/*
 * Wraps an EntityPurchasingLandingPageItem for a landing page. AccountingCompanyId, Description
 * and SummaryListType pass through to the entity with change-checked setters. IsActionsOpen is
 * view-only state held in a field and never copied to the entity.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity purchasing landing page item, as its views show and edit it.
    /// </summary>
    public class EntityPurchasingLandingPageItemViewModel : BaseEntityWrapper<EntityPurchasingLandingPageItem>
    {
        #region Constructors

        /// <summary>
        /// Chains to the base's parameterless constructor, so Entity is left to the base. The
        /// getters and setters below still work if it stays null.
        /// </summary>
        public EntityPurchasingLandingPageItemViewModel()
        {
        }

        public EntityPurchasingLandingPageItemViewModel(EntityPurchasingLandingPageItem entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityPurchasingLandingPageItem.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            // The null-conditional yields null when there is no entity, the same result as the
            // explicit checks used in the other wrappers.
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
        /// <see cref="EntityPurchasingLandingPageItem.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity?.Description; }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPurchasingLandingPageItem.SummaryListType"/>
        /// </summary>
        public UserMenuItemType SummaryListType
        {
            // Without an entity the getter returns default(UserMenuItemType), the enum's zero
            // value. The setter cannot change that value, because it ignores writes while Entity
            // is null.
            get { return Entity != null ? Entity.SummaryListType : default(UserMenuItemType); }
            set
            {
                if (Entity != null && !Equals(Entity.SummaryListType, value))
                {
                    Entity.SummaryListType = value;
                    RaisePropertyChanged(() => SummaryListType);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        private bool _isActionsOpen;

        /// <summary>
        /// Held only in this view model, not in the entity. Unlike the entity-backed properties,
        /// its setter makes no call to AddConditionalIsDirty.
        /// </summary>
        public bool IsActionsOpen
        {
            get { return _isActionsOpen; }
            set { Set(() => IsActionsOpen, ref _isActionsOpen, value); }
        }
    }
}
