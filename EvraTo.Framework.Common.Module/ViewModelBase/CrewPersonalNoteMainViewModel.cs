/*
 * Exposes a CrewPersonalNoteMain entity to views as bindable properties, each reading from the
 * wrapped Entity and writing back to it. Every entity-backed setter follows one path: it does
 * nothing when there is no entity or the value is unchanged; otherwise it writes the entity field,
 * raises notification for that property, then calls AddConditionalIsDirty. EditableNote,
 * IsOpenedForEdit and IsOverrideValidationFromSummary live only on the view model and go through
 * Set, so they never touch the entity or reach the dirty call. Clone copies whatever entity it is
 * given, not this wrapper's own.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew personal note main, as its views show and edit it.
    /// </summary>
    public class CrewPersonalNoteMainViewModel : BaseEntityWrapper<CrewPersonalNoteMain>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity. It passes false as the base's third argument, where the
        /// new-record constructor passes true, and forwards both flags unchanged.
        /// </summary>
        public CrewPersonalNoteMainViewModel(CrewPersonalNoteMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewPersonalNoteMainViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewPersonalNoteMain(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves the entity to the base's parameterless constructor. Each entity-backed getter
        /// below checks Entity for null, so without one the strings and IsDisplayInSummary read as
        /// null, IsCancelled as 0, Date as DateTime.MinValue and the bools as false, and each
        /// setter does nothing.
        /// </summary>
        public CrewPersonalNoteMainViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewPersonalNoteMain.Note"/>
        /// </summary>
        public string Note
        {
            // The null-conditional read returns null for a missing entity instead of throwing;
            // each string property below reads the same way.
            get { return Entity?.Note; }
            set
            {
                // Static object.Equals compares by value and accepts nulls, so setting null over
                // null, or the same text again, exits with no notification and no dirty call.
                // Strings compare ordinally, so "abc" to "ABC" counts as a change, and so does ""
                // over null, since Equals(null, "") is false.
                if (Entity != null && !Equals(Entity.Note, value))
                {
                    Entity.Note = value;
                    // Raised after the entity field is written, because the getter reads
                    // Entity.Note; raising first would let a binding read the old text.
                    RaisePropertyChanged(() => Note);
                    // Reached only with a non-null entity and a differing value, and always after
                    // the notification.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalNoteMain.OfficeId"/>
        /// </summary>
        public string OfficeId
        {
            get { return Entity?.OfficeId; }
            set
            {
                if (Entity != null && !Equals(Entity.OfficeId, value))
                {
                    Entity.OfficeId = value;
                    RaisePropertyChanged(() => OfficeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalNoteMain.IsCancelled"/>
        /// </summary>
        public byte IsCancelled
        {
            // The field is a value type, so ?. is not used. With no entity the getter returns 0,
            // and the setter stops at the Entity check whatever value it is given.
            get { return Entity != null ? Entity.IsCancelled : default(byte); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCancelled, value))
                {
                    Entity.IsCancelled = value;
                    RaisePropertyChanged(() => IsCancelled);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalNoteMain.ShortDescription"/>
        /// </summary>
        public string ShortDescription
        {
            get { return Entity?.ShortDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.ShortDescription, value))
                {
                    Entity.ShortDescription = value;
                    RaisePropertyChanged(() => ShortDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalNoteMain.CrnId"/>
        /// </summary>
        public string CrnId
        {
            get { return Entity?.CrnId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrnId, value))
                {
                    Entity.CrnId = value;
                    RaisePropertyChanged(() => CrnId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalNoteMain.IsDisplayInSummary"/>
        /// </summary>
        public bool? IsDisplayInSummary
        {
            // The getter returns null both when there is no entity and when the entity holds no
            // value, so the two cases look the same to a caller.
            get { return Entity?.IsDisplayInSummary; }
            set
            {
                if (Entity != null && !Equals(Entity.IsDisplayInSummary, value))
                {
                    Entity.IsDisplayInSummary = value;
                    RaisePropertyChanged(() => IsDisplayInSummary);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalNoteMain.Date"/>
        /// </summary>
        public DateTime Date
        {
            // DateTime cannot be null, so a missing entity reads as DateTime.MinValue.
            get { return Entity != null ? Entity.Date : default(DateTime); }
            set
            {
                // Boxed DateTime values compare by ticks alone, so a date that differs only in
                // Kind counts as unchanged and nothing is raised.
                if (Entity != null && !Equals(Entity.Date, value))
                {
                    Entity.Date = value;
                    RaisePropertyChanged(() => Date);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalNoteMain.NoteTypeDescription"/>
        /// </summary>
        public string NoteTypeDescription
        {
            get { return Entity?.NoteTypeDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.NoteTypeDescription, value))
                {
                    Entity.NoteTypeDescription = value;
                    RaisePropertyChanged(() => NoteTypeDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalNoteMain.IsLocked"/>
        /// </summary>
        public bool IsLocked
        {
            get { return Entity != null ? Entity.IsLocked : default(bool); }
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
        /// <see cref="CrewPersonalNoteMain.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalNoteMain.IsSecureNote"/>
        /// </summary>
        public bool IsSecureNote
        {
            get { return Entity != null ? Entity.IsSecureNote : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsSecureNote, value))
                {
                    Entity.IsSecureNote = value;
                    RaisePropertyChanged(() => IsSecureNote);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalNoteMain.NoteType"/>
        /// </summary>
        public string NoteType
        {
            get { return Entity?.NoteType; }
            set
            {
                if (Entity != null && !Equals(Entity.NoteType, value))
                {
                    Entity.NoteType = value;
                    RaisePropertyChanged(() => NoteType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalNoteMain.UpdatedByName"/>
        /// </summary>
        public string UpdatedByName
        {
            get { return Entity?.UpdatedByName; }
            set
            {
                if (Entity != null && !Equals(Entity.UpdatedByName, value))
                {
                    Entity.UpdatedByName = value;
                    RaisePropertyChanged(() => UpdatedByName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Kept apart from Entity.Note, so an edit in progress leaves the entity untouched.
        /// </summary>
        private string _editableNote;

        /// <summary>
        /// The text being edited in the summary; Note takes it on save.
        /// </summary>
        public string EditableNote
        {
            get { return _editableNote; }
            // Set belongs to the base. Unlike the entity-backed setters, this path has no
            // AddConditionalIsDirty call, so typing here does not reach the dirty call.
            set { Set(() => EditableNote, ref _editableNote, value); }
        }

        private bool _isOpenedForEdit;

        /// <summary>
        /// The note is open for editing in the summary.
        /// </summary>
        public bool IsOpenedForEdit
        {
            get { return _isOpenedForEdit; }
            set { Set(() => IsOpenedForEdit, ref _isOpenedForEdit, value); }
        }

        /// <summary>
        /// There is no entity field for this flag, so nothing on CrewPersonalNoteMain records it;
        /// only code reading this property can act on it.
        /// </summary>
        private bool _isOverrideValidationFromSummary;

        /// <summary>
        /// A note saved from the summary, which passes the note validation rules.
        /// </summary>
        public bool IsOverrideValidationFromSummary
        {
            get { return _isOverrideValidationFromSummary; }
            set { Set(() => IsOverrideValidationFromSummary, ref _isOverrideValidationFromSummary, value); }
        }
        #endregion

        /// <summary>
        /// A deep copy of the given entity, for an edit that must not touch the original until saved.
        /// </summary>
        public CrewPersonalNoteMain Clone(CrewPersonalNoteMain entity)
        {
            // Reads only its argument, not this view model's Entity. Passing Entity copies the
            // wrapped note, and passing any other note copies that one instead. The result is
            // returned only; it is not wrapped or assigned here.
            return EvraTo.Framework.Common.Extensions.ExtensionMethods.GetClone(entity);
        }
    }
}
