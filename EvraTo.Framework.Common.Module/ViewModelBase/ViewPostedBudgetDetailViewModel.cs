using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A view posted budget detail, as its views show and edit it.
    /// </summary>
    public class ViewPostedBudgetDetailViewModel : BaseEntityWrapper<ViewPostedBudgetDetail>
    {
        #region Constructors

        public ViewPostedBudgetDetailViewModel(ViewPostedBudgetDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ViewPostedBudgetDetail.ParentID"/>
        /// </summary>
        public string ParentID
        {
            get { return Entity?.ParentID; }
            set
            {
                if (Entity != null && !Equals(Entity.ParentID, value))
                {
                    Entity.ParentID = value;
                    RaisePropertyChanged(() => ParentID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ViewPostedBudgetDetail.AccountCode"/>
        /// </summary>
        public string AccountCode
        {
            get { return Entity != null ? Entity.AccountCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCode, value))
                {
                    Entity.AccountCode = value;
                    RaisePropertyChanged(() => AccountCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ViewPostedBudgetDetail.ActualAmount"/>
        /// </summary>
        public decimal ActualAmount
        {
            get { return Entity != null ? Entity.ActualAmount : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.ActualAmount, value))
                {
                    Entity.ActualAmount = value;
                    RaisePropertyChanged(() => ActualAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ViewPostedBudgetDetail.AvgCost"/>
        /// </summary>
        public decimal? AvgCost
        {
            get { return Entity != null ? Entity.AvgCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.AvgCost, value))
                {
                    Entity.AvgCost = value;
                    RaisePropertyChanged(() => AvgCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ViewPostedBudgetDetail.BudgetAmount"/>
        /// </summary>
        public decimal BudgetAmount
        {
            get { return Entity != null ? Entity.BudgetAmount : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetAmount, value))
                {
                    Entity.BudgetAmount = value;
                    RaisePropertyChanged(() => BudgetAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ViewPostedBudgetDetail.Description"/>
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

        /// <summary>
        /// <see cref="ViewPostedBudgetDetail.HighCost"/>
        /// </summary>
        public decimal? HighCost
        {
            get { return Entity != null ? Entity.HighCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.HighCost, value))
                {
                    Entity.HighCost = value;
                    RaisePropertyChanged(() => HighCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ViewPostedBudgetDetail.Level"/>
        /// </summary>
        public int Level
        {
            get { return Entity != null ? Entity.Level : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.Level, value))
                {
                    Entity.Level = value;
                    RaisePropertyChanged(() => Level);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ViewPostedBudgetDetail.LowCost"/>
        /// </summary>
        public decimal? LowCost
        {
            get { return Entity != null ? Entity.LowCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.LowCost, value))
                {
                    Entity.LowCost = value;
                    RaisePropertyChanged(() => LowCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ViewPostedBudgetDetail.MedianCost"/>
        /// </summary>
        public decimal? MedianCost
        {
            get { return Entity != null ? Entity.MedianCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.MedianCost, value))
                {
                    Entity.MedianCost = value;
                    RaisePropertyChanged(() => MedianCost);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        private Action<ViewPostedBudgetDetailViewModel> _onIsSelectionChanged;
        private bool _isSelectionWatched;
        /// <summary>
        /// Called with the row each time it is ticked or unticked.
        /// </summary>
        public Action<ViewPostedBudgetDetailViewModel> OnIsSelectionChanged
        {
            get { return _onIsSelectionChanged; }
            set
            {
                _onIsSelectionChanged = value;
                if (!_isSelectionWatched)
                {
                    _isSelectionWatched = true;
                    PropertyChanged += (sender, e) =>
                    {
                        if (e.PropertyName == nameof(IsSelected))
                        {
                            _onIsSelectionChanged?.Invoke(this);
                        }
                    };
                }
            }
        }
    }
}
