/*
 * Two bindable view models for fuel statistics: FuelConsumptionStatistics holds an observable
 * collection of FuelConsumption entries, each a decimal Value with a Type label.
 */
using System;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class FuelConsumptionStatistics : BaseViewModel
    {
        #region Model Fields

        private SpecialisedObservableCollection<FuelConsumption> _consumptionDetails;

        #endregion Model Fields 

        #region Model Properties
        public SpecialisedObservableCollection<FuelConsumption> ConsumptionDetails { get { return _consumptionDetails; } set { Set(() => ConsumptionDetails, ref _consumptionDetails, value); } }


        #endregion Mode Properties
    }

    public class FuelConsumption : BaseViewModel
    {
        #region Model Fields

        private decimal _value;
        private string _type;

        #endregion Model Fields

        #region Model Properties

        public decimal Value { get { return _value; } set { Set(() => Value, ref _value, value); } }
        public string Type { get { return _type; } set { Set(() => Type, ref _type, value); } }

        /// <summary>
        /// True only for a positive Value, so 0 or a negative amount hides the label. It is
        /// computed on read, and the Value setter raises no separate change notification for it.
        /// </summary>
        public bool ShowLabel { get { return Value > 0; } }

        #endregion Model Properties

    }
}
