/*
 * Presents one crew member's onboard record (names, rank and department codes, port, PCN number,
 * dates, sync ids and unsynced e-mail settings) as properties that write through to the wrapped
 * entity. It also carries view-only flags that a combining screen sets per row. Entity-backed
 * setters skip unchanged values and a missing entity, then store, notify and call
 * AddConditionalIsDirty. The flags live in private fields and go through Set, so they never touch
 * the entity. Ticking a row runs OnSelect and then OnCheckChanged, letting the screen react across
 * rows.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A currently onboard crew detail, as its views show and edit it.
    /// </summary>
    public class CurrentlyOnboardCrewDetailViewModel : BaseEntityWrapper<CurrentlyOnboardCrewDetail>
    {
        #region Constructors

        /// <summary>
        /// Constructor for an existing record. The third base argument is false, and the
        /// dirty-marking and delete-confirmation options pass straight through.
        /// </summary>
        public CurrentlyOnboardCrewDetailViewModel(CurrentlyOnboardCrewDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves setup to the base's parameterless constructor. With no entity, each entity-backed
        /// getter returns its default (null, or false for IsUnsyncEmailUseForLogin) and each setter
        /// ignores writes. The flag properties still work, since they use this class's own fields.
        /// </summary>
        public CurrentlyOnboardCrewDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CurrentlyOnboardCrewDetail.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
            set
            {
                // CrewId and CrewIdTemp are separate entity fields; setting one never changes the
                // other.
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    // Notification follows the entity update, so a handler reading CrewId sees the
                    // new value.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrentlyOnboardCrewDetail.CrewIdTemp"/>
        /// </summary>
        public string CrewIdTemp
        {
            get { return Entity != null ? Entity.CrewIdTemp : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewIdTemp, value))
                {
                    Entity.CrewIdTemp = value;
                    RaisePropertyChanged(() => CrewIdTemp);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrentlyOnboardCrewDetail.DepartmentShortCode"/>
        /// </summary>
        public string DepartmentShortCode
        {
            get { return Entity != null ? Entity.DepartmentShortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DepartmentShortCode, value))
                {
                    Entity.DepartmentShortCode = value;
                    RaisePropertyChanged(() => DepartmentShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrentlyOnboardCrewDetail.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            get { return Entity != null ? Entity.EndDate : default(DateTime?); }
            set
            {
                // Dates compare including the time part, so the same day at a different time
                // counts as a change and is stored and flagged.
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrentlyOnboardCrewDetail.FirstName"/>
        /// </summary>
        public string FirstName
        {
            get { return Entity != null ? Entity.FirstName : default(string); }
            set
            {
                // None of the name setters (FirstName, MiddleName, Surname) sets IsNameChanged;
                // that flag changes only through its own setter.
                if (Entity != null && !Equals(Entity.FirstName, value))
                {
                    Entity.FirstName = value;
                    RaisePropertyChanged(() => FirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrentlyOnboardCrewDetail.IsUnsyncEmailUseForLogin"/>
        /// </summary>
        public bool IsUnsyncEmailUseForLogin
        {
            // Reads false with no entity, which a view cannot tell apart from a stored false.
            get { return Entity != null ? Entity.IsUnsyncEmailUseForLogin : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsUnsyncEmailUseForLogin, value))
                {
                    Entity.IsUnsyncEmailUseForLogin = value;
                    RaisePropertyChanged(() => IsUnsyncEmailUseForLogin);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrentlyOnboardCrewDetail.MiddleName"/>
        /// </summary>
        public string MiddleName
        {
            get { return Entity != null ? Entity.MiddleName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MiddleName, value))
                {
                    Entity.MiddleName = value;
                    RaisePropertyChanged(() => MiddleName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrentlyOnboardCrewDetail.PcnNumber"/>
        /// </summary>
        public string PcnNumber
        {
            get { return Entity != null ? Entity.PcnNumber : default(string); }
            set
            {
                // Changing PcnNumber here does not set IsPcnNumberChanged; that flag is only
                // changed through its own property.
                if (Entity != null && !Equals(Entity.PcnNumber, value))
                {
                    Entity.PcnNumber = value;
                    RaisePropertyChanged(() => PcnNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrentlyOnboardCrewDetail.Port"/>
        /// </summary>
        public string Port
        {
            get { return Entity != null ? Entity.Port : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Port, value))
                {
                    Entity.Port = value;
                    RaisePropertyChanged(() => Port);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrentlyOnboardCrewDetail.RankShortCode"/>
        /// </summary>
        public string RankShortCode
        {
            get { return Entity != null ? Entity.RankShortCode : default(string); }
            set
            {
                // RankShortCode and RnkId are stored independently, and neither setter touches
                // IsRankChanged.
                if (Entity != null && !Equals(Entity.RankShortCode, value))
                {
                    Entity.RankShortCode = value;
                    RaisePropertyChanged(() => RankShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrentlyOnboardCrewDetail.RnkId"/>
        /// </summary>
        public string RnkId
        {
            get { return Entity != null ? Entity.RnkId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RnkId, value))
                {
                    Entity.RnkId = value;
                    RaisePropertyChanged(() => RnkId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrentlyOnboardCrewDetail.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            get { return Entity != null ? Entity.StartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrentlyOnboardCrewDetail.Surname"/>
        /// </summary>
        public string Surname
        {
            get { return Entity != null ? Entity.Surname : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Surname, value))
                {
                    Entity.Surname = value;
                    RaisePropertyChanged(() => Surname);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrentlyOnboardCrewDetail.SyncSetId"/>
        /// </summary>
        public string SyncSetId
        {
            get { return Entity != null ? Entity.SyncSetId : default(string); }
            set
            {
                // Null and an empty string are different values under Equals, so replacing a null
                // SyncSetId with an empty string is written and flagged.
                if (Entity != null && !Equals(Entity.SyncSetId, value))
                {
                    Entity.SyncSetId = value;
                    RaisePropertyChanged(() => SyncSetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrentlyOnboardCrewDetail.SyncSvlId"/>
        /// </summary>
        public string SyncSvlId
        {
            get { return Entity != null ? Entity.SyncSvlId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SyncSvlId, value))
                {
                    Entity.SyncSvlId = value;
                    RaisePropertyChanged(() => SyncSvlId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrentlyOnboardCrewDetail.UnsyncEmailAddress"/>
        /// </summary>
        public string UnsyncEmailAddress
        {
            get { return Entity != null ? Entity.UnsyncEmailAddress : default(string); }
            set
            {
                // String comparison is ordinal and case-sensitive, so changing only the letter
                // case of the address counts as a change.
                if (Entity != null && !Equals(Entity.UnsyncEmailAddress, value))
                {
                    Entity.UnsyncEmailAddress = value;
                    RaisePropertyChanged(() => UnsyncEmailAddress);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrentlyOnboardCrewDetail.WrkId"/>
        /// </summary>
        public string WrkId
        {
            get { return Entity != null ? Entity.WrkId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WrkId, value))
                {
                    Entity.WrkId = value;
                    RaisePropertyChanged(() => WrkId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Kept in this view model, not in the wrapped entity. Setting it leaves the entity
        /// untouched, and no AddConditionalIsDirty call is made for it.
        /// </summary>
        private bool _isPcnNumberChanged;
        /// <summary>
        /// Whether the PCN number was changed.
        /// </summary>
        public bool IsPcnNumberChanged
        {
            get { return _isPcnNumberChanged; }
            // Set receives the property expression and the backing field by reference, so it
            // updates the field itself; no entity field is involved.
            set { Set(() => IsPcnNumberChanged, ref _isPcnNumberChanged, value); }
        }

        /// <summary>
        /// Assigned from outside on each row; nothing in this class reads it or derives it from the
        /// entity.
        /// </summary>
        private bool _isEnabled;
        /// <summary>
        /// Whether the row can be picked.
        /// </summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { Set(() => IsEnabled, ref _isEnabled, value); }
        }

        private bool _isNameChanged;
        /// <summary>
        /// True when the crew member's name was changed by the combine.
        /// </summary>
        public bool IsNameChanged
        {
            get { return _isNameChanged; }
            set { Set(() => IsNameChanged, ref _isNameChanged, value); }
        }

        private bool _isRankChanged;
        /// <summary>
        /// Whether combining the records changes the crew member's rank.
        /// </summary>
        public bool IsRankChanged
        {
            get { return _isRankChanged; }
            set { Set(() => IsRankChanged, ref _isRankChanged, value); }
        }

        /// <summary>
        /// Run after the record's tick changed (the screen refreshes its commands).
        /// </summary>
        public Action OnCheckChanged;

        /// <summary>
        /// Run after the record's tick changed (the screen enables or disables the other records).
        /// </summary>
        public Action OnSelect;

        /// <summary>
        /// Backing field for the tick. Changes must go through IsChecked so the callbacks run.
        /// </summary>
        private bool _isChecked;
        /// <summary>
        /// Whether the record is ticked to be combined.
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                // The callbacks run only when Set reports a change. For example, going from false
                // to true runs each action once, but assigning true again triggers nothing.
                if (Set(() => IsChecked, ref _isChecked, value))
                {
                    // OnSelect runs first, so whatever it changes on other rows is already in
                    // place when OnCheckChanged runs.
                    OnSelect?.Invoke();
                    // Both actions are optional, and the null-conditional call skips any that were
                    // never assigned. They are plain delegate fields, so assigning with = replaces
                    // an earlier handler, while += adds one.
                    OnCheckChanged?.Invoke();
                }
            }
        }
        #endregion
    }
}
