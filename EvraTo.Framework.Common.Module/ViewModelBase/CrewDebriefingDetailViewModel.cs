/*
 * Wraps a crew debriefing detail entity, including its answer list and contact data, so views can
 * bind to and edit it. Most properties read through to the entity. On a real change to a non-null
 * entity, they write the value, raise PropertyChanged and then call AddConditionalIsDirty. Two
 * constructors take a status callback, which HookStatusIdChanged calls once at construction and
 * again whenever the StatusId property is raised. SelectedContactedBy is the one value held only
 * in the view model, not on the entity.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew debriefing detail, as its views show and edit it.
    /// </summary>
    public class CrewDebriefingDetailViewModel : BaseEntityWrapper<CrewDebriefingDetail>
    {
        #region Constructors

        /// <summary>
        /// Main wrapping constructor; the other constructors that take an entity delegate here,
        /// with the third base flag fixed at false.
        /// </summary>
        public CrewDebriefingDetailViewModel(CrewDebriefingDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Same as above with the arguments swapped and both remaining flags left at true; no
        /// status callback is hooked.
        /// </summary>
        public CrewDebriefingDetailViewModel(INavigationContext navigationContext, CrewDebriefingDetail entity)
            : this(entity, navigationContext)
        {
        }

        /// <summary>
        /// Passes no entity; if Entity stays null, the getters below return null and the setters
        /// drop the value.
        /// </summary>
        public CrewDebriefingDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewDebriefingDetail.Answers"/>
        /// </summary>
        public List<CrewDebriefingAnswer> Answers
        {
            get { return Entity != null ? Entity.Answers : default(List<CrewDebriefingAnswer>); }
            set
            {
                // List does not override Equals, so this is reference equality. Assigning the same
                // list object does nothing, and adding or removing answers inside the list raises
                // nothing and calls no AddConditionalIsDirty; only a new list instance counts as a
                // change.
                if (Entity != null && !Equals(Entity.Answers, value))
                {
                    Entity.Answers = value;
                    RaisePropertyChanged(() => Answers);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingDetail.CdbId"/>
        /// </summary>
        public string CdbId
        {
            get { return Entity != null ? Entity.CdbId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CdbId, value))
                {
                    Entity.CdbId = value;
                    RaisePropertyChanged(() => CdbId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingDetail.Comments"/>
        /// </summary>
        public string Comments
        {
            get { return Entity != null ? Entity.Comments : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Comments, value))
                {
                    Entity.Comments = value;
                    RaisePropertyChanged(() => Comments);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingDetail.ContactTypes"/>
        /// </summary>
        public List<string> ContactTypes
        {
            get { return Entity != null ? Entity.ContactTypes : default(List<string>); }
            set
            {
                // Works like Answers: only replacing the list instance notifies and marks dirty.
                if (Entity != null && !Equals(Entity.ContactTypes, value))
                {
                    Entity.ContactTypes = value;
                    RaisePropertyChanged(() => ContactTypes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingDetail.ContactedById"/>
        /// </summary>
        public String ContactedById
        {
            // ContactedById and UserId are distinct entity fields, and each is set through its own
            // property.
            get { return Entity != null ? Entity.ContactedById : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.ContactedById, value))
                {
                    Entity.ContactedById = value;
                    RaisePropertyChanged(() => ContactedById);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingDetail.ContactedOn"/>
        /// </summary>
        public DateTime? ContactedOn
        {
            get { return Entity != null ? Entity.ContactedOn : default(DateTime?); }
            set
            {
                // Nullable dates compare by value, so setting the same date and time again is
                // ignored, and null to null is no change.
                if (Entity != null && !Equals(Entity.ContactedOn, value))
                {
                    Entity.ContactedOn = value;
                    RaisePropertyChanged(() => ContactedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingDetail.ContractLength"/>
        /// </summary>
        public int? ContractLength
        {
            get { return Entity != null ? Entity.ContractLength : default(int?); }
            set
            {
                // ContractLength and ContractLengthUnit are separate fields; nothing here checks
                // that a length has a unit.
                if (Entity != null && !Equals(Entity.ContractLength, value))
                {
                    Entity.ContractLength = value;
                    RaisePropertyChanged(() => ContractLength);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingDetail.ContractLengthUnit"/>
        /// </summary>
        public string ContractLengthUnit
        {
            get { return Entity != null ? Entity.ContractLengthUnit : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLengthUnit, value))
                {
                    Entity.ContractLengthUnit = value;
                    RaisePropertyChanged(() => ContractLengthUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingDetail.CrcDate"/>
        /// </summary>
        public DateTime? CrcDate
        {
            get { return Entity != null ? Entity.CrcDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.CrcDate, value))
                {
                    Entity.CrcDate = value;
                    RaisePropertyChanged(() => CrcDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingDetail.CrewAvailability"/>
        /// </summary>
        public CrewAvailabilityNotificationMain CrewAvailability
        {
            get { return Entity != null ? Entity.CrewAvailability : default(CrewAvailabilityNotificationMain); }
            set
            {
                // Change detection uses CrewAvailabilityNotificationMain's own Equals, and edits
                // made inside the same object raise nothing here.
                if (Entity != null && !Equals(Entity.CrewAvailability, value))
                {
                    Entity.CrewAvailability = value;
                    RaisePropertyChanged(() => CrewAvailability);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingDetail.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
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
        /// <see cref="CrewDebriefingDetail.PreferredOnBoardDate"/>
        /// </summary>
        public DateTime? PreferredOnBoardDate
        {
            get { return Entity != null ? Entity.PreferredOnBoardDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.PreferredOnBoardDate, value))
                {
                    Entity.PreferredOnBoardDate = value;
                    RaisePropertyChanged(() => PreferredOnBoardDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingDetail.SetId"/>
        /// </summary>
        public string SetId
        {
            get { return Entity != null ? Entity.SetId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SetId, value))
                {
                    Entity.SetId = value;
                    RaisePropertyChanged(() => SetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingDetail.StatusId"/>
        /// </summary>
        public int? StatusId
        {
            get { return Entity != null ? Entity.StatusId : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    // The entity is updated before PropertyChanged is raised, so a callback hooked
                    // by HookStatusIdChanged reads the new value, and it runs before
                    // AddConditionalIsDirty.
                    Entity.StatusId = value;
                    RaisePropertyChanged(() => StatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingDetail.TaskId"/>
        /// </summary>
        public string TaskId
        {
            get { return Entity != null ? Entity.TaskId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TaskId, value))
                {
                    Entity.TaskId = value;
                    RaisePropertyChanged(() => TaskId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingDetail.UserDisplayName"/>
        /// </summary>
        public string UserDisplayName
        {
            get { return Entity != null ? Entity.UserDisplayName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UserDisplayName, value))
                {
                    Entity.UserDisplayName = value;
                    RaisePropertyChanged(() => UserDisplayName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingDetail.UserId"/>
        /// </summary>
        public string UserId
        {
            get { return Entity != null ? Entity.UserId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UserId, value))
                {
                    Entity.UserId = value;
                    RaisePropertyChanged(() => UserId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Contacted By And Status

        /// <summary>
        /// A debriefing opened from the dialog; <paramref name="onStatusIdChanged"/> is called once
        /// at load (isValueChanged false) and again on every StatusId change (true).
        /// </summary>
        public CrewDebriefingDetailViewModel(CrewDebriefingDetail entity, INavigationContext navigationContext, Action<int?, bool> onStatusIdChanged)
            : this(entity, navigationContext)
        {
            // Runs after the delegated constructor has bound the entity, so the first callback
            // gets the loaded StatusId.
            this.HookStatusIdChanged(onStatusIdChanged);
        }

        /// <summary>
        /// A new, empty debriefing, with the status callback as above.
        /// </summary>
        public CrewDebriefingDetailViewModel(INavigationContext navigationContext, Action<int?, bool> onStatusIdChanged)
            : base(new CrewDebriefingDetail(), navigationContext, true, true, true)
        {
            // Here the first callback gets the StatusId of the newly created detail, before
            // anything is filled in.
            this.HookStatusIdChanged(onStatusIdChanged);
        }

        /// <summary>
        /// A null callback hooks nothing. Otherwise the handler stays subscribed for the view
        /// model's lifetime, since nothing here removes it, and it keeps the callback alive with
        /// it.
        /// </summary>
        private void HookStatusIdChanged(Action<int?, bool> onStatusIdChanged)
        {
            if (onStatusIdChanged == null)
            {
                return;
            }

            // The first call passes false so the caller can tell the initial status from a change.
            // For example, loading a detail with StatusId 1 calls back (1, false), and setting it
            // to 2 later calls back (2, true).
            onStatusIdChanged(this.StatusId, false);
            this.PropertyChanged += (sender, e) =>
            {
                // Matches on the raised property name, so the handler fires only when the StatusId
                // setter saw a real change; writing Entity.StatusId directly bypasses it.
                if (e.PropertyName == nameof(this.StatusId))
                {
                    onStatusIdChanged(this.StatusId, true);
                }
            };
        }

        /// <summary>
        /// Held only here, not on the entity, and null after every constructor.
        /// </summary>
        private BaseScrollItem<UserSearchResponse> _selectedContactedBy;

        /// <summary>
        /// The user picked as the one who contacted the crew; Save copies its UserId into UserId
        /// and ContactedById.
        /// </summary>
        public BaseScrollItem<UserSearchResponse> SelectedContactedBy
        {
            get { return this._selectedContactedBy; }
            set
            {
                // Compared with BaseScrollItem's Equals; a change marks the view model dirty but
                // writes nothing to the entity.
                if (!Equals(this._selectedContactedBy, value))
                {
                    this._selectedContactedBy = value;
                    RaisePropertyChanged(() => SelectedContactedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
