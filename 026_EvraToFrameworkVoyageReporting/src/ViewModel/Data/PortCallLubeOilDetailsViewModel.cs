/*
 * Backs a lube oil remaining-on-board breakdown for a port call. It wraps each attribute row in a
 * PortEventAttributeDetailViewModel, listens to the rows' edits and validation requests, and keeps
 * derived totals in step. Two constructor flags fix the mode for the object's lifetime. With
 * neither flag set, the TotalROB row is rebuilt from the start, loading, pumping, lost and
 * consumption rows and turned into a percentage of the base quantity. With the EOSP/FAOP flag,
 * TotalROB is checked against the stored tank capacity; with the consumption flag, TotalROB
 * becomes loading minus consumption. Row edits go through OnValueChanged and then out through
 * ValueChanged, and the two SetROBMismatchValue methods set IsRobMismatch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class PortCallLubeOilDetailsViewModel : BaseViewModel
    {
        #region Private Fields

        /// <summary>
        /// Type keys compared against a row's RobTypeId in CheckBunkerDetailNotExists; when null,
        /// SetROBMismatchValue flags any rise in ROB without consulting it.
        /// </summary>
        private List<string> _listOfFuel;
        private bool _isRobMismatch;
        private string _title;
        private decimal? _percentage;
        private List<PortEventAttributeDetailViewModel> _robDetails;

        #endregion

        #region Public Events

        /// <summary>
        /// Raised after an editable row changes, after the derived totals have been updated, so
        /// subscribers see consistent values.
        /// </summary>
        public event EventHandler ValueChanged;

        #endregion

        #region Public Properties

        public List<string> ListOfFuel
        {
            get => _listOfFuel;
            set => Set(() => ListOfFuel, ref _listOfFuel, value);
        }
        public bool IsRobMismatch
        {
            get => _isRobMismatch;
            set => Set(() => IsRobMismatch, ref _isRobMismatch, value);
        }
        /// <summary>
        /// Fixed in the constructor. When this flag and IsConsumptionModeEnable are both true, no
        /// branch of the constructor, OnValueChanged or OnValidateAttribute applies, and
        /// IsAnyDetailsFilled uses the EOSP/FAOP rule.
        /// </summary>
        public bool IsEospFaopModeEnable { get; private set; }
        public bool IsConsumptionModeEnable { get; private set; }
        /// <summary>
        /// Set only in EOSP/FAOP mode from the BaseQuantity row; it is the upper bound for TotalROB
        /// in OnValidateAttribute, and a null value turns that check off.
        /// </summary>
        public decimal? TankCapacity { get; private set; }
        public string Title
        {
            get => _title;
            set => Set(() => Title, ref _title, value);
        }


        public decimal? Percentage
        {
            get => _percentage;
            set
            {
                // FormattedPercentage is derived from this value, so its change notice is raised
                // only when Set reports a real change.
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
                    // For example, 60 gives "60.00%"; a null Percentage yields null rather than an
                    // empty string.
                    return Percentage.Value.ToString("0.00") + "%";
                }
                return null;
            }
        }

        
        public List<PortEventAttributeDetailViewModel> RobDetails
        {
            get => _robDetails;
            set => Set(() => RobDetails, ref _robDetails, value);
        }


        #endregion

        #region Constructors

        /// <summary>
        /// Derived values are computed on the raw model rows first, and the rows are wrapped
        /// afterwards; a null list leaves RobDetails null.
        /// </summary>
        public PortCallLubeOilDetailsViewModel(List<PortEventAttributeDetail> sortedListOfLubeOilDetails, INavigationContext context,bool isEospFaopModeEnable=false,bool isConsumptionModeEnable=false) : base(context)
        {
            IsEospFaopModeEnable = isEospFaopModeEnable;
            IsConsumptionModeEnable = isConsumptionModeEnable;
            if (sortedListOfLubeOilDetails != null)
            {
                if (isConsumptionModeEnable==false && isEospFaopModeEnable==false)
                {
                    // Default mode: TotalROB = StartROB + Loading + Pumping - Lost -
                    // TotalConsumption, with null values counted as zero.
                    int percentageMultiplier = 100;
                    var tankCapacityDetails = sortedListOfLubeOilDetails.FirstOrDefault(o => IsAttribute(o.AttributeId, LubOilROBBreakDown.BaseQuantity));
                    var pumpingDetails = sortedListOfLubeOilDetails.FirstOrDefault(o => IsAttribute(o.AttributeId, LubOilROBBreakDown.Pumping));
                    var LostDetails = sortedListOfLubeOilDetails.FirstOrDefault(o => IsAttribute(o.AttributeId, LubOilROBBreakDown.Lost));
                    var balanceOnboardDetails = sortedListOfLubeOilDetails.FirstOrDefault(o => IsAttribute(o.AttributeId, LubOilROBBreakDown.StartROB));
                    var productionDetails = sortedListOfLubeOilDetails.FirstOrDefault(o => IsAttribute(o.AttributeId, LubOilROBBreakDown.Loading));
                    var TotalOnBoardDetails = sortedListOfLubeOilDetails.FirstOrDefault(o => IsAttribute(o.AttributeId, LubOilROBBreakDown.TotalROB));
                    var consuptionDetails = sortedListOfLubeOilDetails.FirstOrDefault(o => IsAttribute(o.AttributeId, LubOilROBBreakDown.TotalConsumption));
                    // All six rows must be present. For example, 500 + 200 + 0 - 10 - 90 gives
                    // 600; a result of -50 is clamped to 0.
                    if (balanceOnboardDetails !=null && TotalOnBoardDetails !=null && productionDetails!=null && consuptionDetails!=null && LostDetails!=null && pumpingDetails!=null)
                    {
                        var totalOnBoard = balanceOnboardDetails.Value.GetValueOrDefault() + productionDetails.Value.GetValueOrDefault() + pumpingDetails.Value.GetValueOrDefault() - LostDetails.Value.GetValueOrDefault() - consuptionDetails.Value.GetValueOrDefault();
                        // This writes into the model row before any wrapper or handler exists, so
                        // no ValueChanged is raised here.
                        TotalOnBoardDetails.Value = totalOnBoard < 0 ? 0 : totalOnBoard;
                    }
                    if (tankCapacityDetails != null && TotalOnBoardDetails!=null)
                    {
                        // A zero base quantity gives a null percentage instead of a division
                        // error. For example, a TotalROB of 600 and a base of 1000 give 60. A null
                        // base also gives null through lifted arithmetic.
                        Percentage = tankCapacityDetails.Value == 0 ? null : (TotalOnBoardDetails.Value * percentageMultiplier) / tankCapacityDetails.Value;
                    }
                   
                }else if(isEospFaopModeEnable == true && isConsumptionModeEnable==false)
                {
                    // EOSP/FAOP mode only records the base quantity as the capacity limit for
                    // validation.
                    var tankCapacity = sortedListOfLubeOilDetails.FirstOrDefault(o => IsAttribute(o.AttributeId, LubOilROBBreakDown.BaseQuantity));
                    if (tankCapacity != null)
                    {
                        TankCapacity = tankCapacity.Value;
                    }
                }
                // Wrapping and subscription run in every mode, so every row reports edits and asks
                // this object for its validation text.
                RobDetails = sortedListOfLubeOilDetails.Select(obj => new PortEventAttributeDetailViewModel(obj, context)).ToList();
                RobDetails.ForEach(obj =>
                {
                    obj.ValueChanged += OnValueChanged;
                    obj.ValidateAttribute += OnValidateAttribute;
                });
            }
        }
        /// <summary>
        /// Matches a row by comparing its AttributeId with the key string of the breakdown enum
        /// value.
        /// </summary>
        private bool IsAttribute(string source, LubOilROBBreakDown breakdownType)
        {
            return (source == breakdownType.GetKeyValue());
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Handles an edit in any row. Read-only senders, and senders that are not
        /// PortEventAttributeDetailViewModel, are ignored entirely, including the outward
        /// ValueChanged.
        /// </summary>
        private void OnValueChanged(object sender,EventArgs e)
        {
            int percentageMultiplier = 100;
            PortEventAttributeDetailViewModel currentAttribute = sender as PortEventAttributeDetailViewModel;
            if (IsEospFaopModeEnable == false && IsConsumptionModeEnable == false && currentAttribute!=null && currentAttribute.IsReadOnly==false) 
            {
                var tankCapacityDetails = RobDetails.FirstOrDefault(obj => obj.AttributeId == LubOilROBBreakDown.BaseQuantity.GetKeyValue());
                var balanceOnboardDetails = RobDetails.FirstOrDefault(obj => obj.AttributeId == LubOilROBBreakDown.StartROB.GetKeyValue());
                var TotalOnBoardDetails = RobDetails.FirstOrDefault(obj => obj.AttributeId == LubOilROBBreakDown.TotalROB.GetKeyValue());
                var productionDetails = RobDetails.FirstOrDefault(obj => obj.AttributeId == LubOilROBBreakDown.Loading.GetKeyValue());
                var consuptionDetails = RobDetails.FirstOrDefault(obj => obj.AttributeId == LubOilROBBreakDown.TotalConsumption.GetKeyValue());
                var LostDetails = RobDetails.FirstOrDefault(obj => obj.AttributeId == LubOilROBBreakDown.Lost.GetKeyValue());
                var pumpingDetails = RobDetails.FirstOrDefault(obj => obj.AttributeId == LubOilROBBreakDown.Pumping.GetKeyValue());
                // Unlike the constructor, this recalculation needs the BaseQuantity row too,
                // because TotalROB and Percentage are updated together.
                if (tankCapacityDetails != null && balanceOnboardDetails != null && TotalOnBoardDetails != null && productionDetails != null && consuptionDetails != null && LostDetails != null && pumpingDetails != null)
                {
                    var totalOnBoard = balanceOnboardDetails.Value.GetValueOrDefault() + productionDetails.Value.GetValueOrDefault() + pumpingDetails.Value.GetValueOrDefault() - LostDetails.Value.GetValueOrDefault() - consuptionDetails.Value.GetValueOrDefault();
                    TotalOnBoardDetails.Value = totalOnBoard < 0 ? 0 : totalOnBoard;
                    Percentage = tankCapacityDetails.Value == 0 ? null : (TotalOnBoardDetails.Value * percentageMultiplier) / tankCapacityDetails.Value;
                }

                // Each of Loading and TotalConsumption validates against the other's value, so
                // editing one re-runs the other's validation to clear or raise its error.
                if(productionDetails!=null && productionDetails.AttributeId==currentAttribute.AttributeId && consuptionDetails!=null)
                {
                    consuptionDetails.UpdateValidation();
                }else if(consuptionDetails!=null && consuptionDetails.AttributeId==currentAttribute.AttributeId && productionDetails!=null)
                {
                    productionDetails.UpdateValidation();
                }
            }else if(IsEospFaopModeEnable == false && IsConsumptionModeEnable==true && currentAttribute!=null && currentAttribute.IsReadOnly == false)
            {
                var totalOnBoardDetails = RobDetails.FirstOrDefault(obj => obj.AttributeId == LubOilROBBreakDown.TotalROB.GetKeyValue());
                var productionDetails = RobDetails.FirstOrDefault(obj => obj.AttributeId == LubOilROBBreakDown.Loading.GetKeyValue());
                var consumptionDetails = RobDetails.FirstOrDefault(obj => obj.AttributeId == LubOilROBBreakDown.TotalConsumption.GetKeyValue());
                if (totalOnBoardDetails!=null && productionDetails!=null && consumptionDetails!=null)
                {
                    // Consumption mode has no start, pumping or loss terms and no clamp. For
                    // example, loading 50 and consumption 20 give 30, and 20 - 50 gives -30.
                    totalOnBoardDetails.Value = (productionDetails.Value??0)-(consumptionDetails.Value??0);
                }
                
            }
            // Forwarding does not depend on the mode, so EOSP/FAOP edits still notify subscribers.
            if (currentAttribute!=null && currentAttribute.IsReadOnly==false && ValueChanged!=null)
            {
                ValueChanged(this, EventArgs.Empty);
            }            
        }

        /// <summary>
        /// Compares the PreviousRob row (keyed by a consumption-category attribute) with the
        /// TotalROB row. IsRobMismatch is left unchanged when there is no previous row.
        /// </summary>
        public void SetROBMismatchValue()
        {
            var previousRob = RobDetails!=null ? RobDetails.FirstOrDefault(x => x.AttributeId == ConsumptionCategoryAttribute.PreviousRob.GetKeyValue()) : null;
            var currentRob = RobDetails != null ? RobDetails.FirstOrDefault(x => x.AttributeId == LubOilROBBreakDown.TotalROB.GetKeyValue()) : null;
           if(previousRob != null)
            {
                // A mismatch means current ROB exceeds previous ROB with no matching entry in
                // ListOfFuel. For example, previous 100 and current 120 with ListOfFuel null gives
                // true; if ListOfFuel holds the row's type, it gives false.
                IsRobMismatch = (currentRob != null && (ListOfFuel==null || CheckBunkerDetailNotExists(currentRob.RobTypeId)))?  previousRob != null && currentRob != null && currentRob.Value.GetValueOrDefault() > previousRob.Value.GetValueOrDefault() : false;
            }
        }

        /// <summary>
        /// Returns false when ListOfFuel has the type directly or through the vessel lube oil
        /// mapping below. It expects ListOfFuel to be non-null, which the caller ensures by
        /// short-circuiting on null.
        /// </summary>
        private bool CheckBunkerDetailNotExists(string robTypeId)
        {
            if (ListOfFuel.Any(x => x == robTypeId))
            {
                return false;
            }
            else
            {
                // The four known lube oil types are also looked up under their matching
                // VesselLubOilType key, because ListOfFuel may hold either form.
                if (robTypeId == LubOilType.Cylinder.GetKeyValue())
                {
                    return !ListOfFuel.Any(x => x == VesselLubOilType.Cylinder.GetKeyValue());
                }
                else if (robTypeId == LubOilType.System.GetKeyValue())
                {
                    return !ListOfFuel.Any(x => x == VesselLubOilType.System.GetKeyValue());
                }
                else if (robTypeId == LubOilType.Crosshead.GetKeyValue())
                {
                    return !ListOfFuel.Any(x => x == VesselLubOilType.Crosshead.GetKeyValue());
                }
                else if (robTypeId == LubOilType.Turbo.GetKeyValue())
                {
                    return !ListOfFuel.Any(x => x == VesselLubOilType.Turbo.GetKeyValue());
                }
                else
                {
                    // Any other type has no alternate key, so it counts as absent.
                    return true;
                }
            }           
        }

        /// <summary>
        /// Returns the error text for a row, or null when the row is valid. Which checks run
        /// depends on the mode and on the row's AttributeId.
        /// </summary>
        private string OnValidateAttribute(PortEventAttributeDetailViewModel attribute)
        {
            // In EOSP/FAOP mode only the TotalROB row is checked: it must be filled in and must
            // not exceed TankCapacity.
            if (IsEospFaopModeEnable == true && IsConsumptionModeEnable == false && attribute!=null && attribute.AttributeId== LubOilROBBreakDown.TotalROB.GetKeyValue())
            {
                if(attribute.Value == null)
                {
                    return "Current rob cannot be blank";
                }
                else if(TankCapacity != null && attribute.Value > TankCapacity)
                {
                    return $"Total ROB cannot be greater than tank capacity {TankCapacity}";
                }
            }else if(IsEospFaopModeEnable == false && IsConsumptionModeEnable == true && attribute != null)
            {
                // In consumption mode this limit applies to every row, not only to
                // TotalConsumption.
                if(attribute.Value!=null && attribute.Value > 9999.99m)
                {
                    return $"Total consumption cannot be greater than {9999.99m}";
                }
            }else if (IsEospFaopModeEnable == false && IsConsumptionModeEnable == false && attribute != null && attribute.AttributeId == LubOilROBBreakDown.Loading.GetKeyValue())
            {
                var tankCapacityDetails = RobDetails.FirstOrDefault(obj => obj.AttributeId == LubOilROBBreakDown.BaseQuantity.GetKeyValue());
                var balanceOnboardDetails = RobDetails.FirstOrDefault(obj => obj.AttributeId == LubOilROBBreakDown.StartROB.GetKeyValue());
                var consuptionDetails = RobDetails.FirstOrDefault(obj => obj.AttributeId == LubOilROBBreakDown.TotalConsumption.GetKeyValue());
                var LostDetails = RobDetails.FirstOrDefault(obj => obj.AttributeId == LubOilROBBreakDown.Lost.GetKeyValue());
                var pumpingDetails = RobDetails.FirstOrDefault(obj => obj.AttributeId == LubOilROBBreakDown.Pumping.GetKeyValue());
                if (tankCapacityDetails != null && balanceOnboardDetails != null && consuptionDetails != null && LostDetails != null && pumpingDetails != null)
                {

                    // The free quantity is the largest Loading that keeps the computed TotalROB
                    // within the base quantity: base - start + consumption - pumping + lost. For
                    // example, 1000 - 500 + 90 - 0 + 10 = 600, so a Loading of 700 is rejected.
                    var totatQuantity = (tankCapacityDetails.Value - balanceOnboardDetails.Value.GetValueOrDefault()) + consuptionDetails.Value.GetValueOrDefault() - pumpingDetails.Value.GetValueOrDefault();
                    var freeQuantity = totatQuantity + LostDetails.Value.GetValueOrDefault();

                    // A null Loading or a null base quantity (which makes freeQuantity null) skips
                    // the check.
                    if (attribute.Value > freeQuantity && attribute.Value!=null && freeQuantity!=null)
                    {
                        return "Production quantity cannot be more than free capacity.";
                    }
                }
            }
            else if (IsEospFaopModeEnable == false && IsConsumptionModeEnable == false && attribute != null && attribute.AttributeId == LubOilROBBreakDown.TotalConsumption.GetKeyValue())
            {
                var balanceOnboardDetails = RobDetails.FirstOrDefault(obj => obj.AttributeId == LubOilROBBreakDown.StartROB.GetKeyValue());
                var productionDetails = RobDetails.FirstOrDefault(obj => obj.AttributeId == LubOilROBBreakDown.Loading.GetKeyValue());
                var LostDetails = RobDetails.FirstOrDefault(obj => obj.AttributeId == LubOilROBBreakDown.Lost.GetKeyValue());
                var pumpingDetails = RobDetails.FirstOrDefault(obj => obj.AttributeId == LubOilROBBreakDown.Pumping.GetKeyValue());


                if (balanceOnboardDetails != null && productionDetails != null && LostDetails != null && pumpingDetails != null)
                {
                    // Consumption may not push the computed TotalROB below zero. For example, 500
                    // + 200 + 0 - 10 = 690, so a consumption of 700 is rejected.
                    decimal? TotalROB = balanceOnboardDetails.Value.GetValueOrDefault() + productionDetails.Value.GetValueOrDefault() + pumpingDetails.Value.GetValueOrDefault() - LostDetails.Value.GetValueOrDefault();

                    if (attribute.Value> TotalROB && attribute.Value!=null && TotalROB != null)
                    {
                        return "Consumption quantity cannot be more than total ROB.";
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Compares reported activity values instead of the rows: mismatch when the PowerFaop value
        /// is greater than the EospFaop value for the same ROB type.
        /// </summary>
        internal void SetROBMismatchValue(List<VoyageActivityReport> eospFaopDetails)
        {
            // The ROB type is taken from the first row only; with no rows or a blank type,
            // IsRobMismatch is left unchanged.
            var bunkerType = RobDetails != null && RobDetails.Any() ? RobDetails.FirstOrDefault().RobTypeId : null;
            if (!string.IsNullOrWhiteSpace(bunkerType))
            {
                var dservedROB = eospFaopDetails != null ? eospFaopDetails.FirstOrDefault(x => x.SrvROBTypeId == bunkerType && x.SrvPpfId == PortEventType.EospFaop.GetKeyValue()) : null;
                var powerFaopDetail = eospFaopDetails != null ? eospFaopDetails.FirstOrDefault(x => x.SrvROBTypeId == bunkerType && x.SrvPpfId == PortEventType.PowerFaop.GetKeyValue()) : null;

                // If either report is missing, the result is false. For example, PowerFaop 80
                // against EospFaop 75 gives true.
                IsRobMismatch = dservedROB != null && powerFaopDetail!=null ? powerFaopDetail.SrvPpeValue.GetValueOrDefault() > dservedROB.SrvPpeValue.GetValueOrDefault() : false;
            }
        }
        /// <summary>
        /// The EOSP/FAOP rule takes precedence: TotalROB must be non-zero (null counts as zero). In
        /// consumption mode TotalConsumption must be non-zero, and any other case counts as filled.
        /// </summary>
        public bool IsAnyDetailsFilled()
        {
            if (IsEospFaopModeEnable == true)
            {
                var totalRob = RobDetails.FirstOrDefault(obj => obj.AttributeId == LubOilROBBreakDown.TotalROB.GetKeyValue());
                return totalRob == null ? false : totalRob.Value.GetValueOrDefault() != 0;
            }
            if(IsConsumptionModeEnable == true)
            {
                var totalConsumption = RobDetails.FirstOrDefault(obj => obj.AttributeId == LubOilROBBreakDown.TotalConsumption.GetKeyValue());
                if (totalConsumption != null)
                {
                    return totalConsumption.Value.GetValueOrDefault() != 0;
                }
            }
            // Reached in default mode, or in consumption mode when there is no TotalConsumption
            // row.
            return true;
        }
        public bool IsRobSurveyDetailsFilled()
        {
            // True only when some editable row holds a non-zero value; non-zero read-only rows
            // alone do not count.
            return RobDetails!=null && RobDetails.Any(x => x.Value.GetValueOrDefault() != 0) && RobDetails.Where(y => y.IsReadOnly == false).Any(x => x.Value.GetValueOrDefault() != 0);
        }
        #endregion

        /// <summary>
        ///     Unsubscribe from any messages
        /// </summary>
        public override void Cleanup()
        {

            if (ValueChanged != null)
            {
                // Removes every subscriber one by one, then clears the field, so no outside
                // handler keeps this object reachable.
                foreach (EventHandler handler in ValueChanged.GetInvocationList())
                {
                    ValueChanged -= handler;
                }
                ValueChanged = null;
            }
            if (RobDetails != null)
            {
                // Each row is cleaned up before the list is dropped; after this, methods that read
                // RobDetails find it null.
                RobDetails.ForEach(obj => obj.Cleanup());
                RobDetails = null;
            }

            base.Cleanup();
        }
    }
}
