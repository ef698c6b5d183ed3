/*
 * Presents a crew member's next-assignment notification, including its rejection details and
 * status, to the pages that list and show it. Each constructor hands the base a fresh empty entity
 * when none is given, and the accessors keep their null checks as well. Writes follow one order:
 * the entity is updated, PropertyChanged is raised, then AddConditionalIsDirty is called. An
 * unchanged value skips all three.
 */
using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="NextAssignmentNotificationDetail"/> for the pages that list and show it.
    /// </summary>
    public class NextAssignmentNotificationDetailViewModel : BaseEntityWrapper<NextAssignmentNotificationDetail>
    {
        #region Constructors

        /// <summary>
        /// A null entity becomes a new empty one, and the flag that the next constructor fills from
        /// isNew is false here.
        /// </summary>
        public NextAssignmentNotificationDetailViewModel(NextAssignmentNotificationDetail entity, INavigationContext context)
            : base(entity ?? new NextAssignmentNotificationDetail(), context, false)
        {
        }

        /// <summary>
        /// Same null substitution as above, but the caller chooses the isNew flag the base
        /// receives.
        /// </summary>
        public NextAssignmentNotificationDetailViewModel(NextAssignmentNotificationDetail entity, INavigationContext context, bool isNew)
            : base(entity ?? new NextAssignmentNotificationDetail(), context, isNew)
        {
        }

        /// <summary>
        /// Builds on an empty entity with a null navigation context and the isNew flag off.
        /// </summary>
        public NextAssignmentNotificationDetailViewModel()
            : base(new NextAssignmentNotificationDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="NextAssignmentNotificationDetail.AssignmentDetail"/>
        /// </summary>
        public NANAssignmentDetail AssignmentDetail
        {
            get { return Entity?.AssignmentDetail; }
            set
            {
                // NANAssignmentDetail is compared with object.Equals, which falls back to
                // reference equality unless that type overrides Equals. Changing a field inside
                // the same instance and assigning it back therefore raises nothing.
                if (Entity != null && !Equals(Entity.AssignmentDetail, value))
                {
                    Entity.AssignmentDetail = value;
                    RaisePropertyChanged(() => AssignmentDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NextAssignmentNotificationDetail.CrewFirstName"/>
        /// </summary>
        public string CrewFirstName
        {
            // Entity?.CrewFirstName yields null when Entity is null, the same result as the
            // explicit default checks other wrappers use.
            get { return Entity?.CrewFirstName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewFirstName, value))
                {
                    Entity.CrewFirstName = value;
                    RaisePropertyChanged(() => CrewFirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NextAssignmentNotificationDetail.CrewLastName"/>
        /// </summary>
        public string CrewLastName
        {
            get { return Entity?.CrewLastName; }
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
        /// <see cref="NextAssignmentNotificationDetail.CrewNanExpiryDate"/>
        /// </summary>
        public DateTime? CrewNanExpiryDate
        {
            get { return Entity?.CrewNanExpiryDate; }
            set
            {
                // DateTime? values compare including the time of day, so moving the expiry from
                // midnight to noon of the same date counts as a change.
                if (Entity != null && !Equals(Entity.CrewNanExpiryDate, value))
                {
                    Entity.CrewNanExpiryDate = value;
                    RaisePropertyChanged(() => CrewNanExpiryDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NextAssignmentNotificationDetail.NationalityCode"/>
        /// </summary>
        public string NationalityCode
        {
            get { return Entity?.NationalityCode; }
            set
            {
                // The code is stored as given with no upper-casing or trimming, so "gb" and "GB"
                // are different values.
                if (Entity != null && !Equals(Entity.NationalityCode, value))
                {
                    Entity.NationalityCode = value;
                    RaisePropertyChanged(() => NationalityCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NextAssignmentNotificationDetail.RejectReasonDescription"/>
        /// </summary>
        public string RejectReasonDescription
        {
            get { return Entity?.RejectReasonDescription; }
            set
            {
                // RejectReasonDescription and RejectionNote are separate fields; neither setter
                // touches the other.
                if (Entity != null && !Equals(Entity.RejectReasonDescription, value))
                {
                    Entity.RejectReasonDescription = value;
                    RaisePropertyChanged(() => RejectReasonDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NextAssignmentNotificationDetail.RejectionNote"/>
        /// </summary>
        public string RejectionNote
        {
            get { return Entity?.RejectionNote; }
            set
            {
                if (Entity != null && !Equals(Entity.RejectionNote, value))
                {
                    Entity.RejectionNote = value;
                    RaisePropertyChanged(() => RejectionNote);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NextAssignmentNotificationDetail.Status"/>
        /// </summary>
        public CrewLOIStatus? Status
        {
            get { return Entity?.Status; }
            set
            {
                // The boxed enum values compare by value: null versus any CrewLOIStatus member is
                // a change, and null versus null is not.
                if (Entity != null && !Equals(Entity.Status, value))
                {
                    Entity.Status = value;
                    RaisePropertyChanged(() => Status);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
