/*
 * Presents an OperatingCostBarChartResponse to views as change-notifying properties: account id
 * and level, three parent account labels, the budget, actual, total, variance and accrual amounts,
 * and the currency. Each setter writes to the entity only when the value differs, raises
 * PropertyChanged, then calls AddConditionalIsDirty. The amounts are independent fields: setting
 * Budget or Actual leaves Total and Variance as they were, because nothing here recomputes them.
 * Without an entity, getters return null or zero and setters do nothing.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An operating cost bar chart response, as its views show and edit it.
    /// </summary>
    public class OperatingCostBarChartResponseViewModel : BaseEntityWrapper<OperatingCostBarChartResponse>
    {
        #region Constructors

        /// <summary>
        /// The entity is passed through as given, with false as the base's third argument, where
        /// the new-record constructor passes true; both optional flags default to true.
        /// </summary>
        public OperatingCostBarChartResponseViewModel(OperatingCostBarChartResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OperatingCostBarChartResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OperatingCostBarChartResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OperatingCostBarChartResponse.AccountId"/>
        /// </summary>
        public string AccountId
        {
            // The null-conditional read gives the same null as the explicit checks used by the
            // other properties.
            get { return Entity?.AccountId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountId, value))
                {
                    Entity.AccountId = value;
                    RaisePropertyChanged(() => AccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OperatingCostBarChartResponse.Level"/>
        /// </summary>
        public int Level
        {
            // With no entity this yields 0, so a missing entity and a level-0 row look the same to
            // a view.
            get { return Entity != null ? Entity.Level : default(int); }
            set
            {
                // Equals boxes both ints and compares their values, so setting 2 over 2 raises
                // nothing, while 2 over 3 stores, notifies and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.Level, value))
                {
                    Entity.Level = value;
                    RaisePropertyChanged(() => Level);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OperatingCostBarChartResponse.Parent1AccAndDesc"/>
        /// </summary>
        public string Parent1AccAndDesc
        {
            get { return Entity != null ? Entity.Parent1AccAndDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Parent1AccAndDesc, value))
                {
                    Entity.Parent1AccAndDesc = value;
                    RaisePropertyChanged(() => Parent1AccAndDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OperatingCostBarChartResponse.Parent2AccAndDesc"/>
        /// </summary>
        public string Parent2AccAndDesc
        {
            get { return Entity != null ? Entity.Parent2AccAndDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Parent2AccAndDesc, value))
                {
                    Entity.Parent2AccAndDesc = value;
                    RaisePropertyChanged(() => Parent2AccAndDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OperatingCostBarChartResponse.Parent3AccAndDesc"/>
        /// </summary>
        public string Parent3AccAndDesc
        {
            get { return Entity != null ? Entity.Parent3AccAndDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Parent3AccAndDesc, value))
                {
                    Entity.Parent3AccAndDesc = value;
                    RaisePropertyChanged(() => Parent3AccAndDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OperatingCostBarChartResponse.Budget"/>
        /// </summary>
        public double Budget
        {
            get { return Entity != null ? Entity.Budget : default(double); }
            set
            {
                // Equals on boxed doubles uses Double.Equals, so NaN over NaN counts as unchanged,
                // and so does -0.0 over 0.0. Any other difference, however small, counts as a
                // change; 0.1 + 0.2 set over 0.3 is one example.
                if (Entity != null && !Equals(Entity.Budget, value))
                {
                    Entity.Budget = value;
                    RaisePropertyChanged(() => Budget);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OperatingCostBarChartResponse.Actual"/>
        /// </summary>
        public double Actual
        {
            get { return Entity != null ? Entity.Actual : default(double); }
            set
            {
                // Changing Actual stores only Actual; a view showing Variance or Total keeps its
                // old value until those setters are called too.
                if (Entity != null && !Equals(Entity.Actual, value))
                {
                    Entity.Actual = value;
                    RaisePropertyChanged(() => Actual);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OperatingCostBarChartResponse.Total"/>
        /// </summary>
        public double Total
        {
            get { return Entity != null ? Entity.Total : default(double); }
            set
            {
                // Total is taken as set, and nothing here checks it against Budget plus Actual or
                // any other combination; for example, Budget 100 and Actual 80 can sit beside any
                // Total.
                if (Entity != null && !Equals(Entity.Total, value))
                {
                    Entity.Total = value;
                    RaisePropertyChanged(() => Total);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OperatingCostBarChartResponse.Variance"/>
        /// </summary>
        public double Variance
        {
            get { return Entity != null ? Entity.Variance : default(double); }
            set
            {
                // Variance may be negative or zero; the setter accepts any double and applies the
                // same Double.Equals comparison as the other amounts.
                if (Entity != null && !Equals(Entity.Variance, value))
                {
                    Entity.Variance = value;
                    RaisePropertyChanged(() => Variance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OperatingCostBarChartResponse.Accrual"/>
        /// </summary>
        public double Accrual
        {
            get { return Entity != null ? Entity.Accrual : default(double); }
            set
            {
                // Accrual also stands alone and is not added into Total or Actual by this wrapper.
                if (Entity != null && !Equals(Entity.Accrual, value))
                {
                    Entity.Accrual = value;
                    RaisePropertyChanged(() => Accrual);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OperatingCostBarChartResponse.Currency"/>
        /// </summary>
        public string Currency
        {
            get { return Entity != null ? Entity.Currency : default(string); }
            set
            {
                // Currency is a free string compared ordinally, so "usd" replacing "USD" counts as
                // a change; no amount is converted when it changes.
                if (Entity != null && !Equals(Entity.Currency, value))
                {
                    Entity.Currency = value;
                    RaisePropertyChanged(() => Currency);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
