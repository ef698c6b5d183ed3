/*
 * Tracks one tank's ROB for a report. ROB is derived as the previous ROB plus production minus
 * consumption, and a fill percentage is derived from ROB against tank capacity. A change to
 * production or consumption marks the model dirty when dirty tracking is on, then recomputes ROB,
 * which in turn recomputes the percentage and re-raises notifications for both quantities. Rules
 * registered in the constructor check each quantity's range, check it against available stock or
 * free capacity, and reject a fill above 100 percent. CanValidate set to false disables every
 * rule.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class ROBDetailsViewModel : BaseViewModel
    {
        #region Properties

        private bool _isRobRequired;
        public bool IsRobRequired
        {
            get { return _isRobRequired; }
            set { Set(() => IsRobRequired, ref _isRobRequired, value); }
        }

        /// <summary>
        /// Set from the constructor and only ever switched on afterwards by SetStartMarkDirty;
        /// nothing here turns it back to false.
        /// </summary>
        public bool IsMarkDirty { get; private set;}
        public bool CanValidate { get; private set; }

        private string _title;
        public string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }

        private decimal? _tankCapacity;
        public decimal? TankCapacity
        {
            get { return _tankCapacity; }
            set { Set(() => TankCapacity, ref _tankCapacity, value); }
        }

        private decimal? _previousROB;
        public decimal? PreviousROB
        {
            get { return _previousROB; }
            set { Set(() => PreviousROB, ref _previousROB, value); }
        }

        private decimal? _productionQty;
        public decimal? ProductionQty
        {
            get { return _productionQty; }
            set
            {
                // Set returns true only on a real change, so assigning the same value neither
                // marks dirty nor recalculates.
                if (Set(() => ProductionQty, ref _productionQty, value))
                {
                    AddConditionalIsDirty();
                    CalculateROB();
                }
            }
        }

        private decimal? _consumptionQty;
        public decimal? ConsumptionQty
        {
            get { return _consumptionQty; }
            set
            {
                if (Set(() => ConsumptionQty, ref _consumptionQty, value))
                {
                    AddConditionalIsDirty();
                    CalculateROB();
                }
            }
        }

        private decimal? _rob;
        public decimal? ROB
        {
            get { return _rob; }
            set
            {
                if (Set(() => ROB, ref _rob, value))
                {
                    CalculatePercentage();
                }
            }
        }

        private double? _percentage;
        public double? Percentage
        {
            get { return _percentage; }
            set
            {
                if (Set(() => Percentage, ref _percentage, value))
                {
                    // Consumption and production are re-raised because their validation rules read
                    // Percentage.
                    RaisePropertyChanged(() => FormattedPercentage);
                    RaisePropertyChanged(() => ConsumptionQty);
                    RaisePropertyChanged(() => ProductionQty);
                }
            }
        }

        public string FormattedPercentage
        {
            get
            {
                // Example: 20 becomes "20.00%"; a null percentage gives null, so the bound text is
                // empty.
                if (Percentage.HasValue)
                {
                    return Percentage.Value.ToString("0.00") + "%";
                }

                return null;
            }
        }

        #endregion Properties

        /// <summary>
        /// startMarkIsDirty decides whether quantity edits flag the model dirty from the start;
        /// when canValidate is false, every registered rule returns no error.
        /// </summary>
        public ROBDetailsViewModel(INavigationContext context, bool startMarkIsDirty = true, bool canValidate = true) : base(context)
        {
            IsMarkDirty = startMarkIsDirty;
            CanValidate = canValidate;
            AddPropertyValidations();
        }

        public ROBDetailsViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                
            }
        }

        /// <summary>
        /// While IsMarkDirty is false, quantities can be filled in without flagging unsaved
        /// changes.
        /// </summary>
        protected void AddConditionalIsDirty()
        {
            if (IsMarkDirty)
            {
                AddIsDirty();
            }
        }

        public void SetStartMarkDirty()
        {
            IsMarkDirty = true;
        }

        /// <summary>
        /// Missing inputs count as zero, so ROB always gets a value. Example: previous 50,
        /// production 20 and consumption 30 give 50 + 20 - 30 = 40. Only production and consumption
        /// changes call this, so setting PreviousROB alone leaves ROB unchanged.
        /// </summary>
        private void CalculateROB()
        {
            ROB = (PreviousROB??0) + (ProductionQty??0) - (ConsumptionQty??0);
        }

        private void CalculatePercentage()
        {
            // Null when ROB is null or capacity is null or zero, which also avoids dividing by
            // zero. Example: a ROB of 40 in a tank of 200 gives 40 * 100 / 200 = 20.
            Percentage = (ROB.HasValue && (TankCapacity ?? 0) != 0) ? (double?)((ROB.Value * 100) / TankCapacity.Value) : (double?)null;
        }
        private void AddPropertyValidations()
        {
            AddPropertyValidation(() => ConsumptionQty, () =>
            {
                // Lifted comparisons are false for null, so an empty quantity passes the range
                // checks.
                if (CanValidate && ConsumptionQty < 0)
                {
                    return "Quantity required cannot be less than zero.";
                }
                else if (CanValidate && ConsumptionQty > 100000000000000000000m)
                {
                    return string.Format("Quantity required cannot be more than {0}.", 100000000000000000000f);
                }
                else if (CanValidate && ConsumptionQty != null && ((PreviousROB ?? 0) + (ProductionQty ?? 0)) < (ConsumptionQty ?? 0))
                {
                    return "Consumption quantity cannot be more than total ROB.";
                }
                else if (CanValidate && ConsumptionQty!= null && Percentage != null && Percentage > 100)
                {
                    return "Quantity required invalid.";
                }
                return null;
            });

            AddPropertyValidation(() => ProductionQty, () =>
            {
                if (CanValidate && ProductionQty < 0)
                {
                    return "Quantity required cannot be less than zero.";
                }
                else if (CanValidate && ProductionQty > 100000000000000000000m)
                {
                    return string.Format("Quantity required cannot be more than {0}.", 100000000000000000000f);
                }
                else if (CanValidate && ProductionQty != null && ProductionQty > ((TankCapacity ?? 0) - (PreviousROB ?? 0)) + (ConsumptionQty??0))
                {
                    return "Production quantity cannot be more than free capacity.";
                }
                else if (CanValidate && ProductionQty != null && Percentage != null && Percentage > 100)
                {
                    return "Quantity required invalid.";
                }
                return null;
            });
        }
    }
}
