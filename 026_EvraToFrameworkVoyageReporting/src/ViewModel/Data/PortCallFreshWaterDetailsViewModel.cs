/*
 * Backs a fresh-water remaining-on-board (ROB) breakdown at a port call by wrapping each attribute
 * detail in a PortEventAttributeDetailViewModel and keeping the figures consistent as they are
 * edited. Three flags fixed at construction select the behaviour: with none set, the current ROB
 * is derived from the previous ROB plus production and receipts minus consumption and discharges,
 * and the fill percentage against tank capacity is shown; in consumption mode, current ROB is
 * production minus consumption; the EOSP/FAOP and all-mandatory modes change only validation and
 * the filled check. Child edits come back through OnValueChanged and OnValidateAttribute, which
 * look details up by attribute id, and every edit is passed on through ValueChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EnumsHelper = EvraTo.DataServices.Shared.Enumerations.EnumsHelper;
using FreshWaterROBBreakDown = EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FreshWaterROBBreakDown;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class PortCallFreshWaterDetailsViewModel : BaseViewModel
    {
        /// <summary>
        /// Turns the ratio of ROB to capacity into a percentage, so 30 of 120 becomes 25.
        /// </summary>
        private const int PercentageFactor = 100;

        private bool _isRobMismatch;
        private string _title;
        private decimal? _percentage;
        /// <summary>
        /// Stays null when the constructor gets a null or empty list, so the lookups that read it
        /// rely on that list having had entries.
        /// </summary>
        private List<PortEventAttributeDetailViewModel> _robDetails;

        /// <summary>
        /// Raised after each child value change, once any recalculation for the active mode is
        /// done, whatever the mode.
        /// </summary>
        public event EventHandler ValueChanged;

        public bool IsRobMismatch
        {
            get { return _isRobMismatch; }
            set { Set(() => IsRobMismatch, ref _isRobMismatch, value); }
        }

        public bool IsAllMandatory { get; private set; }

        public bool IsEospFaopModeEnable { get; private set; }

        public bool IsConsumptionModeEnable { get; private set; }

        /// <summary>
        /// Set only when at least one mode flag is on; with no flag set, capacity is read from the
        /// TankCapacity detail itself.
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
                // FormattedPercentage is derived from Percentage, so it is announced only when Set
                // reports that Percentage actually changed.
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
                if (Percentage.HasValue)
                {
                    // A value of 25 shows as "25.00%"; without a percentage the text is null
                    // rather than empty.
                    return Percentage.Value.ToString("0.00") + "%";
                }
                return null;
            }
        }

        public List<PortEventAttributeDetailViewModel> RobDetails
        {
            get { return _robDetails; }
            set { Set(() => RobDetails, ref _robDetails, value); }
        }

        public PortCallFreshWaterDetailsViewModel(List<PortEventAttributeDetail> sortedListOfFreshWaterDetails, INavigationContext context, bool isEospFaopModeEnable = false, bool isConsumptionModeEnable = false, bool isAllMandatory = false) : base(context)
        {
            IsAllMandatory = isAllMandatory;
            IsEospFaopModeEnable = isEospFaopModeEnable;
            IsConsumptionModeEnable = isConsumptionModeEnable;

            // A null or empty list leaves RobDetails null and subscribes to nothing.
            if (sortedListOfFreshWaterDetails != null && sortedListOfFreshWaterDetails.Any())
            {
                // With no flag set, current ROB is recomputed on the model objects before they are
                // wrapped below, so the child view models start from the derived value.
                if (!isConsumptionModeEnable && !isEospFaopModeEnable && !isAllMandatory)
                {
                    var tankCapacity = FindDetail(sortedListOfFreshWaterDetails, FreshWaterROBBreakDown.TankCapacity);
                    var currentRob = FindDetail(sortedListOfFreshWaterDetails, FreshWaterROBBreakDown.CurrentRob);
                    var previousRob = FindDetail(sortedListOfFreshWaterDetails, FreshWaterROBBreakDown.PreviousRob);
                    var production = FindDetail(sortedListOfFreshWaterDetails, FreshWaterROBBreakDown.Production);
                    var consumption = FindDetail(sortedListOfFreshWaterDetails, FreshWaterROBBreakDown.Consumption);
                    var discharged = FindDetail(sortedListOfFreshWaterDetails, FreshWaterROBBreakDown.Discharged);
                    var received = FindDetail(sortedListOfFreshWaterDetails, FreshWaterROBBreakDown.Received);

                    // Recalculation needs all six parts; a missing value counts as zero, and a
                    // negative total is raised to zero, so previous 10, consumption 25 and the
                    // rest 0 gives 0, not −15.
                    if (previousRob != null && currentRob != null && production != null && consumption != null && discharged != null && received != null)
                    {
                        decimal totalRob = previousRob.Value.GetValueOrDefault()
                            + production.Value.GetValueOrDefault()
                            - consumption.Value.GetValueOrDefault()
                            + received.Value.GetValueOrDefault()
                            - discharged.Value.GetValueOrDefault();
                        currentRob.Value = totalRob < decimal.Zero ? decimal.Zero : totalRob;
                    }

                    // Runs even when the recalculation above was skipped, in which case the stored
                    // current ROB is used as it stands.
                    if (tankCapacity != null && currentRob != null)
                    {
                        Percentage = CalculatePercentage(currentRob.Value, tankCapacity.Value);
                    }
                }
                else
                {
                    // Outside the default mode, capacity is kept as a plain value because
                    // OnValidateAttribute compares against TankCapacity rather than the detail.
                    var tankCapacity = FindDetail(sortedListOfFreshWaterDetails, FreshWaterROBBreakDown.TankCapacity);
                    if (tankCapacity != null)
                    {
                        TankCapacity = tankCapacity.Value;
                    }
                }

                // Handlers are attached after the whole list is built, so lookups from inside a
                // handler can already see every sibling.
                RobDetails = sortedListOfFreshWaterDetails.Select(obj => new PortEventAttributeDetailViewModel(obj, context)).ToList();
                RobDetails.ForEach(obj =>
                {
                    obj.ValueChanged += OnValueChanged;
                    obj.ValidateAttribute += OnValidateAttribute;
                });
            }
        }

        private static PortEventAttributeDetail FindDetail(IEnumerable<PortEventAttributeDetail> details, FreshWaterROBBreakDown key)
        {
            // Matches on the numeric key of the enum value and returns the first match, or null
            // when none matches.
            return details.FirstOrDefault(obj => obj.AttributeId == EnumsHelper.GetKeyValue(key));
        }

        private PortEventAttributeDetailViewModel FindRobDetail(FreshWaterROBBreakDown key)
        {
            // Same lookup as FindDetail but over the child view models, so it sees values the user
            // has edited.
            return RobDetails.FirstOrDefault(obj => obj.AttributeId == EnumsHelper.GetKeyValue(key));
        }

        private static decimal? CalculatePercentage(decimal? rob, decimal? capacity)
        {
            // Both a missing and a zero capacity give no percentage, which also avoids dividing by
            // zero.
            if (!capacity.HasValue || capacity.Value == decimal.Zero)
            {
                return null;
            }
            // Lifted arithmetic: a null ROB gives a null result; 45 of 180 gives 25.
            return rob * PercentageFactor / capacity;
        }

        private void OnValueChanged(object sender, EventArgs e)
        {
            var attribute = sender as PortEventAttributeDetailViewModel;

            // Only edits to editable details from the default mode trigger the ROB balance;
            // read-only senders are ignored.
            if (!IsAllMandatory && !IsEospFaopModeEnable && !IsConsumptionModeEnable && attribute != null && !attribute.IsReadOnly)
            {
                var tankCapacity = FindRobDetail(FreshWaterROBBreakDown.TankCapacity);
                var previousRob = FindRobDetail(FreshWaterROBBreakDown.PreviousRob);
                var currentRob = FindRobDetail(FreshWaterROBBreakDown.CurrentRob);
                var production = FindRobDetail(FreshWaterROBBreakDown.Production);
                var consumption = FindRobDetail(FreshWaterROBBreakDown.Consumption);
                var discharged = FindRobDetail(FreshWaterROBBreakDown.Discharged);
                var received = FindRobDetail(FreshWaterROBBreakDown.Received);

                // Unlike the constructor, this recalculation also needs a TankCapacity detail,
                // because the percentage is refreshed in the same step. Example: previous 50 +
                // production 10 − consumption 20 + received 5 − discharged 0 gives 45.
                if (tankCapacity != null && previousRob != null && currentRob != null && production != null && consumption != null && discharged != null && received != null)
                {
                    decimal totalRob = previousRob.Value.GetValueOrDefault()
                        + production.Value.GetValueOrDefault()
                        - consumption.Value.GetValueOrDefault()
                        + received.Value.GetValueOrDefault()
                        - discharged.Value.GetValueOrDefault();
                    currentRob.Value = totalRob < decimal.Zero ? decimal.Zero : totalRob;

                    Percentage = CalculatePercentage(currentRob.Value, tankCapacity.Value);
                }

                // The production limit depends on consumption and the other way round, so editing
                // one re-runs validation on the other.
                if (production != null && production.AttributeId == attribute.AttributeId && consumption != null)
                {
                    consumption.UpdateValidation();
                }
                else if (consumption != null && consumption.AttributeId == attribute.AttributeId && production != null)
                {
                    production.UpdateValidation();
                }
            }

            // In consumption mode, current ROB is just production minus consumption, with no floor
            // at zero: production 5 and consumption 8 give −3.
            if (!IsEospFaopModeEnable && !IsAllMandatory && IsConsumptionModeEnable && attribute != null && !attribute.IsReadOnly)
            {
                var currentRob = FindRobDetail(FreshWaterROBBreakDown.CurrentRob);
                var production = FindRobDetail(FreshWaterROBBreakDown.Production);
                var consumption = FindRobDetail(FreshWaterROBBreakDown.Consumption);

                if (currentRob != null && production != null && consumption != null)
                {
                    currentRob.Value = production.Value.GetValueOrDefault() - consumption.Value.GetValueOrDefault();
                }
            }

            // Forwarded in every mode, even when nothing above ran.
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Returns the error text for the given child, or null when it passes; which rule applies
        /// depends on the mode flags and the attribute id, and the first branch that matches wins.
        /// </summary>
        private string OnValidateAttribute(PortEventAttributeDetailViewModel attribute)
        {
            // EOSP/FAOP mode: current ROB is required and may not exceed the captured tank
            // capacity; with no capacity captured, only the blank check applies.
            if (!IsAllMandatory && IsEospFaopModeEnable && !IsConsumptionModeEnable && attribute != null && attribute.AttributeId == EnumsHelper.GetKeyValue(FreshWaterROBBreakDown.CurrentRob))
            {
                if (!attribute.Value.HasValue)
                {
                    return "Current rob cannot be blank";
                }
                if (TankCapacity.HasValue && attribute.Value > TankCapacity.Value)
                {
                    return string.Format("Total ROB cannot be greater than tank capacity {0}", TankCapacity);
                }
            }
            else if ((IsAllMandatory || IsConsumptionModeEnable) && !IsEospFaopModeEnable && attribute != null && attribute.AttributeId == EnumsHelper.GetKeyValue(FreshWaterROBBreakDown.Production))
            {
                // A lifted comparison: a blank value or an unknown capacity compares as false, so
                // neither produces an error.
                if (attribute.Value > TankCapacity)
                {
                    return string.Format("Total production cannot be greater than {0}", TankCapacity);
                }
            }
            else if ((IsAllMandatory || IsConsumptionModeEnable) && !IsEospFaopModeEnable && attribute != null && attribute.AttributeId == EnumsHelper.GetKeyValue(FreshWaterROBBreakDown.Consumption))
            {
                if (attribute.Value > TankCapacity)
                {
                    return string.Format("Total consumption cannot be greater than {0}", TankCapacity);
                }
            }
            else if (!IsAllMandatory && !IsEospFaopModeEnable && !IsConsumptionModeEnable && attribute != null && attribute.AttributeId == EnumsHelper.GetKeyValue(FreshWaterROBBreakDown.Production))
            {
                if (!attribute.Value.HasValue && IsAllMandatory)
                {
                    return "Production quantity cannot be blank";
                }

                // The default-mode production limit is the tank space left after everything else
                // in the balance.
                var tankCapacity = FindRobDetail(FreshWaterROBBreakDown.TankCapacity);
                var previousRob = FindRobDetail(FreshWaterROBBreakDown.PreviousRob);
                var consumption = FindRobDetail(FreshWaterROBBreakDown.Consumption);
                var discharged = FindRobDetail(FreshWaterROBBreakDown.Discharged);
                var received = FindRobDetail(FreshWaterROBBreakDown.Received);

                if (tankCapacity != null && previousRob != null && consumption != null && discharged != null && received != null)
                {
                    // Example: capacity 100 − previous 40 + consumption 10 − received 5 +
                    // discharged 0 gives 65 free, so a production of 70 is rejected. A null
                    // capacity makes the result null and the check passes.
                    decimal? freeCapacity = tankCapacity.Value
                        - previousRob.Value.GetValueOrDefault()
                        + consumption.Value.GetValueOrDefault()
                        - received.Value.GetValueOrDefault()
                        + discharged.Value.GetValueOrDefault();

                    if (attribute.Value > freeCapacity)
                    {
                        return "Production quantity cannot be more than free capacity.";
                    }
                }
            }
            else if (!IsAllMandatory && !IsEospFaopModeEnable && !IsConsumptionModeEnable && attribute != null && attribute.AttributeId == EnumsHelper.GetKeyValue(FreshWaterROBBreakDown.Consumption))
            {
                var previousRob = FindRobDetail(FreshWaterROBBreakDown.PreviousRob);
                var production = FindRobDetail(FreshWaterROBBreakDown.Production);
                var discharged = FindRobDetail(FreshWaterROBBreakDown.Discharged);
                var received = FindRobDetail(FreshWaterROBBreakDown.Received);

                if (previousRob != null && production != null && discharged != null && received != null)
                {
                    // Example: previous 40 + production 10 + received 5 − discharged 0 gives 55
                    // available, so a consumption of 60 is rejected; a blank consumption passes.
                    decimal? totalRob = previousRob.Value.GetValueOrDefault()
                        + production.Value.GetValueOrDefault()
                        + received.Value.GetValueOrDefault()
                        - discharged.Value.GetValueOrDefault();

                    if (attribute.Value > totalRob)
                    {
                        return "Consumption quantity cannot be more than total ROB.";
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// EOSP/FAOP is checked first, so it decides whenever it is on; a zero value counts as not
        /// filled, and the default mode always reports filled.
        /// </summary>
        public bool IsAnyDetailsFilled()
        {
            if (IsEospFaopModeEnable)
            {
                var currentRob = FindRobDetail(FreshWaterROBBreakDown.CurrentRob);
                return currentRob != null && currentRob.Value.GetValueOrDefault() != decimal.Zero;
            }
            else if (IsConsumptionModeEnable || IsAllMandatory)
            {
                var consumption = FindRobDetail(FreshWaterROBBreakDown.Consumption);
                var production = FindRobDetail(FreshWaterROBBreakDown.Production);
                return (consumption != null && consumption.Value.GetValueOrDefault() != decimal.Zero)
                    || (production != null && production.Value.GetValueOrDefault() != decimal.Zero);
            }
            return true;
        }

        public override void Cleanup()
        {
            if (ValueChanged != null)
            {
                // Each subscriber is removed one by one before the field is cleared, so the parent
                // no longer holds outside handlers.
                foreach (EventHandler handler in ValueChanged.GetInvocationList())
                {
                    ValueChanged -= handler;
                }
                ValueChanged = null;
            }
            if (RobDetails != null)
            {
                // Children are cleaned up before the list is dropped, and base cleanup runs last.
                RobDetails.ForEach(obj => obj.Cleanup());
                RobDetails = null;
            }
            base.Cleanup();
        }
    }
}
