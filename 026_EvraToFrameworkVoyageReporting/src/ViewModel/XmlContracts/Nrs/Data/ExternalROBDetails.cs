/*
 * Exposes the tank quantities behind one remaining-on-board figure, each read through a delegate
 * every time it is accessed, so results follow the source at that moment. Percentage and two range
 * checks combine these values, and GetValidationList wraps the checks as deferred functions that
 * return an error message or null. After Cleanup every quantity reads as null, Percentage is null
 * and both checks return null.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data
{
    public class ExternalROBDetails : ICleanup
    {
        #region Data Members
        #region bool
        /// <summary>
        /// Changes only the wording of the production error, not the rule.
        /// </summary>
        private readonly bool _isSuppliedQty;
        #endregion
        #region Func
        private Func<decimal?> _getTankCapacity;
        private Func<decimal?> _getPreviousROB;
        private Func<decimal?> _getProductionQty;
        private Func<decimal?> _getConsumptionQty;
        private Func<decimal?> _getROB;
        #endregion
        #endregion

        #region Properties
        /// <summary>
        /// With ROB 50 and capacity 200 this gives 25; a missing or zero capacity gives null, which
        /// never compares as greater than 100 in the checks.
        /// </summary>
        public double? Percentage => ROB.HasValue && TankCapacity.GetValueOrDefault() != 0 ? (double?)((ROB.Value * 100) / TankCapacity.Value) : null;

        public decimal? TankCapacity => _getTankCapacity == null ? null : _getTankCapacity();

        public decimal? PreviousROB => _getPreviousROB == null ? null : _getPreviousROB();

        public decimal? ProductionQty => _getProductionQty == null ? null : _getProductionQty();

        public decimal? ConsumptionQty => _getConsumptionQty == null ? null : _getConsumptionQty();

        public decimal? ROB => _getROB != null ? _getROB() : null;
        #endregion

        public ExternalROBDetails(Func<decimal?> getTankCapacity, Func<decimal?> getPreviousROB, Func<decimal?> getProductionQty, Func<decimal?> getConsumptionQty, Func<decimal?> getROB, bool isSuppliedQty = false)
        {
            _getTankCapacity = getTankCapacity;
            _getPreviousROB = getPreviousROB;
            
            _getProductionQty = getProductionQty;
            _getConsumptionQty = getConsumptionQty;
            _getROB = getROB;

            _isSuppliedQty = isSuppliedQty;
        }

        #region Support Methods
        public List<Func<string>> GetValidationList(string typeName)
        {
            // Each lambda reads the quantities when it is invoked, not when the list is built.
            return new List<Func<string>>()
            {
                () => CheckConsumptionQty(typeName),
                () => CheckProductionQty(typeName),
            };
        }

        private string CheckConsumptionQty(string typeName)
        {
            // Consumption may not exceed what was available: with previous 100 and production 20,
            // anything above 120 fails, and a missing previous or production value counts as 0.
            if (ConsumptionQty != null && (ConsumptionQty < 0 || ConsumptionQty > 100000000000000000000m || ConsumptionQty > PreviousROB.GetValueOrDefault() + ProductionQty.GetValueOrDefault() || Percentage > 100))
            {
                return $"{typeName} Consumption qty. is not valid.";
            }
            return null;
        }

        private string CheckProductionQty(string typeName)
        {
            // Production may not exceed the free space: with capacity 500, previous 300 and
            // consumption 50 the limit is 250, and missing values count as 0.
            if (ProductionQty != null && (ProductionQty < 0 || ProductionQty > 100000000000000000000m || ProductionQty > (TankCapacity.GetValueOrDefault() - PreviousROB.GetValueOrDefault() + ConsumptionQty.GetValueOrDefault()) || Percentage > 100))
            {
                return _isSuppliedQty ? $"{typeName} Supplied qty. is not valid." : $"{typeName} Production qty. is not valid.";
            }
            return null;
        }
        #endregion

        public void Cleanup()
        {
            _getConsumptionQty = null;
            _getPreviousROB = null;
            _getProductionQty = null;
            _getROB = null;
            _getTankCapacity = null;
        }
    }
}
