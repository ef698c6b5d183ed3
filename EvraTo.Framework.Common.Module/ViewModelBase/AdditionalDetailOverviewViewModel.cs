/*
 * Wraps an additional detail overview for binding: four int counts pass through to the wrapped
 * Entity, while Value is held only in this view model. Count setters act only when an entity
 * exists and the number differs, then write it, raise the change and call AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A additional detail overview, as its views show and edit it.
    /// </summary>
    public class AdditionalDetailOverviewViewModel : BaseEntityWrapper<AdditionalDetailOverview>
    {
        #region Constructors

        /// <summary>
        /// Forwards the entity and both flags with false as the base's third argument.
        /// </summary>
        public AdditionalDetailOverviewViewModel(AdditionalDetailOverview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Without an entity all four counts read 0 and their setters are ignored, though Value can
        /// still be set.
        /// </summary>
        public AdditionalDetailOverviewViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AdditionalDetailOverview.AllotmentsApproved"/>
        /// </summary>
        public int AllotmentsApproved
        {
            // 0 comes back both with no entity and with a real count of zero, and a view bound
            // here cannot tell these apart.
            get { return Entity != null ? Entity.AllotmentsApproved : default(int); }
            set
            {
                // Ints compare by value, so writing 5 over a stored 5 raises nothing and skips
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.AllotmentsApproved, value))
                {
                    Entity.AllotmentsApproved = value;
                    RaisePropertyChanged(() => AllotmentsApproved);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AdditionalDetailOverview.AllotmentsAwaitingApprovalTotal"/>
        /// </summary>
        public int AllotmentsAwaitingApprovalTotal
        {
            get { return Entity != null ? Entity.AllotmentsAwaitingApprovalTotal : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.AllotmentsAwaitingApprovalTotal, value))
                {
                    Entity.AllotmentsAwaitingApprovalTotal = value;
                    RaisePropertyChanged(() => AllotmentsAwaitingApprovalTotal);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AdditionalDetailOverview.PlanningAvailabilityRequest"/>
        /// </summary>
        public int PlanningAvailabilityRequest
        {
            get { return Entity != null ? Entity.PlanningAvailabilityRequest : default(int); }
            set
            {
                // No count is checked against another or against a range; a negative number is
                // written like any other.
                if (Entity != null && !Equals(Entity.PlanningAvailabilityRequest, value))
                {
                    Entity.PlanningAvailabilityRequest = value;
                    RaisePropertyChanged(() => PlanningAvailabilityRequest);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AdditionalDetailOverview.PlanningNANAwaitingResponse"/>
        /// </summary>
        public int PlanningNANAwaitingResponse
        {
            get { return Entity != null ? Entity.PlanningNANAwaitingResponse : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.PlanningNANAwaitingResponse, value))
                {
                    Entity.PlanningNANAwaitingResponse = value;
                    RaisePropertyChanged(() => PlanningNANAwaitingResponse);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Kept apart from the entity, so setting Value does not call AddConditionalIsDirty and the
        /// wrapped overview never carries it.
        /// </summary>
        private int _value;
        /// <summary>
        /// The figure of one bar of the overview chart.
        /// </summary>
        public int Value
        {
            get { return _value; }
            // Nothing in this class computes Value from the four counts; it holds only what a
            // caller assigns.
            set { Set(() => Value, ref _value, value); }
        }

        #endregion
    }
}
