/*
 * Computes a fuel tank's remaining-on-board figures from twelve value getters supplied at
 * construction, reading each value through its delegate on every property access instead of
 * storing numbers. The nine consumption inputs are summed into ConsumptionQty, which is subtracted
 * from PreviousROB to give TotalROB, and TotalROB is then expressed as a percentage of
 * TankCapacity. GetValidationList returns deferred range checks over the same properties, each
 * giving either an ExternalMessages text or null. Cleanup drops all getters, after which every
 * input property reads as null.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data
{
    public class ExternalFuelRobDetails : ICleanup
    {
        /// <summary>
        /// Any of these getters may be null, and the matching property then reports no value; they
        /// are kept until Cleanup clears them.
        /// </summary>
        private Func<float?> _getTankCapacity;
        private Func<float?> _getPreviousROB;
        private Func<float?> _getSulphur;
        private Func<float?> _getMEConsumption;
        private Func<float?> _getDeBallast;
        private Func<float?> _getIGS;
        private Func<float?> _getTankCleaning;
        private Func<float?> _getBreakConsumption;
        private Func<float?> _getCargo;
        private Func<float?> _getBoiler;
        private Func<float?> _getDGConsumption;
        private Func<float?> _getOther;

        public float? TankCapacity {
            // The getter is invoked on every read, so the value follows whatever its source
            // currently holds; the other input properties below work the same way.
            get { return _getTankCapacity != null ? _getTankCapacity() : default(float?); }
        }

        public float? PreviousROB {
            get { return _getPreviousROB != null ? _getPreviousROB() : default(float?); }
        }
        public float? Sulphur {
            get { return _getSulphur != null ? _getSulphur() : default(float?); }
        }
        public float? MEConsumption {
            get { return _getMEConsumption != null ? _getMEConsumption() : default(float?); }
        }

        public float? DeBallast {
            get { return _getDeBallast != null ? _getDeBallast() : default(float?); }
        }
        public float? IGS {
            get { return _getIGS != null ? _getIGS() : default(float?); }
        }
        public float? TankCleaning {
            get { return _getTankCleaning != null ? _getTankCleaning() : default(float?); }
        }
        public float? BreakConsumption {
            get { return _getBreakConsumption != null ? _getBreakConsumption() : default(float?); }
        }
        public float? Cargo {
            get { return _getCargo != null ? _getCargo() : default(float?); }
        }
        public float? Boiler {
            get { return _getBoiler != null ? _getBoiler() : default(float?); }
        }
        public float? DGConsumption {
            get { return _getDGConsumption != null ? _getDGConsumption() : default(float?); }
        }
        public float? Other {
            get { return _getOther != null ? _getOther() : default(float?); }
        }

        //Consumption qty
        public float? ConsumptionQty {
            get {
                // Null only when all nine consumption inputs are null; otherwise missing ones
                // count as 0, e.g. MEConsumption 5 and Boiler 2 with the rest null gives 7.
                // Sulphur, TankCapacity and PreviousROB are not summed, and a getter can run twice
                // per read, once for the null test and once for the sum.
                return (MEConsumption == null && BreakConsumption == null && Cargo == null && Boiler == null && DGConsumption == null && Other == null && DeBallast == null && IGS == null && TankCleaning == null) ? (float?)null
                    : ((MEConsumption ?? 0) + (BreakConsumption ?? 0) + (Cargo ?? 0) + (Boiler ?? 0) + (DGConsumption ?? 0) + (Other ?? 0) + (DeBallast ?? 0) + (IGS ?? 0) + (TankCleaning ?? 0));
            }
        }

        //Total
        public float? TotalROB {
            // Both operands are coalesced, so this is never null: PreviousROB 100 and
            // ConsumptionQty 7 give 93, and with both missing it gives 0.
            get { return (PreviousROB ?? 0) - (ConsumptionQty ?? 0); }
        }

        public double? Percentage {
            get {
                // Because TotalROB is never null, the result is null only when TankCapacity is
                // null or 0, which also keeps the division defined; e.g. TotalROB 93 and capacity
                // 200 give 46.5. The arithmetic runs in float and is widened to double afterwards.
                return TotalROB != null && (TankCapacity ?? 0) != 0 ? ((TotalROB.Value * 100)) / TankCapacity.Value : default(double?);
            }
        }

        public ExternalFuelRobDetails(Func<float?> getTankCapacity, Func<float?> getPreviousROB, Func<float?> getSulphur, Func<float?> getMEConsumption,
            Func<float?> getDeBallast, Func<float?> getIGS, Func<float?> getTankCleaning, Func<float?> getBreakConsumption, Func<float?> getCargo,
            Func<float?> getBoiler, Func<float?> getDGConsumption, Func<float?> getOther) {
            // The getters are stored without being called; a null argument is read later as a
            // missing value.
            _getTankCapacity = getTankCapacity;
            _getPreviousROB = getPreviousROB;
            _getSulphur = getSulphur;
            _getMEConsumption = getMEConsumption;
            _getDeBallast = getDeBallast;
            _getIGS = getIGS;
            _getTankCleaning = getTankCleaning;
            _getBreakConsumption = getBreakConsumption;
            _getCargo = getCargo;
            _getBoiler = getBoiler;
            _getDGConsumption = getDGConsumption;
            _getOther = getOther;
        }

        /// <summary>
        /// Builds eleven checks that run only when invoked, so each sees the values current at that
        /// moment. Each returns null when acceptable, or a message with typeName in place of {0}. A
        /// value passes when it is null or between 0 and 1e20 inclusive, since lifted comparisons
        /// with null are false; TankCapacity and PreviousROB get no check of their own.
        /// </summary>
        public List<Func<string>> GetValidationList(string typeName)
        {
            return new List<Func<string>>
            {
                () => {
                    // Sulphur -1 takes the first branch and 2e20 the second, both formatting
                    // SulphurQtyNotValidMessage; 0 or null fails both comparisons and yields null.
                    return Sulphur < 0 && Sulphur != null ? string.Format(ExternalMessages.SulphurQtyNotValidMessage, typeName)
                        : Sulphur > 1e+20f ? string.Format(ExternalMessages.SulphurQtyNotValidMessage, typeName) : null;
                },
                () => {
                    return MEConsumption < 0 && MEConsumption != null ?  string.Format(ExternalMessages.MEConsumptionQtyNotValidMessage, typeName)
                        : MEConsumption > 1e+20f ?  string.Format(ExternalMessages.MEConsumptionQtyNotValidMessage, typeName) : null;
                },
                () => {
                    return Cargo < 0 && Cargo != null ? string.Format(ExternalMessages.CargoQtyNotValidMessage, typeName)
                        : Cargo > 1e+20f ? string.Format(ExternalMessages.CargoQtyNotValidMessage, typeName) : null;
                },
                () => {
                    return Boiler < 0 && Boiler != null ? string.Format(ExternalMessages.BoilerQtyNotValidMessage, typeName)
                        : Boiler > 1e+20f ? string.Format(ExternalMessages.BoilerQtyNotValidMessage, typeName) : null;
                },
                () => {
                    return DGConsumption < 0 && DGConsumption != null ? string.Format(ExternalMessages.DGConsumptionQtyNotValidMessage, typeName)
                        : DGConsumption > 1e+20f ? string.Format(ExternalMessages.DGConsumptionQtyNotValidMessage, typeName) : null;
                },
                () => {
                    return Other < 0 && Other != null ? string.Format(ExternalMessages.OtherQtyNotValidMessage, typeName)
                        : Other > 1e+20f ? string.Format(ExternalMessages.OtherQtyNotValidMessage, typeName) : null;
                },
                () => {
                    return DeBallast < 0 && DeBallast != null ? string.Format(ExternalMessages.DeBallastQtyNotValidMessage, typeName)
                        : DeBallast > 1e+20f ? string.Format(ExternalMessages.DeBallastQtyNotValidMessage, typeName) : null;
                },
                () => {
                    return IGS < 0 && IGS != null ? string.Format(ExternalMessages.IGSQtyNotValidMessage, typeName)
                        : IGS > 1e+20f ? string.Format(ExternalMessages.IGSQtyNotValidMessage, typeName) : null;
                },
                () => {
                    return TankCleaning < 0 && TankCleaning != null ? string.Format(ExternalMessages.TankCleaningQtyNotValidMessage, typeName)
                        : TankCleaning > 1e+20f ? string.Format(ExternalMessages.TankCleaningQtyNotValidMessage, typeName) : null;
                },
                () => {
                    // BreakConsumption reports through the total-consumption text, so its message
                    // reads the same as the one from the next check.
                    return BreakConsumption < 0 && BreakConsumption != null ? string.Format(ExternalMessages.TotalConsumptionQtyNotValidMessage, typeName)
                        : BreakConsumption > 1e+20f ? string.Format(ExternalMessages.TotalConsumptionQtyNotValidMessage, typeName) : null;
                },
                () => {
                    // Consumption above the previous figure is flagged only when both are present,
                    // e.g. PreviousROB 50 with ConsumptionQty 60; with PreviousROB null only the
                    // 1e20 bound on the sum applies.
                    return ConsumptionQty.HasValue && PreviousROB.HasValue && ConsumptionQty.GetValueOrDefault() > PreviousROB.GetValueOrDefault() ? string.Format(ExternalMessages.TotalConsumptionQtyNotValidMessage, typeName)
                        : ConsumptionQty > 1e+20f ? string.Format(ExternalMessages.TotalConsumptionQtyNotValidMessage, typeName) : null;
                },
            };
        }

        /// <summary>
        /// Releases the getters and whatever they capture; afterwards input properties and
        /// ConsumptionQty read null, TotalROB reads 0 and Percentage reads null, and checks already
        /// taken from GetValidationList keep running against these empty values.
        /// </summary>
        public void Cleanup() {
            _getTankCapacity = null;
            _getPreviousROB = null;
            _getSulphur = null;
            _getMEConsumption = null;
            _getDeBallast = null;
            _getIGS = null;
            _getTankCleaning = null;
            _getBreakConsumption = null;
            _getCargo = null;
            _getBoiler = null;
            _getDGConsumption = null;
            _getOther = null;
        }
    }
}
