/*
 * Wraps an EntityInventoryResponse and exposes its EntPurchInventoryId for editing. A value is
 * written to the entity only when one is present and the value differs; the change is then
 * notified and AddConditionalIsDirty is called.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity inventory response, as its views show and edit it.
    /// </summary>
    public class EntityInventoryResponseViewModel : BaseEntityWrapper<EntityInventoryResponse>
    {
        #region Constructors

        /// <summary>
        /// No entity is passed; while Entity is null, the property below reads as null and ignores
        /// writes.
        /// </summary>
        public EntityInventoryResponseViewModel()
        {
        }

        /// <summary>
        /// The only constructor that takes an entity. Unlike the other wrappers in this folder,
        /// this class has no new-record constructor.
        /// </summary>
        public EntityInventoryResponseViewModel(EntityInventoryResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion

        /// <summary>
        /// <see cref="EntityInventoryResponse.EntPurchInventoryId"/>
        /// </summary>
        public string EntPurchInventoryId
        {
            get { return Entity != null ? Entity.EntPurchInventoryId : default(string); }
            set
            {
                // Two nulls compare equal, so assigning null to an unset id does nothing.
                if (Entity != null && !Equals(Entity.EntPurchInventoryId, value))
                {
                    Entity.EntPurchInventoryId = value;
                    RaisePropertyChanged(() => EntPurchInventoryId);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
