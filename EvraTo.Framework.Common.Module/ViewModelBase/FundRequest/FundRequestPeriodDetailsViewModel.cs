/*
 * Wraps one vessel's budget period within a fund request for editing, with entity-backed
 * properties that write, notify and then mark dirty only on a real change. Three properties do
 * more. Changing the override budget amount sets IsRoundingBudgetChanged, and toggling the
 * vessel's exclusion calls IsExcludeFromFundReqChanged. Changing the override days truncates the
 * value to a whole number and calls PeriodDaysChanged with true. The callbacks, FRPeriod and
 * IsRoundingBudgetChanged are plain auto-properties that raise no change notifications.
 */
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

        /// <summary>
        /// Passes isStartMarkingDirty and showDeleteConfirmation to the base with a fixed false
        /// between them.
        /// </summary>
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
                // Decimals compare by value, so 100.0m over 100.00m is no change and does not set
                // IsRoundingBudgetChanged.
                if (Entity != null && !Equals(Entity.FrmOverrideBudgetAmount, value))
                {
                    Entity.FrmOverrideBudgetAmount = value;
                    RaisePropertyChanged(() => FrmOverrideBudgetAmount);
                    AddConditionalIsDirty();
                    // Set after dirty marking and only on a real change; nothing in this class
                    // sets it back to false, so once true it stays true for this wrapper.
                    IsRoundingBudgetChanged = true;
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
                // Ordinal, case-sensitive string comparison; null and "" differ.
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
                // DateTime equality compares ticks only, so a change of DateTimeKind alone is not
                // written.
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
                // Nothing here checks BudgetEndDate against BudgetStartDate.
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

        #region Properties

        /// <summary>
        /// <see cref="FundRequestPeriodDetails.IsExcludeVesselFromFundRequest"/>
        /// </summary>
        public bool IsExcludeVesselFromFundRequest
        {
            // Returns false when there is no entity.
            get { return Entity != null ? Entity.IsExcludeVesselFromFundRequest : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsExcludeVesselFromFundRequest, value))
                {
                    Entity.IsExcludeVesselFromFundRequest = value;
                    RaisePropertyChanged(() => IsExcludeVesselFromFundRequest);
                    AddConditionalIsDirty();
                    // Invoked after the entity is written and dirty is marked, so a handler that
                    // reads IsExcludeVesselFromFundRequest sees the new value; it gets no
                    // arguments and is not called when the same value is set again.
                    IsExcludeFromFundReqChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="FundRequestPeriodDetails.IsOverrideBudgetPeriod"/>
        /// </summary>
        public bool IsOverrideBudgetPeriod
        {
            get { return Entity != null ? Entity.IsOverrideBudgetPeriod : default(bool); }
            set
            {
                // Only writes the flag; it does not touch OverrideDays or FrmOverrideBudgetAmount.
                if (Entity != null && !Equals(Entity.IsOverrideBudgetPeriod, value))
                {
                    Entity.IsOverrideBudgetPeriod = value;
                    RaisePropertyChanged(() => IsOverrideBudgetPeriod);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundRequestPeriodDetails.FrmId"/>
        /// </summary>
        public string FrmId
        {
            get { return Entity != null ? Entity.FrmId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FrmId, value))
                {
                    Entity.FrmId = value;
                    RaisePropertyChanged(() => FrmId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Called when the days of the period change, with whether to alert the user.
        /// </summary>
        public Action<bool> PeriodDaysChanged { get; set; }

        /// <summary>
        /// <see cref="FundRequestPeriodDetails.OverrideBudgetDays"/>: the days the budget is applied for.
        /// </summary>
        public decimal? OverrideDays
        {
            // The stored whole number is widened back to decimal, so after 7.9 is written the
            // getter returns 7.
            get { return Entity?.OverrideBudgetDays; }
            set
            {
                // decimal.ToInt32 truncates toward zero, so 7.9 becomes 7 and -1.5 becomes -1, and
                // it throws OverflowException outside the int range; null stays null.
                int? days = value.HasValue ? (int?)decimal.ToInt32(value.Value) : null;
                // The comparison uses the truncated value, so writing 7.9 over a stored 7 is no
                // change: nothing is written, raised or called back.
                if (Entity != null && !Equals(Entity.OverrideBudgetDays, days))
                {
                    Entity.OverrideBudgetDays = days;
                    RaisePropertyChanged(() => OverrideDays);
                    AddConditionalIsDirty();
                    // This setter always passes true, and only after a real change.
                    PeriodDaysChanged?.Invoke(true);
                }
            }
        }
    
        /// <summary>
        /// The days of the fund request period.
        /// </summary>
        public int FRPeriod { get; set; }

        /// <summary>
        /// Called when the vessel is excluded from or included in the fund request.
        /// </summary>
        public Action IsExcludeFromFundReqChanged { get; set; }

        /// <summary>
        /// Whether the user changed the (rounded) override budget amount.
        /// </summary>
        public bool IsRoundingBudgetChanged { get; set; }
    }
}
