/*
 * Wraps an EntityInventoryRequest for editing and exposes three of its string fields as
 * properties. Each setter acts only when an entity is present and the value differs; it then
 * raises change notification for that property and calls AddConditionalIsDirty. An unchanged value
 * or a missing entity leaves everything untouched.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity inventory request, as its views show and edit it.
    /// </summary>
    public class EntityInventoryRequestViewModel : BaseEntityWrapper<EntityInventoryRequest>
    {
        #region Constructors

        /// <summary>
        /// There is no parameterless constructor, so every instance is built around an entity. This
        /// one passes false as the base's third argument, while the new-record constructor passes
        /// true.
        /// </summary>
        public EntityInventoryRequestViewModel(EntityInventoryRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntityInventoryRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntityInventoryRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityInventoryRequest.PartName"/>
        /// </summary>
        public string PartName
        {
            get { return Entity?.PartName; }
            set
            {
                // Static Equals compares strings by value and treats two nulls as equal, so
                // retyping the same name raises nothing. An empty string and null still count as
                // different, so clearing a null field to an empty string is written.
                if (Entity != null && !Equals(Entity.PartName, value))
                {
                    Entity.PartName = value;
                    RaisePropertyChanged(() => PartName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityInventoryRequest.MakerReferenceNumber"/>
        /// </summary>
        public string MakerReferenceNumber
        {
            get { return Entity?.MakerReferenceNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.MakerReferenceNumber, value))
                {
                    // Written as given, with no trimming or format check in this wrapper.
                    Entity.MakerReferenceNumber = value;
                    RaisePropertyChanged(() => MakerReferenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// <see cref="EntityInventoryRequest.COYId"/>
        /// </summary>
        public string COYId
        {
            // Returns null both when Entity is missing and when the field is unset, so callers
            // cannot tell those two cases apart from this property.
            get { return Entity != null ? Entity.COYId : default(string); }
            set
            {
                // Follows the same rule as the properties above: a missing entity or an equal
                // value leaves the entity, the notifications and the dirty call untouched.
                if (Entity != null && !Equals(Entity.COYId, value))
                {
                    Entity.COYId = value;
                    RaisePropertyChanged(() => COYId);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
