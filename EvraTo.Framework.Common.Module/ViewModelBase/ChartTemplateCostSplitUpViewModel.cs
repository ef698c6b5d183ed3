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
    }
}
