/*
 * Wraps a CrewContactHistoryDetails record for views. Each entity-backed property reads through to
 * the entity. On a real change, the setter writes the value, raises its own notification and calls
 * AddConditionalIsDirty. SelectedContactedBy keeps the chosen user item in this view model and
 * copies only its user ID into the entity's UsrId.
 */
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew contact history details, as its views show and edit it.
    /// </summary>
    public class CrewContactHistoryDetailsViewModel : BaseEntityWrapper<CrewContactHistoryDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing record; the base receives false where the new-record constructor
        /// passes true.
        /// </summary>
        public CrewContactHistoryDetailsViewModel(CrewContactHistoryDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty crew contact history details; the caller fills it in.
        /// </summary>
        public CrewContactHistoryDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewContactHistoryDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// With no entity, getters return null or DateTime's default, and setters do nothing.
        /// </summary>
        public CrewContactHistoryDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewContactHistoryDetails.CcrId"/>
        /// </summary>
        public string CcrId
        {
            get { return Entity != null ? Entity.CcrId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CcrId, value))
                {
                    Entity.CcrId = value;
                    RaisePropertyChanged(() => CcrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContactHistoryDetails.CrcDate"/>
        /// </summary>
        public DateTime CrcDate
        {
            // With no entity this reads DateTime.MinValue. DateTime equality compares ticks only,
            // so a value that differs only in Kind is not treated as a change.
            get { return Entity != null ? Entity.CrcDate : default(DateTime); }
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
        /// <see cref="CrewContactHistoryDetails.CrcRemarks"/>
        /// </summary>
        public string CrcRemarks
        {
            get { return Entity != null ? Entity.CrcRemarks : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrcRemarks, value))
                {
                    Entity.CrcRemarks = value;
                    RaisePropertyChanged(() => CrcRemarks);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContactHistoryDetails.CrewContactsScheduleds"/>
        /// </summary>
        public List<CrewScheduledContactResponse> CrewContactsScheduleds
        {
            // The list is held by reference, so adding or removing items bypasses this setter and
            // no notification or dirty mark follows. List compares by reference, so assigning a
            // new list with the same items still counts as a change.
            get { return Entity != null ? Entity.CrewContactsScheduleds : default(List<CrewScheduledContactResponse>); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewContactsScheduleds, value))
                {
                    Entity.CrewContactsScheduleds = value;
                    RaisePropertyChanged(() => CrewContactsScheduleds);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContactHistoryDetails.CrwId"/>
        /// </summary>
        public string CrwId
        {
            get { return Entity != null ? Entity.CrwId : default(string); }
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

        private BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.UserSearchResponse> _selectedContactedBy;

        /// <summary>
        /// User who made the contact; its user ID is kept in <see cref="CrewContactHistoryDetails.UsrId"/>.
        /// </summary>
        public BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.UserSearchResponse> SelectedContactedBy
        {
            get { return _selectedContactedBy; }
            set
            {
                // Set runs first, so the field is updated even when there is no entity. The entity
                // and dirty state are touched only when the selection really changed and an entity
                // exists.
                if (Set(() => SelectedContactedBy, ref _selectedContactedBy, value) && Entity != null)
                {
                    // A null selection, or an item with no Entity, writes a null UsrId. No
                    // notification is raised for UsrId, and the getter never reads UsrId back, so
                    // a loaded record shows no selection until one is assigned.
                    Entity.UsrId = value?.Entity?.UserId;
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
