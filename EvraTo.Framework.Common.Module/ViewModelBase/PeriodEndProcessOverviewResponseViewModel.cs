/*
 * Exposes the ledger cut-off dates, financial year bounds, last revaluation date and vessel name
 * of a period end process overview as bindable properties over the wrapped response. Each setter
 * writes through to the entity only when the value differs, then raises the change notice and
 * calls AddConditionalIsDirty, in that order. Both constructors hand the base a non-null entity.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="PeriodEndProcessOverviewResponse"/> for the pages that list and show it.
    /// </summary>
    public class PeriodEndProcessOverviewResponseViewModel : BaseEntityWrapper<PeriodEndProcessOverviewResponse>
    {
        #region Constructors

        /// <summary>
        /// A null response is swapped for an empty one, so views bind to an entity instead of
        /// failing; the wrapper is not flagged as new.
        /// </summary>
        public PeriodEndProcessOverviewResponseViewModel(PeriodEndProcessOverviewResponse entity, INavigationContext context)
            : base(entity ?? new PeriodEndProcessOverviewResponse(), context, false)
        {
        }

        /// <summary>
        /// No navigation context exists here, so null is passed for it.
        /// </summary>
        public PeriodEndProcessOverviewResponseViewModel()
            : base(new PeriodEndProcessOverviewResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PeriodEndProcessOverviewResponse.AgentLedgerCutOfDate"/>
        /// </summary>
        public DateTime? AgentLedgerCutOfDate
        {
            // Null-conditional read: null when there is no entity.
            get { return Entity?.AgentLedgerCutOfDate; }
            set
            {
                // DateTime equality compares ticks only, so the same ticks with a different Kind
                // (Utc instead of Local) count as unchanged and raise nothing.
                if (Entity != null && !Equals(Entity.AgentLedgerCutOfDate, value))
                {
                    // The entity is written before the notice so handlers reading the property get
                    // the new date.
                    Entity.AgentLedgerCutOfDate = value;
                    RaisePropertyChanged(() => AgentLedgerCutOfDate);
                    // Runs last, after both the entity and the views hold the new value.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PeriodEndProcessOverviewResponse.FinancialYearEndDate"/>
        /// </summary>
        public DateTime? FinancialYearEndDate
        {
            get { return Entity?.FinancialYearEndDate; }
            set
            {
                // Clearing a date (value to null) or setting one (null to value) counts as a
                // change; the same date twice does not.
                if (Entity != null && !Equals(Entity.FinancialYearEndDate, value))
                {
                    Entity.FinancialYearEndDate = value;
                    RaisePropertyChanged(() => FinancialYearEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PeriodEndProcessOverviewResponse.FinancialYearStartDate"/>
        /// </summary>
        public DateTime? FinancialYearStartDate
        {
            get { return Entity?.FinancialYearStartDate; }
            set
            {
                // The start and end dates are set independently of each other; neither setter
                // reads the other.
                if (Entity != null && !Equals(Entity.FinancialYearStartDate, value))
                {
                    Entity.FinancialYearStartDate = value;
                    RaisePropertyChanged(() => FinancialYearStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PeriodEndProcessOverviewResponse.GenerealLedgerCutOfDate"/>
        /// </summary>
        public DateTime? GenerealLedgerCutOfDate
        {
            get { return Entity?.GenerealLedgerCutOfDate; }
            set
            {
                // Same guard as the other dates: only a real change reaches the entity.
                if (Entity != null && !Equals(Entity.GenerealLedgerCutOfDate, value))
                {
                    Entity.GenerealLedgerCutOfDate = value;
                    RaisePropertyChanged(() => GenerealLedgerCutOfDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PeriodEndProcessOverviewResponse.LastRevalDate"/>
        /// </summary>
        public DateTime? LastRevalDate
        {
            get { return Entity?.LastRevalDate; }
            set
            {
                // A null entity makes this setter a no-op, with no notice and no dirty call.
                if (Entity != null && !Equals(Entity.LastRevalDate, value))
                {
                    Entity.LastRevalDate = value;
                    RaisePropertyChanged(() => LastRevalDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PeriodEndProcessOverviewResponse.PurchaseLedgerCutOfDate"/>
        /// </summary>
        public DateTime? PurchaseLedgerCutOfDate
        {
            get { return Entity?.PurchaseLedgerCutOfDate; }
            set
            {
                // Nullable comparison: two nulls are equal, so nothing is raised.
                if (Entity != null && !Equals(Entity.PurchaseLedgerCutOfDate, value))
                {
                    Entity.PurchaseLedgerCutOfDate = value;
                    RaisePropertyChanged(() => PurchaseLedgerCutOfDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PeriodEndProcessOverviewResponse.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                // Ordinal, case-sensitive comparison: "x" replacing "X" is a change.
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
