/*
 * Per-tank fuel view model whose setters chain the figures together. Setting any consumption
 * component re-sums ConsumptionQty, which, when IsMarkDirty is on, recomputes TotalROB from
 * PreviousROB; TotalROB in turn recomputes Percentage and FreeCapacity against TankCapacity. The
 * three flags are fixed at construction, apart from IsMarkDirty, which SetStartMarkDirty can
 * switch on later. Validation rules registered in the constructor keep component quantities
 * between zero and 1e20 and consumption within the previous ROB, all only when CanValidate is set.
 * Cleanup detaches every MEConsumptionChanged subscriber.
 */
using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class FuelROBDetailsViewModel : BaseViewModel
    {
        #region Events

        public event EventHandler MEConsumptionChanged;

        #endregion Events

        #region Properties

        /// <summary>
        /// Gates both dirty tracking in AddConditionalIsDirty and the ROB recalculation in the
        /// ConsumptionQty setter. When it is false, edits neither mark the model dirty nor change
        /// TotalROB.
        /// </summary>
        public bool IsMarkDirty { get; private set; }

        /// <summary>
        /// When false, every validation rule returns null, so no input is ever rejected.
        /// </summary>
        public bool CanValidate { get; private set; }

        /// <summary>
        /// When false, TotalROB, Percentage and FreeCapacity are each set to null instead of
        /// calculated.
        /// </summary>
        public bool CanCalculateROB { get; private set; }

        public bool IsTypeCollapsed { get; set; }

        public bool IsSulphurReadOnly { get; set; }

        #endregion Properties

        #region Fields

        private string _title;
        private float? _tankCapacity;
        private float? _previousROB;
        private float? _consumptionQty;
        private float? _totalRob;

        private float? _sulphur;
        private float? _meConsumption;
        private float? _deBallast;
        private float? _igs;
        private float? _tankCleaning;
        private float? _breakConsumption;
        private float? _cargo;
        private float? _boiler;
        private float? _dgConsumption;
        private float? _other;

        private float? _freeCapacity;
        private double? _percentage;


        #endregion Fields

        #region Model Properties

        public string Title { get { return _title; } set { Set(() => Title, ref _title, value); } }

        /// <summary>
        /// Changing TankCapacity or PreviousROB triggers no recalculation; derived values catch up
        /// only on the next ConsumptionQty or TotalROB change.
        /// </summary>
        public float? TankCapacity { get { return _tankCapacity; } set { Set(() => TankCapacity, ref _tankCapacity, value); } }
        public float? PreviousROB { get { return _previousROB; } set { Set(() => PreviousROB, ref _previousROB, value); } }
        /// <summary>
        /// Recomputed from the components but also settable directly; either way TotalROB follows
        /// only while IsMarkDirty is true.
        /// </summary>
        public float? ConsumptionQty
        {
            get { return _consumptionQty; }
            set
            {
                // MvvmLight's Set returns true only when the value actually changed, so
                // reassigning the same number stops the chain here.
                if (Set(() => ConsumptionQty, ref _consumptionQty, value))
                {
                    if (IsMarkDirty)
                    {
                        CalculateROB();
                    }
                }
            }
        }
        /// <summary>
        /// Percentage and FreeCapacity depend only on TotalROB and TankCapacity, so their order
        /// does not matter.
        /// </summary>
        public float? TotalROB
        {
            get { return _totalRob; }
            set
            {
                if (Set(() => TotalROB, ref _totalRob, value))
                {
                    CalculatePercentage();
                    CaculateFreeCapacity();
                }
            }
        }

        /// <summary>
        /// Sulphur is not part of the consumption sum, yet still reruns it. That reassigns the same
        /// total, which Set ignores, so only the dirty mark has an effect.
        /// </summary>
        public float? Sulphur
        {
            get { return _sulphur; }
            set
            {
                if (Set(() => Sulphur, ref _sulphur, value))
                {
                    AddConditionalIsDirty();
                    CalculateConsumptionQty();
                }
            }
        }
        public float? MEConsumption
        {
            get { return _meConsumption; }
            set
            {
                if (Set(() => MEConsumption, ref _meConsumption, value))
                {
                    AddConditionalIsDirty();
                    CalculateConsumptionQty();

                    // Copied to a local before the null check so a handler removed in between
                    // cannot cause a null invocation.
                    var handler = MEConsumptionChanged;
                    if (handler != null)
                    {
                        handler(this, EventArgs.Empty);
                    }
                }
            }
        }
        public float? DeBallast
        {
            get { return _deBallast; }
            set
            {
                if (Set(() => DeBallast, ref _deBallast, value))
                {
                    AddConditionalIsDirty();
                    CalculateConsumptionQty();
                }
            }
        }
        public float? IGS
        {
            get { return _igs; }
            set
            {
                if (Set(() => IGS, ref _igs, value))
                {
                    AddConditionalIsDirty();
                    CalculateConsumptionQty();
                }
            }
        }
        public float? TankCleaning
        {
            get { return _tankCleaning; }
            set
            {
                if (Set(() => TankCleaning, ref _tankCleaning, value))
                {
                    AddConditionalIsDirty();
                    CalculateConsumptionQty();
                }
            }
        }
        public float? BreakConsumption
        {
            get { return _breakConsumption; }
            set
            {
                if (Set(() => BreakConsumption, ref _breakConsumption, value))
                {
                    AddConditionalIsDirty();
                    CalculateConsumptionQty();
                }
            }
        }
        public float? Cargo
        {
            get { return _cargo; }
            set
            {
                if (Set(() => Cargo, ref _cargo, value))
                {
                    AddConditionalIsDirty();
                    CalculateConsumptionQty();
                }
            }
        }
        public float? Boiler
        {
            get { return _boiler; }
            set
            {
                if (Set(() => Boiler, ref _boiler, value))
                {
                    AddConditionalIsDirty();
                    CalculateConsumptionQty();
                }
            }
        }
        public float? DGConsumption
        {
            get { return _dgConsumption; }
            set
            {
                if (Set(() => DGConsumption, ref _dgConsumption, value))
                {
                    AddConditionalIsDirty();
                    CalculateConsumptionQty();
                }
            }
        }
        public float? Other
        {
            get { return _other; }
            set
            {
                if (Set(() => Other, ref _other, value))
                {
                    AddConditionalIsDirty();
                    CalculateConsumptionQty();
                }
            }
        }

        public float? FreeCapacity { get { return _freeCapacity; } set { Set(() => FreeCapacity, ref _freeCapacity, value); } }
        /// <summary>
        /// FormattedPercentage has no setter of its own, so its change is announced here.
        /// </summary>
        public double? Percentage { get { return _percentage; } set { if (Set(() => Percentage, ref _percentage, value)) { RaisePropertyChanged(() => FormattedPercentage); } } }

        /// <summary>
        /// Two decimals plus a percent sign, e.g. 38 gives "38.00%"; null when no percentage is
        /// set.
        /// </summary>
        public string FormattedPercentage { get { return Percentage.HasValue ? Percentage.Value.ToString("0.00") + "%" : null; } }




        #endregion Model Properties

        #region Constructor
        /// <summary>
        /// With the defaults all three flags are on: edits mark the model dirty, are validated, and
        /// feed the ROB calculation. Validation rules are registered only in this constructor.
        /// </summary>
        public FuelROBDetailsViewModel(INavigationContext context, bool startMarkIsDirty = true, bool canValidate = true, bool canCalculateROB=true) : base(context)
        {
            IsMarkDirty = startMarkIsDirty;
            CanValidate = canValidate;
            CanCalculateROB = canCalculateROB;

            AddPropertyValidations();
        }

        /// <summary>
        /// Design-time constructor: the flags keep their default false and no validation rules are
        /// added, so edits here neither validate, mark dirty nor compute ROB.
        /// </summary>
        public FuelROBDetailsViewModel() : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Protected so derived types can mark dirty under the same IsMarkDirty rule.
        /// </summary>
        protected void AddConditionalIsDirty()
        {
            if (IsMarkDirty)
                AddIsDirty();
        }

        /// <summary>
        /// Turning this on later does not recompute anything already entered; only subsequent
        /// consumption changes update TotalROB.
        /// </summary>
        public void SetStartMarkDirty()
        {
            IsMarkDirty = true;
        }

        private void CalculateROB()
        {
            // Missing values count as zero: PreviousROB 500 and ConsumptionQty 120 give 380, while
            // a null PreviousROB with 120 consumed gives -120.
            TotalROB = CanCalculateROB ? (PreviousROB ?? 0f) - (ConsumptionQty ?? 0f) : (float?)null;
        }

        private void CalculateConsumptionQty()
        {
            // Distinguishes "nothing entered" from zero, so the total stays null until at least
            // one component has a value.
            var hasAnyValue = MEConsumption.HasValue || BreakConsumption.HasValue || Cargo.HasValue || Boiler.HasValue || DGConsumption.HasValue ||
                Other.HasValue || DeBallast.HasValue || IGS.HasValue || TankCleaning.HasValue;

            // Null components count as zero, e.g. MEConsumption 10 and DGConsumption 2.5 with the
            // rest null give 12.5.
            ConsumptionQty = hasAnyValue
                ? (MEConsumption ?? 0f) + (BreakConsumption ?? 0f) + (Cargo ?? 0f) + (Boiler ?? 0f) + (DGConsumption ?? 0f) +
                  (Other ?? 0f) + (DeBallast ?? 0f) + (IGS ?? 0f) + (TankCleaning ?? 0f)
                : (float?)null;
        }

        private void CalculatePercentage()
        {
            // Null when TotalROB is missing or TankCapacity is null or zero, which avoids dividing
            // by zero. TotalROB 380 with TankCapacity 1000 gives 38.0.
            Percentage = CanCalculateROB ? (!TotalROB.HasValue || (TankCapacity ?? 0f) == 0f ? null : (double?)((TotalROB.Value * 100f)/ TankCapacity.Value))  : (double?)null;
        }

        private void CaculateFreeCapacity()
        {
            // Missing values count as zero: capacity 1000 with TotalROB 380 leaves 620, while a
            // null TankCapacity with 380 gives -380.
            FreeCapacity = CanCalculateROB ? (TankCapacity ?? 0f)-(TotalROB ?? 0f) : (float?)null;
        }

        private void AddPropertyValidations()
        {
            AddPropertyValidation(() => Sulphur,
                () =>
                {
                    // Comparisons with a null float? evaluate to false, so an empty field passes
                    // both checks.
                    if (CanValidate && Sulphur < 0)
                        return "Quantity required cannot be less than zero.";

                    // The same upper limit is applied to every component and to ConsumptionQty.
                    if (CanValidate && Sulphur > 1e+20f)
                        return string.Format("Quantity required cannot be more than {0}.", 1e+20f);

                    return null;
                });

            AddPropertyValidation(() => MEConsumption,
                () =>
                {
                    if (CanValidate && MEConsumption < 0)
                        return "Quantity required cannot be less than zero.";

                    if (CanValidate && MEConsumption > 1e+20f)
                        return string.Format("Quantity required cannot be more than {0}.", 1e+20f);

                    return null;
                });

            AddPropertyValidation(() => Cargo,
                () =>
                {
                    if (CanValidate && Cargo < 0)
                        return "Quantity required cannot be less than zero.";

                    if (CanValidate && Cargo > 1e+20f)
                        return string.Format("Quantity required cannot be more than {0}.", 1e+20f);

                    return null;
                });

            AddPropertyValidation(() => Boiler,
                () =>
                {
                    if (CanValidate && Boiler < 0)
                        return "Quantity required cannot be less than zero.";

                    if (CanValidate && Boiler > 1e+20f)
                        return string.Format("Quantity required cannot be more than {0}.", 1e+20f);

                    return null;
                });

            AddPropertyValidation(() => DGConsumption,
                () =>
                {
                    if (CanValidate && DGConsumption < 0)
                        return "Quantity required cannot be less than zero.";

                    if (CanValidate && DGConsumption > 1e+20f)
                        return string.Format("Quantity required cannot be more than {0}.", 1e+20f);

                    return null;
                });

            AddPropertyValidation(() => Other,
                () =>
                {
                    if (CanValidate && Other < 0)
                        return "Quantity required cannot be less than zero.";

                    if (CanValidate && Other > 1e+20f)
                        return string.Format("Quantity required cannot be more than {0}.", 1e+20f);

                    return null;
                });

            AddPropertyValidation(() => DeBallast,
                () =>
                {
                    if (CanValidate && DeBallast < 0)
                        return "Quantity required cannot be less than zero.";

                    if (CanValidate && DeBallast > 1e+20f)
                        return string.Format("Quantity required cannot be more than {0}.", 1e+20f);

                    return null;
                });

            AddPropertyValidation(() => IGS,
                () =>
                {
                    if (CanValidate && IGS < 0)
                        return "Quantity required cannot be less than zero.";

                    if (CanValidate && IGS > 1e+20f)
                        return string.Format("Quantity required cannot be more than {0}.", 1e+20f);

                    return null;
                });

            AddPropertyValidation(() => TankCleaning,
                () =>
                {
                    if (CanValidate && TankCleaning < 0)
                        return "Quantity required cannot be less than zero.";

                    if (CanValidate && TankCleaning > 1e+20f)
                        return string.Format("Quantity required cannot be more than {0}.", 1e+20f);

                    return null;
                });

            AddPropertyValidation(() => BreakConsumption,
                () =>
                {
                    if (CanValidate && BreakConsumption < 0)
                        return "Quantity required cannot be less than zero.";

                    if (CanValidate && BreakConsumption > 1e+20f)
                        return string.Format("Quantity required cannot be more than {0}.", 1e+20f);

                    return null;
                });

            AddPropertyValidation(() => ConsumptionQty,
                () =>
                {
                    // Applies only when both values are present, so consumption larger than the
                    // previous ROB is flagged, e.g. 600 against 500.
                    if (CanValidate && ConsumptionQty != null && PreviousROB != null && ConsumptionQty > PreviousROB)
                        return "Discharge quantity is cannot be more than total ROB";
                    
                    if (CanValidate && ConsumptionQty > 1e+20f)
                        return string.Format("Quantity required cannot be more than {0}.", 1e+20f);

                    return null;
                });
        }

        public override void Cleanup()
        {

            // Removes each subscriber individually, then nulls the field, so nothing keeps
            // references to this model after cleanup.
            if (MEConsumptionChanged != null)
            {
                foreach (var handler in MEConsumptionChanged.GetInvocationList())
                {
                    MEConsumptionChanged -= (EventHandler)handler;
                }
                MEConsumptionChanged = null;
            }
            base.Cleanup();
        }

        #endregion Methods
    }
}
