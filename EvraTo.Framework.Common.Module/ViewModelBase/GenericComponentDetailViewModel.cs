/*
 * Wraps a GenericComponentDetail so a form can show and edit a component record, and adds two
 * view-only switches. Identifier and text properties read through with the null-conditional
 * operator, and flag properties read through a ternary. Either way, a missing entity reads as null
 * or false. Every entity-backed setter ignores a missing entity and an equal value; otherwise it
 * stores the value, raises its notification and calls AddConditionalIsDirty. IsInViewMode and
 * IsCaptureCounterReadings live in fields on the view model and are written through Set, without
 * AddConditionalIsDirty and without touching the entity.
 */
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A generic component detail, as its views show and edit it.
    /// </summary>
    public class GenericComponentDetailViewModel : BaseEntityWrapper<GenericComponentDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing component, with false as the base's third argument and both flags
        /// defaulting to true. The constructor after it creates a new empty GenericComponentDetail
        /// and passes true instead, with delete confirmation fixed on.
        /// </summary>
        public GenericComponentDetailViewModel(GenericComponentDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public GenericComponentDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new GenericComponentDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="GenericComponentDetail.PtrId"/>
        /// </summary>
        public string PtrId
        {
            // Entity?.PtrId yields null when there is no entity, the same result the ternary form
            // gives for strings in the other view models.
            get { return Entity?.PtrId; }
            set
            {
                // Strings compare by content, so re-entering the same id, for example "P1" over
                // "P1", causes no notification and no dirty marking. Null over null is skipped as
                // well.
                if (Entity != null && !Equals(Entity.PtrId, value))
                {
                    Entity.PtrId = value;
                    // The entity is updated before the notification, so handlers reading PtrId get
                    // the new id; AddConditionalIsDirty runs last.
                    RaisePropertyChanged(() => PtrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericComponentDetail.PgrId"/>
        /// </summary>
        public string PgrId
        {
            get { return Entity?.PgrId; }
            set
            {
                if (Entity != null && !Equals(Entity.PgrId, value))
                {
                    Entity.PgrId = value;
                    RaisePropertyChanged(() => PgrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericComponentDetail.ComponentName"/>
        /// </summary>
        public string ComponentName
        {
            // ComponentName and AlternateName are separate entity fields; writing one never copies
            // into the other.
            get { return Entity?.ComponentName; }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentName, value))
                {
                    Entity.ComponentName = value;
                    RaisePropertyChanged(() => ComponentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericComponentDetail.MakerName"/>
        /// </summary>
        public string MakerName
        {
            get { return Entity?.MakerName; }
            set
            {
                if (Entity != null && !Equals(Entity.MakerName, value))
                {
                    Entity.MakerName = value;
                    RaisePropertyChanged(() => MakerName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericComponentDetail.ModelType"/>
        /// </summary>
        public string ModelType
        {
            get { return Entity?.ModelType; }
            set
            {
                if (Entity != null && !Equals(Entity.ModelType, value))
                {
                    Entity.ModelType = value;
                    RaisePropertyChanged(() => ModelType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericComponentDetail.Designer"/>
        /// </summary>
        public string Designer
        {
            get { return Entity?.Designer; }
            set
            {
                if (Entity != null && !Equals(Entity.Designer, value))
                {
                    Entity.Designer = value;
                    RaisePropertyChanged(() => Designer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericComponentDetail.PtrParentId"/>
        /// </summary>
        public string PtrParentId
        {
            get { return Entity?.PtrParentId; }
            set
            {
                // PtrParentId, PtrManufacturerId, PptId and EdtId are plain strings here. Changing
                // one does not refresh any name shown next to it, such as MakerName.
                if (Entity != null && !Equals(Entity.PtrParentId, value))
                {
                    Entity.PtrParentId = value;
                    RaisePropertyChanged(() => PtrParentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericComponentDetail.PtrManufacturerId"/>
        /// </summary>
        public string PtrManufacturerId
        {
            get { return Entity?.PtrManufacturerId; }
            set
            {
                if (Entity != null && !Equals(Entity.PtrManufacturerId, value))
                {
                    Entity.PtrManufacturerId = value;
                    RaisePropertyChanged(() => PtrManufacturerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericComponentDetail.PptId"/>
        /// </summary>
        public string PptId
        {
            get { return Entity?.PptId; }
            set
            {
                if (Entity != null && !Equals(Entity.PptId, value))
                {
                    Entity.PptId = value;
                    RaisePropertyChanged(() => PptId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericComponentDetail.EdtId"/>
        /// </summary>
        public string EdtId
        {
            get { return Entity?.EdtId; }
            set
            {
                if (Entity != null && !Equals(Entity.EdtId, value))
                {
                    Entity.EdtId = value;
                    RaisePropertyChanged(() => EdtId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericComponentDetail.AlternateName"/>
        /// </summary>
        public string AlternateName
        {
            get { return Entity?.AlternateName; }
            set
            {
                if (Entity != null && !Equals(Entity.AlternateName, value))
                {
                    Entity.AlternateName = value;
                    RaisePropertyChanged(() => AlternateName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericComponentDetail.IsRevolutionCounter"/>
        /// </summary>
        public bool IsRevolutionCounter
        {
            // Flags read false without an entity, so a bound check box shows as unticked instead
            // of failing.
            get { return Entity != null ? Entity.IsRevolutionCounter : default(bool); }
            set
            {
                // Equals boxes both values and compares them, so true over true returns early.
                if (Entity != null && !Equals(Entity.IsRevolutionCounter, value))
                {
                    Entity.IsRevolutionCounter = value;
                    RaisePropertyChanged(() => IsRevolutionCounter);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericComponentDetail.IsRunningHoursCounter"/>
        /// </summary>
        public bool IsRunningHoursCounter
        {
            get { return Entity != null ? Entity.IsRunningHoursCounter : default(bool); }
            set
            {
                // Each of the three counter flags is set on its own. None of these setters clears
                // the others, so any mix of them can be stored.
                if (Entity != null && !Equals(Entity.IsRunningHoursCounter, value))
                {
                    Entity.IsRunningHoursCounter = value;
                    RaisePropertyChanged(() => IsRunningHoursCounter);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericComponentDetail.IsEventCounter"/>
        /// </summary>
        public bool IsEventCounter
        {
            get { return Entity != null ? Entity.IsEventCounter : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsEventCounter, value))
                {
                    Entity.IsEventCounter = value;
                    RaisePropertyChanged(() => IsEventCounter);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericComponentDetail.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                // Toggling IsActive back to its earlier value is a second change and calls
                // AddConditionalIsDirty again; nothing here compares with the value first loaded.
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Kept on the view model only. No entity setter reads it, so writes still reach the entity
        /// while it is true.
        /// </summary>
        private bool _isInViewMode;
        /// <summary>
        /// Whether the component is shown read-only.
        /// </summary>
        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            // Set is used instead of the entity pattern because no entity field stands behind this
            // value.
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        /// <summary>
        /// Also view-only; nothing in this class checks it against the three counter flags.
        /// </summary>
        private bool _isCaptureCounterReadings;
        /// <summary>
        /// Whether counter readings are captured for the component (then one counter kind must be
        /// chosen).
        /// </summary>
        public bool IsCaptureCounterReadings
        {
            get { return _isCaptureCounterReadings; }
            set { Set(() => IsCaptureCounterReadings, ref _isCaptureCounterReadings, value); }
        }
    }
}
