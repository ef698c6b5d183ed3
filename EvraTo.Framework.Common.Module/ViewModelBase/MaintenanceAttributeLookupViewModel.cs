/*
 * Wraps a planned maintenance lookup entity for binding, exposing its attribute id and name as
 * properties that write through to the entity. Each setter acts only when an entity exists and the
 * new value differs from the stored one. When it acts, it assigns the value, raises a change
 * notification and then calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A value of a planned maintenance lookup (attribute id, name and description), as the
    /// maintenance maintainers offer it for choice.
    /// </summary>
    public class MaintenanceAttributeLookupViewModel : BaseEntityWrapper<MaintenanceAttributeLookup>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced with an empty one, so the wrapper starts with a non-null
        /// Entity. False fills the base's third argument, the slot MakerMaintainerDetailViewModel
        /// fills with its isNew flag.
        /// </summary>
        public MaintenanceAttributeLookupViewModel(MaintenanceAttributeLookup entity, INavigationContext context)
            : base(entity ?? new MaintenanceAttributeLookup(), context, false)
        {
        }

        public MaintenanceAttributeLookupViewModel()
            : base(new MaintenanceAttributeLookup(), null, false)
        {
        }

        #endregion

        /// <summary>
        /// <see cref="MaintenanceAttributeLookup.AttributeId"/>
        /// </summary>
        public string AttributeId
        {
            // With no entity this returns null rather than throwing.
            get { return Entity != null ? Entity.AttributeId : default(string); }
            set
            {
                // Static Equals compares strings by value and treats two nulls as equal, so
                // assigning the current name again raises no notification and leaves the dirty
                // state alone.
                if (Entity != null && !Equals(Entity.AttributeId, value))
                {
                    Entity.AttributeId = value;
                    RaisePropertyChanged(() => AttributeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MaintenanceAttributeLookup.AttributeName"/>
        /// </summary>
        public string AttributeName
        {
            get { return Entity != null ? Entity.AttributeName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AttributeName, value))
                {
                    Entity.AttributeName = value;
                    RaisePropertyChanged(() => AttributeName);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
