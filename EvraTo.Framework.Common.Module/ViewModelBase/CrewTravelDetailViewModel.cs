/*
 * Presents one crew travel detail to views as bindable properties over the wrapped entity,
 * covering crew names, rank, nationality, joining and contract data, booking status, provider and
 * linked ids. Every property follows one pattern. The getter returns the entity's value, or the
 * type's default when there is no entity. The setter, given an entity and a value that differs
 * under object.Equals, writes it through, raises property change and hands the edit to the base's
 * dirty tracking. The class keeps no state of its own and does not override saving, leaving
 * persistence to the base wrapper.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew travel detail, as its views show and edit it.
    /// </summary>
    public class CrewTravelDetailViewModel : BaseEntityWrapper<CrewTravelDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing record, so the third base argument, the is-new flag, is false; marking
        /// dirty from the start and delete confirmation both default to on.
        /// </summary>
        public CrewTravelDetailViewModel(CrewTravelDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves the entity to the base's parameterless constructor; while none is set, every
        /// getter here returns its type's default and every setter does nothing.
        /// </summary>
        public CrewTravelDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewTravelDetail.BookingStatusId"/>
        /// </summary>
        public int? BookingStatusId
        {
            // default(int?) is null, so a missing entity and a status that was never set read the
            // same.
            get { return Entity != null ? Entity.BookingStatusId : default(int?); }
            set
            {
                // For int?, Equals treats null over null and 3 over 3 as equal, so only a real
                // change reaches the entity, the notification and the dirty mark.
                if (Entity != null && !Equals(Entity.BookingStatusId, value))
                {
                    Entity.BookingStatusId = value;
                    RaisePropertyChanged(() => BookingStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetail.ContractDays"/>
        /// </summary>
        public int ContractDays
        {
            // A missing entity reads as 0, which a view can't tell from a contract of zero days.
            get { return Entity != null ? Entity.ContractDays : default(int); }
            set
            {
                // Both ints are boxed for object.Equals: setting 30 over 30 does nothing, while 30
                // over 0 writes, notifies and marks dirty.
                if (Entity != null && !Equals(Entity.ContractDays, value))
                {
                    Entity.ContractDays = value;
                    RaisePropertyChanged(() => ContractDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetail.ContractLengthUnit"/>
        /// </summary>
        public string ContractLengthUnit
        {
            get { return Entity != null ? Entity.ContractLengthUnit : default(string); }
            set
            {
                // Strings compare ordinally and case-sensitively, so changing "months" to "Months"
                // counts as a change and marks the record dirty.
                if (Entity != null && !Equals(Entity.ContractLengthUnit, value))
                {
                    Entity.ContractLengthUnit = value;
                    RaisePropertyChanged(() => ContractLengthUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetail.CrewFirstName"/>
        /// </summary>
        public string CrewFirstName
        {
            get { return Entity != null ? Entity.CrewFirstName : default(string); }
            set
            {
                // Name parts are stored separately; no combined name is updated here, and each
                // part is marked dirty on its own.
                if (Entity != null && !Equals(Entity.CrewFirstName, value))
                {
                    Entity.CrewFirstName = value;
                    RaisePropertyChanged(() => CrewFirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetail.CrewLastName"/>
        /// </summary>
        public string CrewLastName
        {
            get { return Entity != null ? Entity.CrewLastName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewLastName, value))
                {
                    Entity.CrewLastName = value;
                    RaisePropertyChanged(() => CrewLastName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetail.CrewMiddleName"/>
        /// </summary>
        public string CrewMiddleName
        {
            get { return Entity != null ? Entity.CrewMiddleName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewMiddleName, value))
                {
                    Entity.CrewMiddleName = value;
                    RaisePropertyChanged(() => CrewMiddleName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetail.CrewPersonalRank"/>
        /// </summary>
        public string CrewPersonalRank
        {
            get { return Entity != null ? Entity.CrewPersonalRank : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewPersonalRank, value))
                {
                    // Kept apart from RankDescription; each is written and marked dirty on its
                    // own, and neither setter updates the other.
                    Entity.CrewPersonalRank = value;
                    RaisePropertyChanged(() => CrewPersonalRank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetail.IsCrewOnsigner"/>
        /// </summary>
        public bool? IsCrewOnsigner
        {
            // Three states come through, true, false and null, and null is also what a missing
            // entity gives.
            get { return Entity != null ? Entity.IsCrewOnsigner : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCrewOnsigner, value))
                {
                    Entity.IsCrewOnsigner = value;
                    RaisePropertyChanged(() => IsCrewOnsigner);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetail.JoiningDate"/>
        /// </summary>
        public DateTime? JoiningDate
        {
            get { return Entity != null ? Entity.JoiningDate : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so re-setting a joining date
                // with the same ticks but a different Kind counts as unchanged.
                if (Entity != null && !Equals(Entity.JoiningDate, value))
                {
                    Entity.JoiningDate = value;
                    RaisePropertyChanged(() => JoiningDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetail.LineupId"/>
        /// </summary>
        public string LineupId
        {
            get { return Entity != null ? Entity.LineupId : default(string); }
            set
            {
                // Ids are plain strings: an empty string written over null differs under Equals,
                // so it is stored and marks the record dirty.
                if (Entity != null && !Equals(Entity.LineupId, value))
                {
                    Entity.LineupId = value;
                    RaisePropertyChanged(() => LineupId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetail.Nationality"/>
        /// </summary>
        public string Nationality
        {
            get { return Entity != null ? Entity.Nationality : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Nationality, value))
                {
                    Entity.Nationality = value;
                    RaisePropertyChanged(() => Nationality);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetail.ProviderType"/>
        /// </summary>
        public int ProviderType
        {
            // A plain int like ContractDays: 0 comes back both for a missing entity and for a
            // stored zero.
            get { return Entity != null ? Entity.ProviderType : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ProviderType, value))
                {
                    Entity.ProviderType = value;
                    RaisePropertyChanged(() => ProviderType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetail.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity != null ? Entity.RankDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetail.ServiceId"/>
        /// </summary>
        public string ServiceId
        {
            get { return Entity != null ? Entity.ServiceId : default(string); }
            set
            {
                // ServiceId and TravelId are independent fields; setting one neither checks nor
                // changes the other.
                if (Entity != null && !Equals(Entity.ServiceId, value))
                {
                    Entity.ServiceId = value;
                    RaisePropertyChanged(() => ServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetail.TravelId"/>
        /// </summary>
        public string TravelId
        {
            get { return Entity != null ? Entity.TravelId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TravelId, value))
                {
                    Entity.TravelId = value;
                    RaisePropertyChanged(() => TravelId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetail.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
