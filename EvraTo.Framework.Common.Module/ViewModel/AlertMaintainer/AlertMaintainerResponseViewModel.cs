/*
 * Wraps an AlertMaintainerResponse for its views. Scalar properties read from the entity, return
 * type defaults when there is none, and on a real change write the entity, raise PropertyChanged
 * and call AddConditionalIsDirty. SeqNo is held on the wrapper alone, and the three mapped lists
 * are read-only pass-throughs. AddValidationForReviewDate attaches a required-date rule to
 * ReviewDate.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.AlertMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModel.AlertMaintainer
{
    /// <summary>
    /// A alert maintainer response, as its views show and edit it.
    /// </summary>
    public class AlertMaintainerResponseViewModel : BaseEntityWrapper<AlertMaintainerResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing response; the third base argument is false here, unlike the new-record
        /// constructor, which passes true.
        /// </summary>
        public AlertMaintainerResponseViewModel(AlertMaintainerResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty alert maintainer response; the caller fills it in.
        /// </summary>
        public AlertMaintainerResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AlertMaintainerResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Sets no entity here; the null checks in every getter and setter cover that case.
        /// </summary>
        public AlertMaintainerResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Row position for list display; kept off the entity, and no AddConditionalIsDirty follows
        /// its Set, so changing it neither alters the response nor marks the record dirty.
        /// </summary>
        private int _seqNo;

        /// <summary>
        /// The row number in the list.
        /// </summary>
        public int SeqNo
        {
            get { return _seqNo; }
            set { Set(() => SeqNo, ref _seqNo, value); }
        }

        /// <summary>
        /// Whether the alert is opened for its review (the review date is then the next one and required).
        /// </summary>
        public bool IsInReviewMode { get; set; }

        /// <summary>
        /// <see cref="AlertMaintainerResponse.ReviewDate"/>
        /// </summary>
        public DateTime? ReviewDate
        {
            // DateTime? defaults to null, so with no entity the field reads as empty and the
            // review-date rule would report it missing.
            get { return Entity != null ? Entity.ReviewDate : default(DateTime?); }
            set
            {
                // Equals on two nullable dates compares values: setting null to a date stores it,
                // notifies and marks dirty; setting the same date again does nothing.
                if (Entity != null && !Equals(Entity.ReviewDate, value))
                {
                    Entity.ReviewDate = value;
                    RaisePropertyChanged(() => ReviewDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AlertMaintainerResponse.AldId"/>
        /// </summary>
        public string AldId
        {
            get { return Entity != null ? Entity.AldId : default(string); }
            set
            {
                // Strings compare by value, so re-entering identical text is not counted as an
                // edit.
                if (Entity != null && !Equals(Entity.AldId, value))
                {
                    Entity.AldId = value;
                    RaisePropertyChanged(() => AldId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AlertMaintainerResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AlertMaintainerResponse.PriorityId"/>
        /// </summary>
        public string PriorityId
        {
            get { return Entity != null ? Entity.PriorityId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PriorityId, value))
                {
                    Entity.PriorityId = value;
                    RaisePropertyChanged(() => PriorityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AlertMaintainerResponse.StatusId"/>
        /// </summary>
        public string StatusId
        {
            get { return Entity != null ? Entity.StatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    // Writes the entity before notifying, so handlers reacting to PropertyChanged
                    // for StatusId read the new value.
                    Entity.StatusId = value;
                    RaisePropertyChanged(() => StatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AlertMaintainerResponse.CreatedBy"/>
        /// </summary>
        public string CreatedBy
        {
            get { return Entity != null ? Entity.CreatedBy : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CreatedBy, value))
                {
                    Entity.CreatedBy = value;
                    RaisePropertyChanged(() => CreatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AlertMaintainerResponse.CreatedOn"/>
        /// </summary>
        public DateTime? CreatedOn
        {
            get { return Entity != null ? Entity.CreatedOn : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.CreatedOn, value))
                {
                    Entity.CreatedOn = value;
                    RaisePropertyChanged(() => CreatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AlertMaintainerResponse.IsReviewed"/>
        /// </summary>
        public bool IsReviewed
        {
            // With no entity this reads false, which a view cannot tell apart from a response not
            // reviewed.
            get { return Entity != null ? Entity.IsReviewed : default(bool); }
            set
            {
                // Boxed bools compare by value, so toggling true to false counts as a change while
                // reassigning the same value does not.
                if (Entity != null && !Equals(Entity.IsReviewed, value))
                {
                    Entity.IsReviewed = value;
                    RaisePropertyChanged(() => IsReviewed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AlertMaintainerResponse.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            get { return Entity != null ? Entity.IsActive : default(bool); }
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

        /// <summary>
        /// <see cref="AlertMaintainerResponse.IsVesAckRequired"/>
        /// </summary>
        public bool? IsVesAckRequired
        {
            // Unlike IsActive this is nullable, so three states pass through: true, false, and
            // null when the response leaves it unset or no entity is wrapped.
            get { return Entity != null ? Entity.IsVesAckRequired : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsVesAckRequired, value))
                {
                    Entity.IsVesAckRequired = value;
                    RaisePropertyChanged(() => IsVesAckRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AlertMaintainerResponse.MappedQuestionList"/>
        /// </summary>
        public List<QuestionDetailsResponse> MappedQuestionList
        {
            // No setter and no notification: items added to or removed from this list change the
            // entity directly but neither raise PropertyChanged nor mark the record dirty.
            get { return Entity?.MappedQuestionList; }
        }

        /// <summary>
        /// <see cref="AlertMaintainerResponse.MappedCountryPortList"/>
        /// </summary>
        public List<CountryPortResponse> MappedCountryPortList
        {
            // Same pass-through as the question list; null when no entity is wrapped or the entity
            // holds no list.
            get { return Entity?.MappedCountryPortList; }
        }

        /// <summary>
        /// <see cref="AlertMaintainerResponse.MappedRank"/>
        /// </summary>
        public List<AlertAcknowledgementRankResponse> MappedRanksList
        {
            // Bound under the name MappedRanksList while the entity member is MappedRank; bindings
            // must use the wrapper's name.
            get { return Entity?.MappedRank; }
        }
        #endregion

        /// <summary>
        /// An alert under review must be given its next review date.
        /// </summary>
        public void AddValidationForReviewDate()
        {
            // The rule is evaluated against the current ReviewDate: it yields the message while
            // the date is null and an empty string once any date is set.
            AddPropertyValidation(() => ReviewDate, () => ReviewDate == null ? "Review date is required." : string.Empty);
        }
    }
}
