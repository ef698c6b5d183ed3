/*
 * Wraps one CrewGenericAppraisalDetail so that views can bind to its fields, with each property
 * reading straight from the wrapped Entity and writing straight back to it. Every setter follows
 * the same order: it skips the write when there is no Entity or the value is unchanged, stores the
 * value on Entity, raises change notification for the property, then calls AddConditionalIsDirty.
 * The constructors differ only in which entity they hand to BaseEntityWrapper and which flags go
 * with it, so the properties hold no state of their own.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew generic appraisal detail, as its views show and edit it.
    /// </summary>
    public class CrewGenericAppraisalDetailViewModel : BaseEntityWrapper<CrewGenericAppraisalDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and fixes the third base argument to false, while the
        /// new-entity constructor below passes true; the two trailing flags default to true and
        /// pass through unchanged.
        /// </summary>
        public CrewGenericAppraisalDetailViewModel(CrewGenericAppraisalDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Same as the constructor above with the parameters in the other order; it forwards to
        /// that constructor, so isStartMarkingDirty and showDeleteConfirmation both end up true.
        /// </summary>
        public CrewGenericAppraisalDetailViewModel(INavigationContext navigationContext, CrewGenericAppraisalDetail entity)
            : this(entity, navigationContext)
        {
        }

        /// <summary>
        /// A new, empty crew generic appraisal detail; the caller fills it in.
        /// </summary>
        public CrewGenericAppraisalDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewGenericAppraisalDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Takes no entity and forwards nothing, so Entity is whatever BaseEntityWrapper's
        /// parameterless constructor leaves; the null checks in every accessor below make reads
        /// return null and writes do nothing if it stays unset.
        /// </summary>
        public CrewGenericAppraisalDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewGenericAppraisalDetail.AppId"/>
        /// </summary>
        public string AppId
        {
            // With no Entity the read gives null rather than throwing, so bound controls show an
            // empty value.
            get { return Entity != null ? Entity.AppId : default(string); }
            set
            {
                // The static Equals compares string contents and treats null as equal only to
                // null; for example, going from null to an empty string counts as a change and is
                // stored, while assigning the same text again returns without notifying or
                // touching dirty state.
                if (Entity != null && !Equals(Entity.AppId, value))
                {
                    Entity.AppId = value;
                    // Notification is raised only after Entity holds the new value, so a listener
                    // that reads AppId back gets the new text.
                    RaisePropertyChanged(() => AppId);
                    // Reached only on a real change, so repeated identical assignments from a
                    // binding never get to AddConditionalIsDirty.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewGenericAppraisalDetail.AppType"/>
        /// </summary>
        public string AppType
        {
            get { return Entity != null ? Entity.AppType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AppType, value))
                {
                    Entity.AppType = value;
                    RaisePropertyChanged(() => AppType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewGenericAppraisalDetail.AppraisalPromoteId"/>
        /// </summary>
        public string AppraisalPromoteId
        {
            get { return Entity != null ? Entity.AppraisalPromoteId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AppraisalPromoteId, value))
                {
                    Entity.AppraisalPromoteId = value;
                    RaisePropertyChanged(() => AppraisalPromoteId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewGenericAppraisalDetail.AppraisalTemplateId"/>
        /// </summary>
        public string AppraisalTemplateId
        {
            get { return Entity != null ? Entity.AppraisalTemplateId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AppraisalTemplateId, value))
                {
                    Entity.AppraisalTemplateId = value;
                    RaisePropertyChanged(() => AppraisalTemplateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewGenericAppraisalDetail.AppraiserName"/>
        /// </summary>
        public string AppraiserName
        {
            get { return Entity != null ? Entity.AppraiserName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AppraiserName, value))
                {
                    Entity.AppraiserName = value;
                    RaisePropertyChanged(() => AppraiserName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewGenericAppraisalDetail.Comments"/>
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
        /// <see cref="CrewGenericAppraisalDetail.CompanyName"/>
        /// </summary>
        public string CompanyName
        {
            get { return Entity != null ? Entity.CompanyName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CompanyName, value))
                {
                    Entity.CompanyName = value;
                    RaisePropertyChanged(() => CompanyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewGenericAppraisalDetail.CrewId"/>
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
        /// <see cref="CrewGenericAppraisalDetail.IsCancelled"/>
        /// </summary>
        public bool? IsCancelled
        {
            // default(bool?) is null, so a missing Entity reads the same as a flag that was never
            // set.
            get { return Entity != null ? Entity.IsCancelled : default(bool?); }
            set
            {
                // Nullable values are compared by value after boxing, so null and false differ:
                // setting false over null is stored and raised, whereas false over false is
                // ignored.
                if (Entity != null && !Equals(Entity.IsCancelled, value))
                {
                    Entity.IsCancelled = value;
                    RaisePropertyChanged(() => IsCancelled);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewGenericAppraisalDetail.RankDescription"/>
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
        /// <see cref="CrewGenericAppraisalDetail.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity != null ? Entity.RankId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewGenericAppraisalDetail.Ratings"/>
        /// </summary>
        public string Ratings
        {
            get { return Entity != null ? Entity.Ratings : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Ratings, value))
                {
                    // Ratings is a plain string here, so whatever text the view sends is stored as
                    // it is; this class does no parsing or range checking.
                    Entity.Ratings = value;
                    RaisePropertyChanged(() => Ratings);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewGenericAppraisalDetail.ReportDate"/>
        /// </summary>
        public DateTime? ReportDate
        {
            // A missing Entity and an unset report date both read as null.
            get { return Entity != null ? Entity.ReportDate : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so assigning the same
                // tick value with a different Kind counts as no change and leaves the stored Kind
                // as it was.
                if (Entity != null && !Equals(Entity.ReportDate, value))
                {
                    Entity.ReportDate = value;
                    RaisePropertyChanged(() => ReportDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewGenericAppraisalDetail.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                // Same guard, store, notify and dirty order as the other setters, so a new
                // property added to this class should keep that sequence to behave like its
                // neighbours.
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
