using System.Linq.Expressions;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    /// <summary>
    /// Fuel consumed for one fuel type during a port call, split into on-berth and in-transit
    /// amounts.
    /// </summary>
    public class PortCallDetailFuelConsumptionViewModel : BaseViewModel
    {
      
        #region Fuel Type

        private string _fuelType;

        /// <summary>
        /// Sets and gets the FuelType property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public string FuelType
        {
            get { return _fuelType; }

            set { Set(() => FuelType, ref _fuelType, value); }
        }

        #endregion

        #region OnBerth

        private float? _onBerth;

        /// <summary>
        /// Sets and gets the OnBerth property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public float? OnBerth
        {
            get { return _onBerth; }

            set { Set(() => OnBerth, ref _onBerth, value); }
        }

        #endregion

        #region InTransit

        private float? _inTransit;

        /// <summary>
        /// Sets and gets the InTransit property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public float? InTransit
        {
            get { return _inTransit; }

            set { Set(() => InTransit, ref _inTransit, value); }
        }

        #endregion

        #region Total

        /// <summary>
        /// Stored independently; nothing here derives it from OnBerth and InTransit, so callers
        /// must keep it consistent.
        /// </summary>
        private float? _total;

        /// <summary>
        /// Sets and gets the Total property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public float? Total
        {
            get { return _total; }

            set { Set(() => Total, ref _total, value); }
        }

        #endregion
    }
}
