using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FundRequest
{
    /// <summary>
    /// A fund request period details, as its views show and edit it.
    /// </summary>
    public class FundRequestPeriodDetailsViewModel : BaseEntityWrapper<FundRequestPeriodDetails>
    {
        #region Constructors

        public FundRequestPeriodDetailsViewModel(FundRequestPeriodDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FundRequestPeriodDetails.FrmOverrideBudgetAmount"/>
        /// </summary>
        public decimal? FrmOverrideBudgetAmount
        {
            get { return Entity?.FrmOverrideBudgetAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.FrmOverrideBudgetAmount, value))
                {
                    Entity.FrmOverrideBudgetAmount = value;
                    RaisePropertyChanged(() => FrmOverrideBudgetAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundRequestPeriodDetails.BadId"/>
        /// </summary>
        public string BadId
        {
            get { return Entity?.BadId; }
            set
            {
                if (Entity != null && !Equals(Entity.BadId, value))
                {
                    Entity.BadId = value;
                    RaisePropertyChanged(() => BadId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundRequestPeriodDetails.BudgetStartDate"/>
        /// </summary>
        public DateTime? BudgetStartDate
        {
            get { return Entity?.BudgetStartDate; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetStartDate, value))
                {
                    Entity.BudgetStartDate = value;
                    RaisePropertyChanged(() => BudgetStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundRequestPeriodDetails.BudgetEndDate"/>
        /// </summary>
        public DateTime? BudgetEndDate
        {
            get { return Entity?.BudgetEndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetEndDate, value))
                {
                    Entity.BudgetEndDate = value;
                    RaisePropertyChanged(() => BudgetEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundRequestPeriodDetails.BudgetSplit"/>
        /// </summary>
        public string BudgetSplit
        {
            get { return Entity?.BudgetSplit; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetSplit, value))
                {
                    Entity.BudgetSplit = value;
                    RaisePropertyChanged(() => BudgetSplit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundRequestPeriodDetails.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundRequestPeriodDetails.AccountCompanyId"/>
        /// </summary>
        public string AccountCompanyId
        {
            get { return Entity?.AccountCompanyId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCompanyId, value))
                {
                    Entity.AccountCompanyId = value;
                    RaisePropertyChanged(() => AccountCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
