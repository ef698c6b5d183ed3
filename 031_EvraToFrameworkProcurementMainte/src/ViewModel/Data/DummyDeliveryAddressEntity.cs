/*
 * Holds one delivery address as bindable values in its own fields: address, town, state, country
 * and an IsDefault flag. Each setter passes its backing field by reference to BaseViewModel's Set
 * with a lambda naming the property. IsDefault is stored per instance only. Nothing here clears
 * the flag on other addresses, so keeping a single default across a list is left to whoever owns
 * the list.
 */
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    /// <summary>
    /// It is a prototype model class and will be deleted in final.
    /// </summary>
    #pragma warning disable S1133 // This is the prototype dummy class which will be deleted in final.
    public class DummyDeliveryAddressEntity : BaseViewModel
    {
        #region Fields

        private string _address;
        private string _town;
        private string _state;
        private string _country;
        /// <summary>
        /// Starts false, so a new address is not the default until it is set.
        /// </summary>
        private bool _isDefault;
        #endregion

        #region Properties
        public string Address
        {
            get { return _address; }
            set
            {
                Set(() => Address, ref _address, value);
            }
        }

        public string Town
        {
            get { return _town; }
            set
            {
                Set(() => Town, ref _town, value);
            }
        }

        public string State
        {
            get { return _state; }
            set
            {
                Set(() => State, ref _state, value);
            }
        }

        public string Country
        {
            get { return _country; }
            set
            {
                Set(() => Country, ref _country, value);
            }
        }


        public bool IsDefault
        {
            get { return _isDefault; }

            set
            {
                Set(() => IsDefault, ref _isDefault, value);
            }
        }

        #endregion
    }
    #pragma warning restore S1133 // This is the prototype dummy class which will be deleted in final.
}
