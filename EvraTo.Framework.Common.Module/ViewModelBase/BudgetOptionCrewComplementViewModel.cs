using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget option crew complement, as its views show and edit it.
    /// </summary>
    public class BudgetOptionCrewComplementViewModel : BaseEntityWrapper<BudgetOptionCrewComplement>
    {
        #region Constructors

        public BudgetOptionCrewComplementViewModel(BudgetOptionCrewComplement entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public BudgetOptionCrewComplementViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new BudgetOptionCrewComplement(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public BudgetOptionCrewComplementViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetOptionCrewComplement.ContractLength"/>
        /// </summary>
        public int ContractLength
        {
            get { return Entity != null ? Entity.ContractLength : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLength, value))
                {
                    Entity.ContractLength = value;
                    RaisePropertyChanged(() => ContractLength);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionCrewComplement.VesselSubTypeId"/>
        /// </summary>
        public string VesselSubTypeId
        {
            get { return Entity?.VesselSubTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselSubTypeId, value))
                {
                    Entity.VesselSubTypeId = value;
                    RaisePropertyChanged(() => VesselSubTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionCrewComplement.BidId"/>
        /// </summary>
        public string BidId
        {
            get { return Entity?.BidId; }
            set
            {
                if (Entity != null && !Equals(Entity.BidId, value))
                {
                    Entity.BidId = value;
                    RaisePropertyChanged(() => BidId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionCrewComplement.BudgetFromYear"/>
        /// </summary>
        public int BudgetFromYear
        {
            get { return Entity != null ? Entity.BudgetFromYear : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetFromYear, value))
                {
                    Entity.BudgetFromYear = value;
                    RaisePropertyChanged(() => BudgetFromYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionCrewComplement.OptionNumber"/>
        /// </summary>
        public string OptionNumber
        {
            get { return Entity?.OptionNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.OptionNumber, value))
                {
                    Entity.OptionNumber = value;
                    RaisePropertyChanged(() => OptionNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionCrewComplement.CrewComplementId"/>
        /// </summary>
        public string CrewComplementId
        {
            get { return Entity?.CrewComplementId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewComplementId, value))
                {
                    Entity.CrewComplementId = value;
                    RaisePropertyChanged(() => CrewComplementId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionCrewComplement.OldCrewComplementId"/>
        /// </summary>
        public string OldCrewComplementId
        {
            get { return Entity != null ? Entity.OldCrewComplementId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OldCrewComplementId, value))
                {
                    Entity.OldCrewComplementId = value;
                    RaisePropertyChanged(() => OldCrewComplementId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// When set, the row's changes are not passed on to the budget totals.
        /// </summary>
        public bool SupressNotification { get; set; }
        #endregion
    }
}
