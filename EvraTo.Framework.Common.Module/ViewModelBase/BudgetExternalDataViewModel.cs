/*
 * Wraps one BudgetExternalData entity for binding. Four properties read and write straight through
 * to the entity, while the two category totals live only in this view model. Each entity-backed
 * setter does nothing when no entity is attached or the value is unchanged. Otherwise it writes
 * the entity, raises the property's change notification and then calls AddConditionalIsDirty, so
 * listeners already see the new value when they are told.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget external data, as its views show and edit it.
    /// </summary>
    public class BudgetExternalDataViewModel : BaseEntityWrapper<BudgetExternalData>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument, the slot the other wrappers fill with a
        /// new-record flag, so an entity given here is treated as existing.
        /// </summary>
        public BudgetExternalDataViewModel(BudgetExternalData entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetExternalData.ExternalDataType"/>
        /// </summary>
        public string ExternalDataType
        {
            get { return Entity != null ? Entity.ExternalDataType : default(string); }
            set
            {
                // The static Equals treats null and null as equal, so clearing an already empty
                // type raises no notification and calls no dirty marking.
                if (Entity != null && !Equals(Entity.ExternalDataType, value))
                {
                    Entity.ExternalDataType = value;
                    RaisePropertyChanged(() => ExternalDataType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetExternalData.ParentDescription"/>
        /// </summary>
        public string ParentDescription
        {
            get { return Entity != null ? Entity.ParentDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ParentDescription, value))
                {
                    Entity.ParentDescription = value;
                    RaisePropertyChanged(() => ParentDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetExternalData.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// <see cref="BudgetExternalData.Cost"/>
        /// </summary>
        public decimal Cost
        {
            get { return Entity != null ? Entity.Cost : default(decimal); }
            set
            {
                // Decimal equality ignores trailing zeros: setting 5.00 when the entity holds 5.0
                // counts as unchanged, so the entity keeps 5.0 and nothing is raised.
                if (Entity != null && !Equals(Entity.Cost, value))
                {
                    Entity.Cost = value;
                    RaisePropertyChanged(() => Cost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Kept in this view model only: setting it goes through Set, never touches the entity and
        /// does not call AddConditionalIsDirty.
        /// </summary>
        private decimal _totalAldaVan;

        /// <summary>
        /// The row's category total from the MS (Alda Van) figures.
        /// </summary>
        public decimal TotalAldaVan
        {
            get { return _totalAldaVan; }
            set { Set(() => TotalAldaVan, ref _totalAldaVan, value); }
        }

        /// <summary>
        /// Like the field above, this total stays out of the entity and out of the dirty marking
        /// that the entity-backed setters call.
        /// </summary>
        private decimal _totalBCG;

        /// <summary>
        /// The row's category total from the BCG figures.
        /// </summary>
        public decimal TotalBCG
        {
            get { return _totalBCG; }
            set { Set(() => TotalBCG, ref _totalBCG, value); }
        }
    }
}
