/*
 * Keeps one fuel's port-call ROB attribute details in step as the user edits them, and flags when
 * a reported ROB figure exceeds its reference value. The constructor picks one of three modes from
 * two flags. The default mode derives total ROB, the ROD total and a fill percentage. The
 * EOSP/FAOP mode takes the tank capacity attribute out of the list, and consumption mode only sums
 * inputs. Every resulting PortEventAttributeDetailViewModel child is wired to OnValueChanged and
 * to OnValidateAttribute. OnValueChanged repeats the mode's arithmetic, refreshes the mismatch
 * flags and forwards ValueChanged; OnValidateAttribute returns an error message or null. The
 * internal SetROBMismatchValue overload supplies ListOfFuel, which the later mismatch checks
 * consult, and Cleanup detaches all listeners and children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class PortCallFuelRobDetailsViewModel : BaseViewModel
    {
        #region Fields
        /// <summary>
        /// Fuel identifiers matched against a ROB type id in CheckBunkerDetailNotExists; while
        /// null, the mismatch checks treat the bunker detail as not present and never call that
        /// method.
        /// </summary>
        private List<string> _listOfFuel;
        /// <summary>
        /// Set together with IsRobMismatchDetailsAdded by SetROBMismatchValue; the two are never
        /// both true, and both are false unless the compared ROB value exceeds its reference.
        /// </summary>
        private bool _isRobMismatch;
        private bool _isRobMismatchDetailsAdded;
        /// <summary>
        /// Written only by CheckBunkerDetailNotExists, which resets it to null first and then picks
        /// one of two messages.
        /// </summary>
        private string _robDetailsReason;
        private string _title;
        /// <summary>
        /// Stays null when the capacity is missing or zero, or in the EOSP/FAOP and consumption
        /// modes, where it is never assigned.
        /// </summary>
        private decimal? _percentage;
        private List<PortEventAttributeDetailViewModel> _robDetails;
        #endregion Fields

        #region Events
        /// <summary>
        /// Raised from OnValueChanged only when the sender is an editable child, so listeners hear
        /// about user edits rather than derived updates.
        /// </summary>
        public event EventHandler ValueChanged;
        #endregion Events

        #region Properties
        public List<string> ListOfFuel
        {
            get { return _listOfFuel; }
            set { Set(() => ListOfFuel, ref _listOfFuel, value); }
        }

        public bool IsRobMismatch
        {
            get { return _isRobMismatch; }
            set { Set(() => IsRobMismatch, ref _isRobMismatch, value); }
        }

        public bool IsRobMismatchDetailsAdded
        {
            get { return _isRobMismatchDetailsAdded; }
            set { Set(() => IsRobMismatchDetailsAdded, ref _isRobMismatchDetailsAdded, value); }
        }

        public string ROBDetailsReason
        {
            get { return _robDetailsReason; }
            set { Set(() => ROBDetailsReason, ref _robDetailsReason, value); }
        }

        /// <summary>
        /// Fixed in the constructor; together with IsConsumptionModeEnable it selects which branch
        /// of the constructor, OnValueChanged and OnValidateAttribute runs.
        /// </summary>
        public bool IsEospFaopModeEnable { get; private set; }

        public bool IsConsumptionModeEnable { get; private set; }

        /// <summary>
        /// Only assigned in EOSP/FAOP mode, from the capacity attribute that the constructor
        /// removes from the list, and used as the upper bound when validating total ROB.
        /// </summary>
        public decimal? TankCapacity { get; private set; }
        public string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }
        public decimal? Percentage
        {
            get { return _percentage; }
            set
            {
                // Set returns true only when the value actually changed, so the dependent
                // FormattedPercentage notification fires only then.
                if (Set(() => Percentage, ref _percentage, value))
                {
                    RaisePropertyChanged(() => FormattedPercentage);
                }
            }
        }
        public string FormattedPercentage
        {
            get
            {
                // Rounds to two decimals with a percent sign, so 25.456 shows as "25.46%"; null
                // when no percentage is known.
                return _percentage.HasValue ? _percentage.Value.ToString("0.00") + "%" : null;
            }
        }
        public List<PortEventAttributeDetailViewModel> RobDetails
        {
            get { return _robDetails; }
            set { Set(() => RobDetails, ref _robDetails, value); }
        }
        #endregion Properties

        #region Constructor
        public PortCallFuelRobDetailsViewModel(List<PortEventAttributeDetail> sortedListOfFuelRobDetails,
            INavigationContext context, bool isEospFaopModeEnable = false, bool isConsumptionModeEnable = false) : base(context)
        {
            IsEospFaopModeEnable = isEospFaopModeEnable;
            IsConsumptionModeEnable = isConsumptionModeEnable;

            // Multiplier that turns the ROB-to-capacity ratio into a percentage.
            int percentageValue = 100;

            // With a null or empty list, RobDetails stays null and no child handlers are attached.
            if (sortedListOfFuelRobDetails != null && sortedListOfFuelRobDetails.Any())
            {
                // Default mode: neither flag is set. If both flags are set, neither branch runs
                // and only the children are built.
                if (!isConsumptionModeEnable && !isEospFaopModeEnable)
                {
                    //Total Fuel Capacity Attribute
                    PortEventAttributeDetail totalfuelCapacityAttribute = sortedListOfFuelRobDetails.FirstOrDefault(obj => obj.AttributeId == ConsumptionCategoryAttribute.TotalFuelCapcityAttribute.GetKeyValue());
                    //Total ROB Attribute
                    PortEventAttributeDetail totalRobAttribute = sortedListOfFuelRobDetails.FirstOrDefault(obj => obj.AttributeId ==
                        ConsumptionCategoryAttribute.TotalROBAttribute.GetKeyValue());
                    // Each lookup takes the first attribute with the given id, so any duplicates
                    // after it are ignored; a missing one yields null and skips the dependent step
                    // below.
                    PortEventAttributeDetail rodTotalAttribute = sortedListOfFuelRobDetails.FirstOrDefault(obj => obj.AttributeId ==
                        ConsumptionCategoryAttribute.RodTotalAttribute.GetKeyValue());
                    PortEventAttributeDetail dailyTotalConsumptionAttribute = sortedListOfFuelRobDetails.FirstOrDefault(obj => obj.AttributeId ==
                        ConsumptionCategoryAttribute.DailyTotalConsumptionAttribute.GetKeyValue());
                    PortEventAttributeDetail previousRobAttribute = sortedListOfFuelRobDetails.FirstOrDefault(obj => obj.AttributeId ==
                        ConsumptionCategoryAttribute.PreviousRob.GetKeyValue());
                    PortEventAttributeDetail bunkerTotalAttribute = sortedListOfFuelRobDetails.FirstOrDefault(obj => obj.AttributeId ==
                        ConsumptionCategoryAttribute.BunkerTotalAttribute.GetKeyValue());

                    decimal? _value;
                    if (totalRobAttribute != null && previousRobAttribute != null &&
                        dailyTotalConsumptionAttribute != null && bunkerTotalAttribute != null)
                    {
                        // Missing values count as zero, so the result always has a value. For
                        // example, previous 500, bunkers 100 and daily consumption 150 give 250.
                        _value = (previousRobAttribute.Value.GetValueOrDefault()
                            - bunkerTotalAttribute.Value.GetValueOrDefault())
                            - dailyTotalConsumptionAttribute.Value.GetValueOrDefault();

                        // A negative result is clamped to 0, so total ROB is never stored below
                        // zero.
                        totalRobAttribute.Value = _value.HasValue && _value.Value < 0 ? 0 :
                            _value.GetValueOrDefault();
                    }

                    //Percentage Attribute
                    if (totalfuelCapacityAttribute != null && totalRobAttribute != null && rodTotalAttribute != null)
                    {
                        // ROD total is capacity minus total ROB. With capacity 1000 and ROB 250 it
                        // becomes 750; it becomes null when capacity is missing or zero or ROB has
                        // no value.
                        rodTotalAttribute.Value = totalfuelCapacityAttribute.Value.HasValue && totalfuelCapacityAttribute.Value != 0 && totalRobAttribute.Value.HasValue ?
                            totalfuelCapacityAttribute.Value - totalRobAttribute.Value : null;

                        // Uses the same zero guard as above to avoid division by zero; 250 * 100 /
                        // 1000 gives 25.
                        Percentage = totalfuelCapacityAttribute.Value.HasValue && totalfuelCapacityAttribute.Value != 0 ? (totalRobAttribute.Value
                            * percentageValue) / totalfuelCapacityAttribute.Value : null;
                    }
                }
                else if (isEospFaopModeEnable && !isConsumptionModeEnable)
                {
                    PortEventAttributeDetail totalfuelCapacityAttribute = sortedListOfFuelRobDetails.FirstOrDefault(obj => obj.AttributeId == ConsumptionCategoryAttribute.TotalFuelCapcityAttribute.GetKeyValue());

                    if (totalfuelCapacityAttribute != null)
                    {
                        // Removes the capacity entry from the caller's list before the children
                        // are built, so it never appears in RobDetails; its value survives only in
                        // TankCapacity.
                        sortedListOfFuelRobDetails.Remove(totalfuelCapacityAttribute);
                        TankCapacity = totalfuelCapacityAttribute.Value;
                    }
                }

                // Children keep the list's order; each one raises ValueChanged after edits and
                // asks OnValidateAttribute for an error message.
                RobDetails = sortedListOfFuelRobDetails.Select(obj => new PortEventAttributeDetailViewModel(obj, context)).ToList();
                RobDetails.ForEach(obj =>
                {
                    obj.ValueChanged += OnValueChanged;
                    obj.ValidateAttribute += OnValidateAttribute;
                });
            }
        }
        #endregion Constructor

        #region Methods
        void OnValueChanged(Object sender, EventArgs e)
        {
            int percentageValue = 100;
            // Any sender that is not a child view model skips the recalculation and the
            // forwarding, but still triggers the mismatch refresh below.
            PortEventAttributeDetailViewModel currentAttribute = sender as PortEventAttributeDetailViewModel;

            // Edits to read-only children never trigger recalculation, which stops the derived
            // fields written here from re-entering this handler as fresh input.
            if (!IsEospFaopModeEnable && !IsConsumptionModeEnable && currentAttribute != null && !currentAttribute.IsReadOnly)
            {
                PortEventAttributeDetailViewModel totalfuelCapacityAttribute = RobDetails.FirstOrDefault(obj => obj.AttributeId == ConsumptionCategoryAttribute.TotalFuelCapcityAttribute.GetKeyValue());
                PortEventAttributeDetailViewModel previousRobAttribute = RobDetails.FirstOrDefault(obj => obj.AttributeId == ConsumptionCategoryAttribute.PreviousRob.GetKeyValue());
                PortEventAttributeDetailViewModel totalRobAttribute = RobDetails.FirstOrDefault(obj => obj.AttributeId == ConsumptionCategoryAttribute.TotalROBAttribute.GetKeyValue());
                PortEventAttributeDetailViewModel bunkerTotalAttribute = RobDetails.FirstOrDefault(obj => obj.AttributeId == ConsumptionCategoryAttribute.BunkerTotalAttribute.GetKeyValue());
                PortEventAttributeDetailViewModel dailyTotalConsumptionAttribute = RobDetails.FirstOrDefault(obj => obj.AttributeId == ConsumptionCategoryAttribute.DailyTotalConsumptionAttribute.GetKeyValue());
                PortEventAttributeDetailViewModel rodTotalAttribute = RobDetails.FirstOrDefault(obj => obj.AttributeId == ConsumptionCategoryAttribute.RodTotalAttribute.GetKeyValue());
                // Children that are neither read-only nor view-only are treated as the consumption
                // inputs that make up the daily total.
                List<PortEventAttributeDetailViewModel> otherConsumptionDetails = RobDetails.Where(obj => !obj.IsReadOnly && !obj.IsViewOnly).ToList();

                // All six attributes and at least one input must exist; otherwise nothing is
                // recalculated and the previous derived values remain.
                if (totalfuelCapacityAttribute != null && previousRobAttribute != null && totalRobAttribute != null && dailyTotalConsumptionAttribute != null &&
                    rodTotalAttribute != null && bunkerTotalAttribute != null && otherConsumptionDetails.Any())
                {
                    // Sums the inputs with blanks counted as zero, so 40, blank and 60 give 100;
                    // if every input is blank the total is exactly 0.
                    dailyTotalConsumptionAttribute.Value = otherConsumptionDetails.Any(obj => obj.Value.HasValue) ?
                        otherConsumptionDetails.Sum(obj => obj.Value.GetValueOrDefault()) : 0.0m;

                    // Same arithmetic and zero clamp as the constructor, now using the freshly
                    // summed daily consumption.
                    decimal _value = ((previousRobAttribute.Value.GetValueOrDefault() - bunkerTotalAttribute.Value.GetValueOrDefault()) -
                        dailyTotalConsumptionAttribute.Value.GetValueOrDefault());
                    totalRobAttribute.Value = _value < 0 ? 0 : _value;

                    rodTotalAttribute.Value = totalfuelCapacityAttribute.Value.HasValue &&
                        totalfuelCapacityAttribute.Value != 0 && totalRobAttribute.Value.HasValue ?
                        totalfuelCapacityAttribute.Value - totalRobAttribute.Value : null;
                    Percentage = totalfuelCapacityAttribute.Value.HasValue && totalfuelCapacityAttribute.Value != 0 ?
                        (totalRobAttribute.Value * percentageValue) / totalfuelCapacityAttribute.Value : null;
                }
            }
            else if (!IsEospFaopModeEnable && IsConsumptionModeEnable && currentAttribute != null && !currentAttribute.IsReadOnly)
            {
                // Consumption mode keeps only the daily total in step; there is no ROB or
                // percentage to derive.
                PortEventAttributeDetailViewModel dailyFoConsumption = RobDetails.FirstOrDefault(obj => obj.AttributeId ==
                    ConsumptionCategoryAttribute.DailyTotalConsumptionAttribute.GetKeyValue());
                List<PortEventAttributeDetailViewModel> otherConsumptionDetails = RobDetails.Where(obj => !obj.IsReadOnly && !obj.IsViewOnly).ToList();

                if (dailyFoConsumption != null && otherConsumptionDetails.Any())
                {
                    dailyFoConsumption.Value = otherConsumptionDetails.Any(obj => obj.Value.HasValue) ?
                        otherConsumptionDetails.Sum(obj => obj.Value.GetValueOrDefault()) : 0.0m;
                }
            }

            // Runs after every change, whatever the sender or mode, so the mismatch flags always
            // reflect the latest values.
            SetROBMismatchValue();
            if (currentAttribute != null && !currentAttribute.IsReadOnly && ValueChanged != null)
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Compares the TotalROBAttribute child (held in bunkerTotalAttribute) with the
        /// RobTotalAttribute child. When the former is larger, exactly one of the two flags becomes
        /// true, depending on whether a bunker detail is found in ListOfFuel. If RobDetails is null
        /// or has no RobTotalAttribute child, both flags keep their previous values.
        /// </summary>
        public void SetROBMismatchValue()
        {
            PortEventAttributeDetailViewModel robTotalAttribute = RobDetails != null ? RobDetails.FirstOrDefault(x =>
                x.AttributeId == ConsumptionCategoryAttribute.RobTotalAttribute.GetKeyValue()) : null;

            PortEventAttributeDetailViewModel bunkerTotalAttribute = RobDetails != null ? RobDetails.FirstOrDefault(x =>
                x.AttributeId == ConsumptionCategoryAttribute.TotalROBAttribute.GetKeyValue()) : null;

            if (robTotalAttribute != null)
            {
                // Short-circuits on a null ListOfFuel, so CheckBunkerDetailNotExists and its
                // ROBDetailsReason update run only when a list is present.
                bool isBunkerDetailNotPresent = bunkerTotalAttribute != null && (ListOfFuel == null || CheckBunkerDetailNotExists(bunkerTotalAttribute.RobTypeId));

                //Calculate value for IsRobMismatch 
                IsRobMismatch = isBunkerDetailNotPresent && robTotalAttribute != null && bunkerTotalAttribute != null &&
                    bunkerTotalAttribute.Value.GetValueOrDefault() > robTotalAttribute.Value.GetValueOrDefault();

                //Calculate value for IsRobMismatchDetailsAdded 
                IsRobMismatchDetailsAdded = !isBunkerDetailNotPresent && robTotalAttribute != null && bunkerTotalAttribute != null &&
                    bunkerTotalAttribute.Value.GetValueOrDefault() > robTotalAttribute.Value.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Callers must ensure ListOfFuel is non-null. An exact match on the ROB type id returns
        /// false with the survey-event reason. Otherwise the bunkering-tab reason is set, and the
        /// five known fuel types are looked up by a grade text, descriptions for HFO and ULSFO and
        /// key values for the other three. Any other fuel type returns true.
        /// </summary>
        private bool CheckBunkerDetailNotExists(string robTypeId)
        {
            ROBDetailsReason = null;
            if (ListOfFuel.Any(x => x == robTypeId))
            {
                ROBDetailsReason = "Added Bunker Tank(s) Quantity Survey Event";
                return false;
            }
            else
            {
                ROBDetailsReason = "Added bunkering quantity in Bunkering Tab.";
                if (robTypeId == FuelType.HFO_Regular_Fuel_Oil.GetKeyValue())
                {
                    return !ListOfFuel.Any(x => x == OillGradeTypeSpecificationForVoyage.HFO.GetDescription());
                }
                else if (robTypeId == FuelType.HFO_ULSFO.GetKeyValue())
                {
                    return !ListOfFuel.Any(x => x == OillGradeTypeSpecificationForVoyage.ULSFO.GetDescription());
                }
                else if (robTypeId == FuelType.LSFO.GetKeyValue())
                {
                    return !ListOfFuel.Any(x => x == OillGradeTypeSpecificationForVoyage.LSFO.GetKeyValue());
                }
                else if (robTypeId == FuelType.LSMDO.GetKeyValue())
                {
                    return !ListOfFuel.Any(x => x == OillGradeTypeSpecificationForVoyage.LSMDO.GetKeyValue());
                }
                else if (robTypeId == FuelType.ULSMGO.GetKeyValue())
                {
                    return !ListOfFuel.Any(x => x == OillGradeTypeSpecificationForVoyage.ULSMGO.GetKeyValue());
                }
                else
                {
                    return true;
                }
            }
        }
        /// <summary>
        /// Method used to validate ROB details
        /// </summary>
        /// <param name="attribute"></param>
        /// <returns></returns>
        private string OnValidateAttribute(PortEventAttributeDetailViewModel attribute)
        {
            // In default mode only the daily total consumption child is checked. The limit is
            // previous ROB minus bunkers, so 500 and 100 give 400, and 450 fails. A blank value
            // compares as false and passes.
            if (!IsEospFaopModeEnable && !IsConsumptionModeEnable && attribute != null &&
                attribute.AttributeId == ConsumptionCategoryAttribute.DailyTotalConsumptionAttribute.GetKeyValue())
            {
                //Value is not greater than Value of previous ROB
                PortEventAttributeDetailViewModel prevRobAttribute = RobDetails.FirstOrDefault(obj => obj.AttributeId == ConsumptionCategoryAttribute.PreviousRob.GetKeyValue());
                PortEventAttributeDetailViewModel totalBunkers = RobDetails.FirstOrDefault(obj => obj.AttributeId == ConsumptionCategoryAttribute.BunkerTotalAttribute.GetKeyValue());

                if (prevRobAttribute != null && totalBunkers != null)
                {
                    decimal limitValue = prevRobAttribute.Value.GetValueOrDefault() - totalBunkers.Value.GetValueOrDefault();
                    if (attribute.Value > limitValue)
                    {
                        return "Total consumption cannot be greater than previous ROB";
                    }
                }
            }
            else if (IsEospFaopModeEnable && !IsConsumptionModeEnable && attribute != null &&
                attribute.AttributeId == ConsumptionCategoryAttribute.TotalROBAttribute.GetKeyValue())
            {
                // EOSP/FAOP mode validates only total ROB: it must be filled in and must not
                // exceed TankCapacity when a capacity was found.
                if (attribute.Value == null)
                {
                    return "Total ROB cannot be blank";
                }
                if (TankCapacity != null && attribute.Value > TankCapacity.Value)
                {
                    return $"Total ROB cannot be greater than tank capacity {TankCapacity}";
                }
            }
            else if (!IsEospFaopModeEnable && IsConsumptionModeEnable && attribute != null)
            {
                // Consumption mode applies the 9999.99 ceiling to every child, not just the daily
                // total.
                if (attribute.Value != null && attribute.Value > 9999.99m)
                {
                    return $"Total consumption cannot be greater than {9999.99m}";
                }
            }
            // Null signals a valid value to the child.
            return null;
        }

        /// <summary>
        /// Method used to check details filled or not
        /// </summary>
        /// <returns></returns>
        public bool IsMeOrDgDetailsFill()
        {
            // Both power attributes must be present; if either is missing the answer is false even
            // when the other holds a value.
            PortEventAttributeDetailViewModel mePowerGenerated = RobDetails.FirstOrDefault(obj =>
                obj.AttributeId == ConsumptionCategoryAttribute.MainEnginePower.GetKeyValue());
            PortEventAttributeDetailViewModel dgTotalPower = RobDetails.FirstOrDefault(obj =>
                obj.AttributeId == ConsumptionCategoryAttribute.DieselGenerator.GetKeyValue());

            if (mePowerGenerated != null && dgTotalPower != null)
            {
                // A blank counts as zero, so true means at least one of the two powers holds a
                // nonzero number.
                return mePowerGenerated.Value.GetValueOrDefault() != 0 || dgTotalPower.Value.GetValueOrDefault() != 0;
            }
            return false;
        }

        /// <summary>
        /// Method used to check details filled or not
        /// </summary>
        /// <returns></returns>
        public bool IsAnyDetailsFilled()
        {
            // This check depends only on the EOSP/FAOP flag: in that mode only total ROB counts,
            // and in the other modes only editable children count.
            if (IsEospFaopModeEnable)
            {
                PortEventAttributeDetailViewModel totalROB = RobDetails.FirstOrDefault(obj => obj.AttributeId == ConsumptionCategoryAttribute.TotalROBAttribute.GetKeyValue());
                return totalROB != null && totalROB.Value.GetValueOrDefault() != 0;
            }
            else
            {
                // Uses the same editable filter as OnValueChanged; with no editable children the
                // answer is false.
                List<PortEventAttributeDetailViewModel> otherConsumptionDetails = RobDetails.Where(obj => !obj.IsReadOnly && !obj.IsViewOnly).ToList();
                if (otherConsumptionDetails.Any())
                {
                    return otherConsumptionDetails.Any(obj => obj.Value.GetValueOrDefault() != 0);
                }
                else
                {
                    return false;
                }
            }
        }

        public bool IsRobSurveyDetailsFilled()
        {
            // Unlike IsAnyDetailsFilled, this also counts view-only children, excluding only
            // read-only ones; a null RobDetails gives false.
            return RobDetails != null && RobDetails.Where(y => !y.IsReadOnly).Any(x => x.Value.GetValueOrDefault() != 0);
        }
        /// <summary>
        /// Takes the ROB type from the first child and stores listOfFuel for later
        /// SetROBMismatchValue calls. It then compares that type's departure report value with its
        /// arrival report value, and sets only IsRobMismatch.
        /// </summary>
        internal void SetROBMismatchValue(List<VoyageActivityReport> eospFaopDetails, List<string> listOfFuel)
        {
            // Without children or with a blank type id, only ListOfFuel is updated and
            // IsRobMismatch keeps its previous value.
            string robTypeId = RobDetails != null && RobDetails.Any() ? RobDetails.FirstOrDefault().RobTypeId : null;
            ListOfFuel = listOfFuel;

            if (!string.IsNullOrWhiteSpace(robTypeId))
            {
                // Takes the first arrival and the first departure report for this ROB type; a null
                // report list leaves both null.
                VoyageActivityReport initialROB = eospFaopDetails != null ? eospFaopDetails.FirstOrDefault(x => x.SrvROBTypeId == robTypeId &&
                    x.SrvPpfId == PortEventType.Port_Arrival.GetKeyValue()) : null;
                VoyageActivityReport finalROB = eospFaopDetails != null ? eospFaopDetails.FirstOrDefault(x => x.SrvROBTypeId == robTypeId &&
                    x.SrvPpfId == PortEventType.Port_Departure.GetKeyValue()) : null;

                // Same rule as the parameterless overload: a null fuel list counts as no bunker
                // detail, and that also skips the reason update.
                bool isBunkerDetailNotPresent = finalROB != null && (listOfFuel == null || CheckBunkerDetailNotExists(finalROB.SrvROBTypeId));

                // For example, arrival 300 and departure 350 set the flag when no bunker detail is
                // found; blank report values count as zero.
                IsRobMismatch = isBunkerDetailNotPresent && initialROB != null && finalROB != null && finalROB.SrvPpeValue.GetValueOrDefault()
                   > initialROB.SrvPpeValue.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Detaches every ValueChanged subscriber and cleans up each child before the base cleanup;
        /// afterwards RobDetails is null.
        /// </summary>
        public override void Cleanup()
        {
            if (ValueChanged != null)
            {
                foreach (Delegate d in ValueChanged.GetInvocationList())
                {
                    ValueChanged -= (EventHandler)d;
                }
                ValueChanged = null;
            }

            if (RobDetails != null)
            {
                RobDetails.ForEach(obj => obj.Cleanup());
                RobDetails = null;
            }
            base.Cleanup();
        }
        #endregion Methods
    }
}
