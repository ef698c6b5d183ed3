using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A copied posted budget detail, as its views show and edit it.
    /// </summary>
    public class CopiedPostedBudgetDetailViewModel : BaseEntityWrapper<CopiedPostedBudgetDetail>
    {
        #region Constructors

        public CopiedPostedBudgetDetailViewModel(CopiedPostedBudgetDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CopiedPostedBudgetDetail.ParentID"/>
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
        /// <see cref="CopiedPostedBudgetDetail.AccountCode"/>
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
        /// <see cref="CopiedPostedBudgetDetail.ActualAmount"/>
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
        /// <see cref="CopiedPostedBudgetDetail.AvgCost"/>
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
        /// <see cref="CopiedPostedBudgetDetail.BudgetAmount"/>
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
        /// <see cref="CopiedPostedBudgetDetail.HighCost"/>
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
        /// <see cref="CopiedPostedBudgetDetail.IsPosting"/>
        /// </summary>
        public Boolean IsPosting
        {
            get { return Entity != null ? Entity.IsPosting : default(Boolean); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPosting, value))
                {
                    Entity.IsPosting = value;
                    RaisePropertyChanged(() => IsPosting);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopiedPostedBudgetDetail.Level"/>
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
        /// <see cref="CopiedPostedBudgetDetail.LowCost"/>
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
        /// <see cref="CopiedPostedBudgetDetail.MedianCost"/>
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

        /// <summary>
        /// <see cref="CopiedPostedBudgetDetail.NodeType"/>
        /// </summary>
        public string NodeType
        {
            get { return Entity != null ? Entity.NodeType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.NodeType, value))
                {
                    Entity.NodeType = value;
                    RaisePropertyChanged(() => NodeType);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
