/*
 * Wraps a WorkActivityDetail so its identifier, description, interval and system area can be
 * bound. Each setter writes to the entity, raises PropertyChanged and calls AddConditionalIsDirty
 * only when the entity exists and the value actually differs. Getters fall back to the type's
 * default when there is no entity.
 */
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A work activity that a risk assessment is made for, as the activity lookups list it.
    /// </summary>
    public class WorkActivityDetailViewModel : BaseEntityWrapper<WorkActivityDetail>
    {
        #region Constructors

        /// <summary>
        /// Unlike the wrappers whose isStartMarkingDirty defaults to true, this passes false for
        /// that slot, with isNew false and showDeleteConfirmation true, judged by the argument
        /// order those wrappers use.
        /// </summary>
        public WorkActivityDetailViewModel(WorkActivityDetail entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, false, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="WorkActivityDetail.ActivityId"/>
        /// </summary>
        public string ActivityId
        {
            get { return Entity != null ? Entity.ActivityId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ActivityId, value))
                {
                    Entity.ActivityId = value;
                    RaisePropertyChanged(() => ActivityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkActivityDetail.ActivityDescription"/>
        /// </summary>
        public string ActivityDescription
        {
            get { return Entity != null ? Entity.ActivityDescription : default(string); }
            set
            {
                // A null description and an empty one count as different, so switching between
                // them marks a change.
                if (Entity != null && !Equals(Entity.ActivityDescription, value))
                {
                    Entity.ActivityDescription = value;
                    RaisePropertyChanged(() => ActivityDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkActivityDetail.Interval"/>
        /// </summary>
        public int Interval
        {
            // With no entity Interval reads as 0, which cannot be told apart from a stored zero.
            get { return Entity != null ? Entity.Interval : default(int); }
            set
            {
                // The ints are boxed for object.Equals, which compares their values; setting 7
                // when 7 is stored does nothing.
                if (Entity != null && !Equals(Entity.Interval, value))
                {
                    Entity.Interval = value;
                    RaisePropertyChanged(() => Interval);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkActivityDetail.SystemAreaId"/>
        /// </summary>
        public string SystemAreaId
        {
            get { return Entity != null ? Entity.SystemAreaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SystemAreaId, value))
                {
                    Entity.SystemAreaId = value;
                    RaisePropertyChanged(() => SystemAreaId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
