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
                }
            }
        }

        #endregion
    }
}
