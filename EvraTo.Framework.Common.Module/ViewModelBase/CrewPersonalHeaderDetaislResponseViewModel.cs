/*
 * Wraps a crew header response for binding: most properties pass reads and writes through to the
 * wrapped Entity, while CrewFullName is computed from three name fields and has no setter.
 * CrewFullName joins the non-blank names with single spaces, so fore name "Ann", blank middle
 * names and surname "Lee" give "Ann Lee". With all three names blank the result is an empty
 * string, and with no entity it is null. Each setter writes only when an entity exists and the
 * value differs, then raises a notification for that property and calls AddConditionalIsDirty, in
 * that order. No setter in this class raises a notification for CrewFullName, and reads on a
 * missing entity yield null for strings and dates and false for flags.
 */
using System;
using System.Linq;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew personal header detaisl response, as its views show and edit it.
    /// </summary>
    public class CrewPersonalHeaderDetaislResponseViewModel : BaseEntityWrapper<CrewPersonalHeaderDetaislResponse>
    {
        #region Constructors

        /// <summary>
        /// Forwards the entity and navigation context to the base wrapper together with a fixed
        /// false and the two flags, whose defaults keep dirty marking and delete confirmation on.
        /// </summary>
        public CrewPersonalHeaderDetaislResponseViewModel(CrewPersonalHeaderDetaislResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewPersonalHeaderDetaislResponse.PersonalRankDesc"/>
        /// </summary>
        public string PersonalRankDesc
        {
            // The null-conditional read returns null when no entity is wrapped, the same result as
            // the explicit null checks in the setters.
            get { return Entity?.PersonalRankDesc; }
            set
            {
                if (Entity != null && !Equals(Entity.PersonalRankDesc, value))
                {
                    Entity.PersonalRankDesc = value;
                    // Notifying after the entity write lets a listener that reads PersonalRankDesc
                    // see the new text. AddConditionalIsDirty runs only on a real change because
                    // of the Equals guard above.
                    RaisePropertyChanged(() => PersonalRankDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalHeaderDetaislResponse.CrewCityBirth"/>
        /// </summary>
        public string CrewCityBirth
        {
            get { return Entity?.CrewCityBirth; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewCityBirth, value))
                {
                    Entity.CrewCityBirth = value;
                    RaisePropertyChanged(() => CrewCityBirth);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalHeaderDetaislResponse.CrewPermanentContractId"/>
        /// </summary>
        public string CrewPermanentContractId
        {
            get { return Entity?.CrewPermanentContractId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewPermanentContractId, value))
                {
                    Entity.CrewPermanentContractId = value;
                    RaisePropertyChanged(() => CrewPermanentContractId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// The crew member's fore, middle and surnames, as one line.
        /// </summary>
        public string CrewFullName => Entity == null ? null : string.Join(" ", new[] { Entity.CrewForeName, Entity.CrewMiddleNames, Entity.CrewSurname }.Where(x => !string.IsNullOrWhiteSpace(x)));

        /// <summary>
        /// <see cref="CrewPersonalHeaderDetaislResponse.IsCrewMobileUser"/>
        /// </summary>
        public bool IsCrewMobileUser
        {
            // A missing entity reads as false, so through this property a view cannot tell an
            // absent entity from a false flag.
            get { return Entity != null && Entity.IsCrewMobileUser; }
            set
            {
                // Equals boxes the two bools and compares their values, so setting true over true
                // does nothing.
                if (Entity != null && !Equals(Entity.IsCrewMobileUser, value))
                {
                    Entity.IsCrewMobileUser = value;
                    RaisePropertyChanged(() => IsCrewMobileUser);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalHeaderDetaislResponse.CrewRecruitmentTrackingId"/>
        /// </summary>
        public string CrewRecruitmentTrackingId
        {
            get { return Entity?.CrewRecruitmentTrackingId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewRecruitmentTrackingId, value))
                {
                    Entity.CrewRecruitmentTrackingId = value;
                    RaisePropertyChanged(() => CrewRecruitmentTrackingId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalHeaderDetaislResponse.IsCrewPrimaryAddressPresent"/>
        /// </summary>
        public bool IsCrewPrimaryAddressPresent
        {
            get { return Entity != null && Entity.IsCrewPrimaryAddressPresent; }
            set
            {
                if (Entity != null && !Equals(Entity.IsCrewPrimaryAddressPresent, value))
                {
                    Entity.IsCrewPrimaryAddressPresent = value;
                    RaisePropertyChanged(() => IsCrewPrimaryAddressPresent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalHeaderDetaislResponse.PrimaryEmailId"/>
        /// </summary>
        public string PrimaryEmailId
        {
            get { return Entity?.PrimaryEmailId; }
            set
            {
                if (Entity != null && !Equals(Entity.PrimaryEmailId, value))
                {
                    Entity.PrimaryEmailId = value;
                    RaisePropertyChanged(() => PrimaryEmailId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalHeaderDetaislResponse.CrewDob"/>
        /// </summary>
        public DateTime? CrewDob
        {
            // Entity?.CrewDob yields a null DateTime? when no entity is wrapped.
            get { return Entity?.CrewDob; }
            set
            {
                // Null over null is treated as unchanged; a date over null, or a different date,
                // is written, notified and passed to AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CrewDob, value))
                {
                    Entity.CrewDob = value;
                    RaisePropertyChanged(() => CrewDob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalHeaderDetaislResponse.IsDeregistered"/>
        /// </summary>
        public bool IsDeregistered
        {
            get { return Entity != null && Entity.IsDeregistered; }
            set
            {
                // Like every setter here, writing IsDeregistered only changes the wrapped entity;
                // nothing in this class saves it or checks whether the change is allowed.
                if (Entity != null && !Equals(Entity.IsDeregistered, value))
                {
                    Entity.IsDeregistered = value;
                    RaisePropertyChanged(() => IsDeregistered);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
