/*
 * Wraps previous budget default values (budget year, built year, deadweight and vessel type) so
 * views can bind to them. Each property reads from the entity and, on a real change, writes it,
 * raises a change notice and then calls AddConditionalIsDirty. The constructors never pass a null
 * entity to the base; they substitute an empty one, so Entity starts non-null.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="PreviousBudgetDefaultValue"/> for the pages that list and show it.
    /// </summary>
    public class PreviousBudgetDefaultValueViewModel : BaseEntityWrapper<PreviousBudgetDefaultValue>
    {
        #region Constructors

        /// <summary>
        /// isNew goes straight to the base as its third argument; the parameterless constructor
        /// passes false and no navigation context.
        /// </summary>
        public PreviousBudgetDefaultValueViewModel(PreviousBudgetDefaultValue entity, INavigationContext context, bool isNew)
            : base(entity ?? new PreviousBudgetDefaultValue(), context, isNew)
        {
        }

        public PreviousBudgetDefaultValueViewModel()
            : base(new PreviousBudgetDefaultValue(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PreviousBudgetDefaultValue.BudgetYear"/>
        /// </summary>
        public int BudgetYear
        {
            // With no entity this returns 0, which can't be told apart from a stored year of 0.
            get { return Entity != null ? Entity.BudgetYear : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetYear, value))
                {
                    Entity.BudgetYear = value;
                    RaisePropertyChanged(() => BudgetYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PreviousBudgetDefaultValue.BuiltYear"/>
        /// </summary>
        public int BuiltYear
        {
            get { return Entity != null ? Entity.BuiltYear : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.BuiltYear, value))
                {
                    Entity.BuiltYear = value;
                    RaisePropertyChanged(() => BuiltYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PreviousBudgetDefaultValue.DeadWeight"/>
        /// </summary>
        public float DeadWeight
        {
            get { return Entity != null ? Entity.DeadWeight : default(float); }
            set
            {
                // object.Equals on floats uses float.Equals, which treats NaN as equal to NaN, so
                // setting NaN twice writes only once. Because 0.0f and -0.0f also compare equal,
                // switching between them is ignored.
                if (Entity != null && !Equals(Entity.DeadWeight, value))
                {
                    Entity.DeadWeight = value;
                    RaisePropertyChanged(() => DeadWeight);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PreviousBudgetDefaultValue.VesTypeID"/>
        /// </summary>
        public string VesTypeID
        {
            get { return Entity?.VesTypeID; }
            set
            {
                if (Entity != null && !Equals(Entity.VesTypeID, value))
                {
                    Entity.VesTypeID = value;
                    RaisePropertyChanged(() => VesTypeID);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
