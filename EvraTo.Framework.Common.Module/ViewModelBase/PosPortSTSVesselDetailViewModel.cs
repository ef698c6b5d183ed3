/*
 * Wraps a voyage-reporting STS vessel detail entity so views can bind to it and edit it. Each
 * property reads through to the wrapped entity and falls back to the type's default when there is
 * no entity. Each setter writes only a changed value, then raises change notification and calls
 * AddConditionalIsDirty. Changing the activity type also fires OnActivityTypeChanged for
 * listeners. The attachment collection is held by the view model itself rather than the entity.
 * Validation rules apply only after CreateValidations has been called.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A pos port sts vessel detail, as its views show and edit it.
    /// </summary>
    public class PosPortSTSVesselDetailViewModel : BaseEntityWrapper<PosPortSTSVesselDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and forwards the dirty-marking and delete-confirmation choices
        /// to the base. It passes false as the base's third flag, where the constructor that
        /// creates a new entity passes true.
        /// </summary>
        public PosPortSTSVesselDetailViewModel(PosPortSTSVesselDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty pos port sts vessel detail; the caller fills it in.
        /// </summary>
        public PosPortSTSVesselDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PosPortSTSVesselDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Chains to the base's parameterless constructor without passing an entity, so the
        /// null-entity guards in every accessor matter for instances created this way.
        /// </summary>
        public PosPortSTSVesselDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PosPortSTSVesselDetail.ActivityName"/>
        /// </summary>
        public string ActivityName
        {
            // With no entity this returns null rather than throwing, and the setter below then
            // ignores writes.
            get { return Entity != null ? Entity.ActivityName : default(string); }
            set
            {
                // The static Equals compares strings by value, so assigning the same text again
                // does nothing: no notification, no dirty mark. A write made while there is no
                // entity is dropped silently.
                if (Entity != null && !Equals(Entity.ActivityName, value))
                {
                    Entity.ActivityName = value;
                    RaisePropertyChanged(() => ActivityName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosPortSTSVesselDetail.AttachmentCount"/>
        /// </summary>
        public int AttachmentCount
        {
            // With no entity this reads 0.
            get { return Entity != null ? Entity.AttachmentCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.AttachmentCount, value))
                {
                    Entity.AttachmentCount = value;
                    RaisePropertyChanged(() => AttachmentCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosPortSTSVesselDetail.HasAttachment"/>
        /// </summary>
        public bool HasAttachment
        {
            // HasAttachment is stored separately from AttachmentCount, and setting one never
            // updates the other. A caller changing the count must set this flag itself.
            get { return Entity != null ? Entity.HasAttachment : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.HasAttachment, value))
                {
                    Entity.HasAttachment = value;
                    RaisePropertyChanged(() => HasAttachment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosPortSTSVesselDetail.PlkIdActivityType"/>
        /// </summary>
        public string PlkIdActivityType
        {
            get { return Entity != null ? Entity.PlkIdActivityType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdActivityType, value))
                {
                    Entity.PlkIdActivityType = value;
                    RaisePropertyChanged(() => PlkIdActivityType);
                    AddConditionalIsDirty();
                    // Fires after the entity holds the new value and PropertyChanged has been
                    // raised, so handlers read the new activity type. The null-conditional call
                    // makes a change with no subscribers harmless.
                    OnActivityTypeChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="PosPortSTSVesselDetail.PsdId"/>
        /// </summary>
        public string PsdId
        {
            get { return Entity != null ? Entity.PsdId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PsdId, value))
                {
                    Entity.PsdId = value;
                    RaisePropertyChanged(() => PsdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosPortSTSVesselDetail.PsdIsDeleted"/>
        /// </summary>
        public bool? PsdIsDeleted
        {
            // With no entity this reads null. Equals(null, null) is true, so assigning null over
            // null is ignored, while null to false counts as a change.
            get { return Entity != null ? Entity.PsdIsDeleted : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.PsdIsDeleted, value))
                {
                    Entity.PsdIsDeleted = value;
                    RaisePropertyChanged(() => PsdIsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosPortSTSVesselDetail.PsdQuantity"/>
        /// </summary>
        public decimal? PsdQuantity
        {
            // Decimal equality ignores scale, so changing 1.0 to 1.00 is treated as no change and
            // raises nothing. Null to 0 is a change.
            get { return Entity != null ? Entity.PsdQuantity : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.PsdQuantity, value))
                {
                    Entity.PsdQuantity = value;
                    RaisePropertyChanged(() => PsdQuantity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosPortSTSVesselDetail.PsdVesselIMO"/>
        /// </summary>
        public string PsdVesselIMO
        {
            get { return Entity != null ? Entity.PsdVesselIMO : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PsdVesselIMO, value))
                {
                    Entity.PsdVesselIMO = value;
                    RaisePropertyChanged(() => PsdVesselIMO);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosPortSTSVesselDetail.PsdVesselName"/>
        /// </summary>
        public string PsdVesselName
        {
            get { return Entity != null ? Entity.PsdVesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PsdVesselName, value))
                {
                    Entity.PsdVesselName = value;
                    RaisePropertyChanged(() => PsdVesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosPortSTSVesselDetail.PsfId"/>
        /// </summary>
        public string PsfId
        {
            get { return Entity != null ? Entity.PsfId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PsfId, value))
                {
                    Entity.PsfId = value;
                    RaisePropertyChanged(() => PsfId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosPortSTSVesselDetail.UniqueIdentifier"/>
        /// </summary>
        public Guid UniqueIdentifier
        {
            // With no entity this reads Guid.Empty.
            get { return Entity != null ? Entity.UniqueIdentifier : default(Guid); }
            set
            {
                if (Entity != null && !Equals(Entity.UniqueIdentifier, value))
                {
                    Entity.UniqueIdentifier = value;
                    RaisePropertyChanged(() => UniqueIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosPortSTSVesselDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Backing field for Attachments. Because it lives on the view model and not the entity, it
        /// is not written to the entity, and its setter does not call AddConditionalIsDirty.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel _attachments;
        /// <summary>
        /// The documents attached to the vessel's transfer.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set { Set(() => Attachments, ref _attachments, value); }
        }

        /// <summary>
        /// Raised when the activity type changes, so the screen shows its name.
        /// </summary>
        public event Action OnActivityTypeChanged;

        /// <summary>
        /// The rules of an STS vessel row: its activity type, vessel name and quantity are given.
        /// </summary>
        public void CreateValidations()
        {
            // Each rule returns an empty string when the value is valid and a message when it is
            // not. IsNullOrWhiteSpace treats "   " as blank, just like null or "". The rules read
            // the view-model properties, so with no entity all three report blank.
            AddPropertyValidation(() => PlkIdActivityType, () => string.IsNullOrWhiteSpace(PlkIdActivityType) ? "Activity type cannot be blank." : string.Empty);
            AddPropertyValidation(() => PsdVesselName, () => string.IsNullOrWhiteSpace(PsdVesselName) ? "Vessel name cannot be blank." : string.Empty);
            // Only presence is checked, so a quantity of 0 or a negative value passes.
            AddPropertyValidation(() => PsdQuantity, () => !PsdQuantity.HasValue ? "Quantity cannot be blank." : string.Empty);
        }

        #endregion
    }
}
