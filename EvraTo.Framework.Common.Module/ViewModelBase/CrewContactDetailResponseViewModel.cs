/*
 * Wraps a CrewContactDetailResponse so views can bind to one contact. Each entity-backed property
 * reads through to the entity. When a new value differs by Equals, the setter writes it to the
 * entity, raises a notification under its own name and calls AddConditionalIsDirty. Several
 * view-only flags live in fields and change through Set alone: read-only, highlight, contact value
 * read-only and edit allowed. Choosing a ContactType lookup copies its Identifier into CctId.
 * CanEditRecordDetailAllowed has to be called with the screen's source list before
 * IsEditContactDetailAllowed reflects anything but its starting true.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using System;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A contact (telephone, e-mail ...) of a crew member or next of kin.
    /// </summary>
    public class CrewContactDetailResponseViewModel : BaseEntityWrapper<CrewContactDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// With no entity supplied, every Entity-backed getter here returns null, false or the
        /// type's default, and every setter does nothing, because each one tests Entity for null
        /// first.
        /// </summary>
        public CrewContactDetailResponseViewModel()
        {
        }

        /// <summary>
        /// Opens an existing contact. The base receives false where the new-record constructor
        /// passes true, and readOnly is kept only in this class's field rather than handed to the
        /// base.
        /// </summary>
        public CrewContactDetailResponseViewModel(CrewContactDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true, bool readOnly = false)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // Assigned to the field rather than through IsReadOnly, so no change notification
            // fires during construction.
            _readOnly = readOnly;
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewContactDetailResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewContactDetailResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// A contact of the given type; isContactValueReadonly keeps its value from being edited.
        /// </summary>
        public CrewContactDetailResponseViewModel(INavigationContext navigationContext, CrewContactDetailResponse entity, Lookup contactType, bool isContactValueReadonly)
            : this(entity, navigationContext)
        {
            // Both fields are written directly, bypassing the ContactType and
            // IsContactValueReadonly setters. No notifications fire, and CctId is not copied from
            // the lookup, so the entity keeps the CctId it arrived with. The chained constructor
            // supplies its defaults: dirty marking on, delete confirmation on, read-only off.
            _contactType = contactType;
            _isContactValueReadonly = isContactValueReadonly;
        }

        #endregion

        #region Properties

        private Lookup _contactType;
        private bool _isContactValueReadonly;

        /// <summary>
        /// The contact type (telephone, e-mail ...); it sets <see cref="CrewContactDetailResponse.CctId"/>.
        /// </summary>
        public Lookup ContactType
        {
            get { return _contactType; }
            set
            {
                // Set reports whether the stored lookup changed, and only then is CctId touched,
                // so assigning the same lookup again leaves the entity alone.
                if (Set(() => ContactType, ref _contactType, value))
                {
                    // Goes through the CctId setter, which raises its own notification and dirty
                    // check. A null lookup clears CctId to null. The link runs one way only:
                    // writing CctId directly does not change ContactType.
                    CctId = value != null ? value.Identifier : null;
                }
            }
        }

        /// <summary>
        /// The CcnValue setter never reads this flag; it is held here for binding only.
        /// </summary>
        public bool IsContactValueReadonly
        {
            get { return _isContactValueReadonly; }
            set { Set(() => IsContactValueReadonly, ref _isContactValueReadonly, value); }
        }

        private bool _readOnly;

        /// <summary>
        /// True where the record is shown but not edited.
        /// </summary>
        public bool IsReadOnly
        {
            get { return _readOnly; }
            set { Set(() => IsReadOnly, ref _readOnly, value); }
        }

        /// <summary>
        /// <see cref="CrewContactDetailResponse.CctId"/>
        /// </summary>
        public string CctId
        {
            // Each Entity-backed property below follows one order: compare with Equals, write to
            // the entity, raise the change, then call AddConditionalIsDirty. The entity is updated
            // before the notification, so handlers read the new value. Writing an equal value does
            // nothing.
            get { return Entity?.CctId; }
            set
            {
                if (Entity != null && !Equals(Entity.CctId, value))
                {
                    Entity.CctId = value;
                    RaisePropertyChanged(() => CctId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContactDetailResponse.CcnPrimary"/>
        /// </summary>
        public bool CcnPrimary
        {
            // With no entity this reads false, which a binding cannot tell apart from a stored
            // false.
            get { return Entity != null ? Entity.CcnPrimary : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CcnPrimary, value))
                {
                    Entity.CcnPrimary = value;
                    RaisePropertyChanged(() => CcnPrimary);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContactDetailResponse.CrewCommunicationType"/>
        /// </summary>
        public CrewCommunicationTypeDetails CrewCommunicationType
        {
            // Compared with Equals, so whether a different CrewCommunicationTypeDetails instance
            // with the same content counts as a change depends on that type's own Equals.
            get { return Entity != null ? Entity.CrewCommunicationType : default(CrewCommunicationTypeDetails); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewCommunicationType, value))
                {
                    Entity.CrewCommunicationType = value;
                    RaisePropertyChanged(() => CrewCommunicationType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContactDetailResponse.CntId"/>
        /// </summary>
        public string CntId
        {
            get { return Entity?.CntId; }
            set
            {
                if (Entity != null && !Equals(Entity.CntId, value))
                {
                    Entity.CntId = value;
                    RaisePropertyChanged(() => CntId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContactDetailResponse.CcnValue"/>
        /// </summary>
        public string CcnValue
        {
            get { return Entity?.CcnValue; }
            set
            {
                // String Equals is ordinal and case-sensitive. Changing "abc" to "ABC" therefore
                // marks the record dirty, and so does replacing null with an empty string.
                if (Entity != null && !Equals(Entity.CcnValue, value))
                {
                    Entity.CcnValue = value;
                    RaisePropertyChanged(() => CcnValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContactDetailResponse.CcnActive"/>
        /// </summary>
        public bool CcnActive
        {
            get { return Entity != null ? Entity.CcnActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CcnActive, value))
                {
                    Entity.CcnActive = value;
                    RaisePropertyChanged(() => CcnActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContactDetailResponse.CcnNote"/>
        /// </summary>
        public string CcnNote
        {
            get { return Entity?.CcnNote; }
            set
            {
                if (Entity != null && !Equals(Entity.CcnNote, value))
                {
                    Entity.CcnNote = value;
                    RaisePropertyChanged(() => CcnNote);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContactDetailResponse.CcnId"/>
        /// </summary>
        public string CcnId
        {
            get { return Entity?.CcnId; }
            set
            {
                if (Entity != null && !Equals(Entity.CcnId, value))
                {
                    Entity.CcnId = value;
                    RaisePropertyChanged(() => CcnId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContactDetailResponse.SourceAppId"/>
        /// </summary>
        public string SourceAppId
        {
            get { return Entity?.SourceAppId; }
            set
            {
                if (Entity != null && !Equals(Entity.SourceAppId, value))
                {
                    Entity.SourceAppId = value;
                    RaisePropertyChanged(() => SourceAppId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContactDetailResponse.CrwId"/>
        /// </summary>
        public string CrwId
        {
            get { return Entity?.CrwId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrwId, value))
                {
                    Entity.CrwId = value;
                    RaisePropertyChanged(() => CrwId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContactDetailResponse.Country"/>
        /// </summary>
        public CountryDetails Country
        {
            // The same Equals rule as CrewCommunicationType applies here to CountryDetails
            // instances.
            get { return Entity != null ? Entity.Country : default(CountryDetails); }
            set
            {
                if (Entity != null && !Equals(Entity.Country, value))
                {
                    Entity.Country = value;
                    RaisePropertyChanged(() => Country);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// Kept outside the entity and changed through Set without an AddConditionalIsDirty call of
        /// its own, so highlighting writes nothing to the contact's data.
        /// </summary>
        private bool _isHighlight;
        /// <summary>
        /// Whether the contact is marked as one of several primary (ICE) contacts of one type.
        /// </summary>
        public bool IsHighlight
        {
            get { return _isHighlight; }
            set { Set(() => IsHighlight, ref _isHighlight, value); }
        }

        /// <summary>
        /// Not recomputed when SourceAppId changes afterwards; CanEditRecordDetailAllowed has to be
        /// called again to refresh it.
        /// </summary>
        private bool _isEditContactDetailAllowed = true;
        /// <summary>
        /// Editing is allowed until <see cref="CanEditRecordDetailAllowed"/> says otherwise.
        /// </summary>
        public bool IsEditContactDetailAllowed
        {
            get { return _isEditContactDetailAllowed; }
            set { Set(() => IsEditContactDetailAllowed, ref _isEditContactDetailAllowed, value); }
        }

        /// <summary>
        /// A contact that came from another application (SourceAppId) whose source is among the
        /// crew screen's restricted sources may be edited only with the next of kin security key.
        /// </summary>
        public void CanEditRecordDetailAllowed(System.Collections.Generic.List<CrewScreenFieldColumnDetail> crewSource)
        {
            // The security key is read on every call, before the other tests run. Editing is
            // allowed if the key grants permission, if there is no entity, if SourceAppId is null
            // or blank, if crewSource is null, or if no entry's SourceId equals SourceAppId
            // exactly. Example: SourceAppId "S1", a list holding SourceId "S1" and no permission
            // gives false. An empty list gives true because Any finds nothing.
            IsEditContactDetailAllowed = VMService.ModuleService.GetSecurityKey("Crew", "D3F337C4-0046-4960-93D4-A6814A6AE806").Permission
                                         || Entity == null || string.IsNullOrWhiteSpace(Entity.SourceAppId) || crewSource == null
                                         || !System.Linq.Enumerable.Any(crewSource, x => x.SourceId == Entity.SourceAppId);
        }
    }
}
