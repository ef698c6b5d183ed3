/*
 * Exposes a CrewAllotmentPreview's fields as bindable properties that read from and write to the
 * wrapped entity. Every entity-backed setter follows one order: it skips when there is no entity
 * or the value is unchanged, writes the entity, raises the change for that property, then calls
 * AddConditionalIsDirty. Two values live only on the view model: IsMaxDeductionPriority, kept in a
 * field, and CrewId, which is fixed by the constructor that takes it.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew allotment preview, as its views show and edit it.
    /// </summary>
    public class CrewAllotmentPreviewViewModel : BaseEntityWrapper<CrewAllotmentPreview>
    {
        #region Constructors

        public CrewAllotmentPreviewViewModel()
        {
        }

        /// <summary>
        /// Passes a fixed false to the base constructor ahead of the two flags; the crewId
        /// constructor below chains here, so it also gets showDeleteConfirmation = true.
        /// </summary>
        public CrewAllotmentPreviewViewModel(CrewAllotmentPreview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewAllotmentPreview.AllotmentId"/>
        /// </summary>
        public string AllotmentId
        {
            // With no entity this reads null, and the setter below drops the value, so a view
            // bound to an empty wrapper never shows what was typed.
            get { return Entity?.AllotmentId; }
            set
            {
                // String equality here is ordinal and case-sensitive, so changing "a1" to "A1"
                // counts as an edit and marks the wrapper.
                if (Entity != null && !Equals(Entity.AllotmentId, value))
                {
                    Entity.AllotmentId = value;
                    // The notification comes after the entity write, so a listener that reads
                    // AllotmentId back gets the new value.
                    RaisePropertyChanged(() => AllotmentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentPreview.DeductionPriority"/>
        /// </summary>
        public int? DeductionPriority
        {
            // Nullable: with no entity, or no priority on the entity, this reads null rather than
            // 0.
            get { return Entity?.DeductionPriority; }
            set
            {
                // Equals boxes both int? values, so 3 against 3 is unchanged and null against null
                // is unchanged, while null against 0 is a change.
                if (Entity != null && !Equals(Entity.DeductionPriority, value))
                {
                    Entity.DeductionPriority = value;
                    RaisePropertyChanged(() => DeductionPriority);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentPreview.AlloteeName"/>
        /// </summary>
        public string AlloteeName
        {
            get { return Entity?.AlloteeName; }
            set
            {
                if (Entity != null && !Equals(Entity.AlloteeName, value))
                {
                    Entity.AlloteeName = value;
                    RaisePropertyChanged(() => AlloteeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentPreview.IsFixedAllotment"/>
        /// </summary>
        public bool IsFixedAllotment
        {
            // Non-nullable, so with no entity this reads false and a binding cannot tell "no
            // entity" from "not fixed".
            get { return Entity != null ? Entity.IsFixedAllotment : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsFixedAllotment, value))
                {
                    Entity.IsFixedAllotment = value;
                    RaisePropertyChanged(() => IsFixedAllotment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentPreview.IsSalaryAccount"/>
        /// </summary>
        public bool? IsSalaryAccount
        {
            // Unlike the other flags this stays tri-state: null on the entity reads as null, and
            // setting null on an entity holding false is a change.
            get { return Entity != null ? Entity.IsSalaryAccount : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsSalaryAccount, value))
                {
                    Entity.IsSalaryAccount = value;
                    RaisePropertyChanged(() => IsSalaryAccount);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing store for IsMaxDeductionPriority; it is not part of the entity, so its value is
        /// not carried by the entity itself.
        /// </summary>
        private bool _isMaxDeductionPriority;
        /// <summary>
        /// Whether the allotment may still take a deduction priority (the cap of priorities is not
        /// reached).
        /// </summary>
        public bool IsMaxDeductionPriority
        {
            get { return _isMaxDeductionPriority; }
            // Goes through the base Set helper rather than the entity pattern, and this setter
            // does not call AddConditionalIsDirty.
            set { Set(() => IsMaxDeductionPriority, ref _isMaxDeductionPriority, value); }
        }

        /// <summary>
        /// A preview of one allotment of the crew member <paramref name="crewId"/>.
        /// </summary>
        public CrewAllotmentPreviewViewModel(CrewAllotmentPreview entity, INavigationContext navigationContext, bool isStartMarkingDirty, string crewId)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
            // CrewId has no setter, so it can only be given here; objects built by the other
            // constructors keep it null.
            CrewId = crewId;
        }

        /// <summary>
        /// The crew member the allotment belongs to.
        /// </summary>
        public string CrewId { get; }

        /// <summary>
        /// <see cref="CrewAllotmentPreview.IsLocked"/>
        /// </summary>
        public bool IsLocked
        {
            // Reads false both when there is no entity and when the entity is not locked.
            get { return Entity != null && Entity.IsLocked; }
            set
            {
                if (Entity != null && !Equals(Entity.IsLocked, value))
                {
                    Entity.IsLocked = value;
                    RaisePropertyChanged(() => IsLocked);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentPreview.AllotmentStatus"/>
        /// </summary>
        public int? AllotmentStatus
        {
            // Nullable int: null against null is no change; any move between null and a number, or
            // between two numbers, counts as an edit.
            get { return Entity?.AllotmentStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.AllotmentStatus, value))
                {
                    Entity.AllotmentStatus = value;
                    RaisePropertyChanged(() => AllotmentStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentPreview.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            // Short-circuits to false without an entity, so the second operand is read only when
            // Entity is set.
            get { return Entity != null && Entity.IsActive; }
            set
            {
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
