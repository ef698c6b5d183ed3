/*
 * Wraps a CrewSeniorityAssumDetail entity so views can bind to its seniority id, default flag,
 * vessel group id, seniority detail id and optional cost. Each property reads from the wrapped
 * Entity and writes back to it, so the view model keeps no second copy of these values. A write
 * that changes a value raises that property's change notification first and then calls
 * AddConditionalIsDirty. A write of an equal value, or any write while Entity is null, does
 * nothing.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Costing
{
    /// <summary>
    /// A crew seniority assum detail, as its views show and edit it.
    /// </summary>
    public class CrewSeniorityAssumDetailViewModel : BaseEntityWrapper<CrewSeniorityAssumDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes nothing to the base, so every accessor below relies on its Entity null check.
        /// While no entity is attached, getters return the type's default and setters are ignored.
        /// </summary>
        public CrewSeniorityAssumDetailViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing entity. The third base argument is fixed to false, while the two flags
        /// are passed through unchanged.
        /// </summary>
        public CrewSeniorityAssumDetailViewModel(CrewSeniorityAssumDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion

        /// <summary>
        /// <see cref="CrewSeniorityAssumDetail.SeniorityId"/>
        /// </summary>
        public string SeniorityId
        {
            get { return Entity != null ? Entity.SeniorityId : default(string); }
            set
            {
                // The static Equals compares strings by value and case-sensitively. Assigning "A"
                // when "A" is stored is a no-op and neither notifies nor calls
                // AddConditionalIsDirty, and null against null also counts as equal.
                if (Entity != null && !Equals(Entity.SeniorityId, value))
                {
                    Entity.SeniorityId = value;
                    RaisePropertyChanged(() => SeniorityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSeniorityAssumDetail.IsSeniorityDefault"/>
        /// </summary>
        public bool IsSeniorityDefault
        {
            get { return Entity != null ? Entity.IsSeniorityDefault : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsSeniorityDefault, value))
                {
                    Entity.IsSeniorityDefault = value;
                    RaisePropertyChanged(() => IsSeniorityDefault);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSeniorityAssumDetail.VesselGroupId"/>
        /// </summary>
        public string VesselGroupId
        {
            get { return Entity != null ? Entity.VesselGroupId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselGroupId, value))
                {
                    Entity.VesselGroupId = value;
                    RaisePropertyChanged(() => VesselGroupId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSeniorityAssumDetail.SeniorityDetailId"/>
        /// </summary>
        public string SeniorityDetailId
        {
            get { return Entity != null ? Entity.SeniorityDetailId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SeniorityDetailId, value))
                {
                    Entity.SeniorityDetailId = value;
                    RaisePropertyChanged(() => SeniorityDetailId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSeniorityAssumDetail.SeniorityCost"/>
        /// </summary>
        public decimal? SeniorityCost
        {
            get { return Entity != null ? Entity.SeniorityCost : default(decimal?); }
            set
            {
                // Nullable decimals are boxed and compared by value. 5.0 and 5.00 are equal
                // decimals, so swapping one for the other changes nothing here, while going from
                // null to 0 counts as a change and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.SeniorityCost, value))
                {
                    Entity.SeniorityCost = value;
                    RaisePropertyChanged(() => SeniorityCost);
                    AddConditionalIsDirty();
                }
            }
        }

    }
}
