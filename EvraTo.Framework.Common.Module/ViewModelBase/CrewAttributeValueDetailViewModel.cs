/*
 * Wraps a CrewAttributeValueDetail entity for binding and exposes its three string identifiers as
 * properties that read from and write to the entity. Each setter writes only when an entity is
 * present and the value differs. It then raises change notification for that property and calls
 * AddConditionalIsDirty, so setting the current value again neither notifies nor marks anything.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew attribute value detail, as its views show and edit it.
    /// </summary>
    public class CrewAttributeValueDetailViewModel : BaseEntityWrapper<CrewAttributeValueDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument, where the new-entity constructors in the
        /// sibling wrappers pass true; the two optional flags go straight through to the base.
        /// </summary>
        public CrewAttributeValueDetailViewModel(CrewAttributeValueDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewAttributeValueDetail.AttributeId"/>
        /// </summary>
        public string AttributeId
        {
            // With no entity the getter returns null rather than throwing, and the setter below
            // ignores writes in that case.
            get { return Entity != null ? Entity.AttributeId : default(string); }
            set
            {
                // The static Equals compares by value, so setting null over null, or the same
                // string again, does nothing.
                if (Entity != null && !Equals(Entity.AttributeId, value))
                {
                    Entity.AttributeId = value;
                    // The entity is updated before the notification, so handlers that read
                    // AttributeId see the new value.
                    RaisePropertyChanged(() => AttributeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAttributeValueDetail.AttributeTypeId"/>
        /// </summary>
        public string AttributeTypeId
        {
            get { return Entity != null ? Entity.AttributeTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AttributeTypeId, value))
                {
                    Entity.AttributeTypeId = value;
                    RaisePropertyChanged(() => AttributeTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAttributeValueDetail.AttributeValueId"/>
        /// </summary>
        public string AttributeValueId
        {
            get { return Entity != null ? Entity.AttributeValueId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AttributeValueId, value))
                {
                    Entity.AttributeValueId = value;
                    RaisePropertyChanged(() => AttributeValueId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
