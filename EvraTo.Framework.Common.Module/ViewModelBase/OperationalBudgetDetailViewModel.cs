using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An operational budget detail, as its views show and edit it.
    /// </summary>
    public class OperationalBudgetDetailViewModel : BaseEntityWrapper<OperationalBudgetDetail>
    {
        #region Constructors

        public OperationalBudgetDetailViewModel(OperationalBudgetDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public OperationalBudgetDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OperationalBudgetDetail.BGH_Id"/>
        /// </summary>
        public string BGH_Id
        {
            get { return Entity?.BGH_Id; }
            set
            {
                if (Entity != null && !Equals(Entity.BGH_Id, value))
                {
                    Entity.BGH_Id = value;
                    RaisePropertyChanged(() => BGH_Id);
                }
            }
        }

        /// <summary>
        /// <see cref="OperationalBudgetDetail.ChartHeaderId"/>
        /// </summary>
        public string ChartHeaderId
        {
            get { return Entity?.ChartHeaderId; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartHeaderId, value))
                {
                    Entity.ChartHeaderId = value;
                    RaisePropertyChanged(() => ChartHeaderId);
                }
            }
        }

        /// <summary>
        /// <see cref="OperationalBudgetDetail.BudgetOrVesselId"/>
        /// </summary>
        public string BudgetOrVesselId
        {
            get { return Entity?.BudgetOrVesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetOrVesselId, value))
                {
                    Entity.BudgetOrVesselId = value;
                    RaisePropertyChanged(() => BudgetOrVesselId);
                }
            }
        }

        /// <summary>
        /// <see cref="OperationalBudgetDetail.COY_Id"/>
        /// </summary>
        public string COY_Id
        {
            get { return Entity?.COY_Id; }
            set
            {
                if (Entity != null && !Equals(Entity.COY_Id, value))
                {
                    Entity.COY_Id = value;
                    RaisePropertyChanged(() => COY_Id);
                }
            }
        }

        /// <summary>
        /// <see cref="OperationalBudgetDetail.ReportHeaderDate"/>
        /// </summary>
        public DateTime ReportHeaderDate
        {
            get { return Entity != null ? Entity.ReportHeaderDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.ReportHeaderDate, value))
                {
                    Entity.ReportHeaderDate = value;
                    RaisePropertyChanged(() => ReportHeaderDate);
                }
            }
        }

        /// <summary>
        /// <see cref="OperationalBudgetDetail.BudgetAmount"/>
        /// </summary>
        public decimal? BudgetAmount
        {
            get { return Entity?.BudgetAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetAmount, value))
                {
                    Entity.BudgetAmount = value;
                    RaisePropertyChanged(() => BudgetAmount);
                }
            }
        }

        #endregion
    }
}
