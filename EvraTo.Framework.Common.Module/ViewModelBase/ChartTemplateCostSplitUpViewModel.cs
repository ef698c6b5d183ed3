using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A chart template cost split up, as its views show and edit it.
    /// </summary>
    public class ChartTemplateCostSplitUpViewModel : BaseEntityWrapper<ChartTemplateCostSplitUp>
    {
        #region Constructors

        public ChartTemplateCostSplitUpViewModel()
        {
        }

        public ChartTemplateCostSplitUpViewModel(ChartTemplateCostSplitUp entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public ChartTemplateCostSplitUpViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ChartTemplateCostSplitUp(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ChartTemplateCostSplitUp.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity?.Description; }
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

        /// <summary>
        /// <see cref="ChartTemplateCostSplitUp.CostSplitUpId"/>
        /// </summary>
        public string CostSplitUpId
        {
            get { return Entity?.CostSplitUpId; }
            set
            {
                if (Entity != null && !Equals(Entity.CostSplitUpId, value))
                {
                    Entity.CostSplitUpId = value;
                    RaisePropertyChanged(() => CostSplitUpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartTemplateCostSplitUp.CTSSequenceNumber"/>
        /// </summary>
        public decimal? CTSSequenceNumber
        {
            get { return Entity?.CTSSequenceNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.CTSSequenceNumber, value))
                {
                    Entity.CTSSequenceNumber = value;
                    RaisePropertyChanged(() => CTSSequenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }


        private bool _isNewlyAdded;
        /// <summary>
        /// True for a row added in this edit.
        /// </summary>
        public bool IsNewlyAdded
        {
            get { return _isNewlyAdded; }
            set { Set(() => IsNewlyAdded, ref _isNewlyAdded, value); }
        }

        private bool _isNewRecord;
        /// <summary>
        /// True for a row not saved yet.
        /// </summary>
        public bool IsNewRecord
        {
            get { return _isNewRecord; }
            set { Set(() => IsNewRecord, ref _isNewRecord, value); }
        }

        /// <summary>
        /// <see cref="ChartTemplateCostSplitUp.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// <see cref="ChartTemplateCostSplitUp.ChartTemplateId"/>
        /// </summary>
        public string ChartTemplateId
        {
            get { return Entity != null ? Entity.ChartTemplateId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChartTemplateId, value))
                {
                    Entity.ChartTemplateId = value;
                    RaisePropertyChanged(() => ChartTemplateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartTemplateCostSplitUp.ExcludeInAdditionalBonusCalculation"/>
        /// </summary>
        public bool? ExcludeInAdditionalBonusCalculation
        {
            get { return Entity != null ? Entity.ExcludeInAdditionalBonusCalculation : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.ExcludeInAdditionalBonusCalculation, value))
                {
                    Entity.ExcludeInAdditionalBonusCalculation = value;
                    RaisePropertyChanged(() => ExcludeInAdditionalBonusCalculation);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartTemplateCostSplitUp.IsAfterOverlapPercentage"/>
        /// </summary>
        public bool? IsAfterOverlapPercentage
        {
            get { return Entity != null ? Entity.IsAfterOverlapPercentage : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAfterOverlapPercentage, value))
                {
                    Entity.IsAfterOverlapPercentage = value;
                    RaisePropertyChanged(() => IsAfterOverlapPercentage);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isChecked;

        /// <summary>
        /// Whether the row is ticked in the cost element list (select all ticks the new rows).
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
            set { Set(() => IsChecked, ref _isChecked, value); }
        }

        private bool _isDuplicate;

        /// <summary>
        /// True when another row of the list has the same description.
        /// </summary>
        public bool IsDuplicate
        {
            get { return _isDuplicate; }
            set { Set(() => IsDuplicate, ref _isDuplicate, value); }
        }

        private bool _isDuplicateSequecne;

        /// <summary>
        /// True when another row of the list has the same sequence number.
        /// </summary>
        public bool IsDuplicateSequecne
        {
            get { return _isDuplicateSequecne; }
            set { Set(() => IsDuplicateSequecne, ref _isDuplicateSequecne, value); }
        }

        private string _parentViewId;

        /// <summary>
        /// The top-most budget menu node the row was opened under.
        /// </summary>
        public string ParentViewId
        {
            get { return _parentViewId; }
            set { Set(() => ParentViewId, ref _parentViewId, value); }
        }

        /// <summary>
        /// Set on a row the user added or changed, so its screen allows saving.
        /// </summary>
        public bool isChanged;

        /// <summary>
        /// Called back by the row's list when its values change, so the screen re-checks its commands.
        /// </summary>
        public System.Action valueChanged;
    }
}
