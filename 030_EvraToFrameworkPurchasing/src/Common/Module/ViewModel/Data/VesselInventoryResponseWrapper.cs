/*
 * Exposes the fields of a VesselInventoryResponse as bindable properties for views. Each getter
 * reads straight from the wrapped entity. Each setter changes the entity only when an entity
 * exists and the value differs, then raises the property change and makes the dirty call last.
 * These properties keep no fields of their own, so the entity is the only place the values live,
 * and edits are visible to anything else holding the same entity.
 */
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// A vessel inventory response, as its views show and edit it.
    /// </summary>
    public class VesselInventoryResponseWrapper : BaseEntityWrapper<VesselInventoryResponse>
    {
        #region Constructors

        /// <summary>
        /// With this constructor Entity may be null; while it is, every getter returns null and
        /// every setter does nothing.
        /// </summary>
        public VesselInventoryResponseWrapper()
        {
        }

        /// <summary>
        /// The third base argument is fixed at false. isStartMarkingDirty and
        /// showDeleteConfirmation are passed through unchanged, and both default to true.
        /// </summary>
        public VesselInventoryResponseWrapper(VesselInventoryResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselInventoryResponse.CatalogItemSourceId"/>
        /// </summary>
        public string CatalogItemSourceId
        {
            // The null-conditional read gives null when there is no entity, the same result the
            // other getters reach through default(string).
            get { return Entity?.CatalogItemSourceId; }
            set
            {
                // Equals(object, object) treats two nulls as equal and compares strings by value.
                // So assigning the current value, or null to a field that is already null, raises
                // no change and leaves the dirty state alone.
                if (Entity != null && !Equals(Entity.CatalogItemSourceId, value))
                {
                    // The entity is written first, so handlers of the change notification read the
                    // new value.
                    Entity.CatalogItemSourceId = value;
                    RaisePropertyChanged(() => CatalogItemSourceId);
                    // Comes after the entity update and the notification, and only when the value
                    // really changed.
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Part properties

        /// <summary>
        /// <see cref="VesselInventoryResponse.PartName"/>
        /// </summary>
        public string PartName
        {
            get { return Entity != null ? Entity.PartName : default(string); }
            set
            {
                // Same guard as CatalogItemSourceId: with no entity, or an unchanged value, the
                // entity, the notifications and the dirty state all stay as they were.
                if (Entity != null && !Equals(Entity.PartName, value))
                {
                    Entity.PartName = value;
                    RaisePropertyChanged(() => PartName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselInventoryResponse.MakerReferenceNumber"/>
        /// </summary>
        public string MakerReferenceNumber
        {
            get { return Entity != null ? Entity.MakerReferenceNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MakerReferenceNumber, value))
                {
                    Entity.MakerReferenceNumber = value;
                    RaisePropertyChanged(() => MakerReferenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselInventoryResponse.DrawingPosition"/>
        /// </summary>
        public string DrawingPosition
        {
            get { return Entity != null ? Entity.DrawingPosition : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DrawingPosition, value))
                {
                    Entity.DrawingPosition = value;
                    RaisePropertyChanged(() => DrawingPosition);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselInventoryResponse.CatalogueItemId"/>
        /// </summary>
        public string CatalogueItemId
        {
            get { return Entity != null ? Entity.CatalogueItemId : default(string); }
            set
            {
                // An identifier field is edited like any text field here; nothing checks the value
                // against a catalogue.
                if (Entity != null && !Equals(Entity.CatalogueItemId, value))
                {
                    Entity.CatalogueItemId = value;
                    RaisePropertyChanged(() => CatalogueItemId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselInventoryResponse.PartTypeId"/>
        /// </summary>
        public string PartTypeId
        {
            get { return Entity != null ? Entity.PartTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PartTypeId, value))
                {
                    Entity.PartTypeId = value;
                    RaisePropertyChanged(() => PartTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselInventoryResponse.VesselInventoryId"/>
        /// </summary>
        public string VesselInventoryId
        {
            get { return Entity != null ? Entity.VesselInventoryId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselInventoryId, value))
                {
                    // VesselInventoryId is settable like the others and goes through the same
                    // notification and dirty step when it changes.
                    Entity.VesselInventoryId = value;
                    RaisePropertyChanged(() => VesselInventoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
