/*
 * Holds one set of bank details (name, address, state, post code and country) as plain strings in
 * its own fields rather than in a wrapped entity. Each setter passes its backing field by
 * reference to BaseViewModel's Set together with a lambda naming the property, so storing the
 * value and notifying happen in one call. Nothing validates or links the fields, and a null in any
 * of them is kept as it is.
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
    #pragma warning disable S101 // This is the prototype dummy class which will be deleted in final.
    public class DummyBankDetails : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// All five fields start null, since no constructor assigns them.
        /// </summary>
        private string _name;
        private string _address;
        private string _state;
        private string _postCode;
        private string _country;
        #endregion

        #region Properties

        public string Name
        {
            get { return _name; }
            set
            {
                Set(() => Name, ref _name, value);
            }
        }

        public string Address
        {
            get { return _address; }
            set
            {
                Set(() => Address, ref _address, value);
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

        public string PostCode
        {
            get { return _postCode; }
            set
            {
                Set(() => PostCode, ref _postCode, value);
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
        #endregion
    }
    #pragma warning restore S101 // This is the prototype dummy class which will be deleted in final.
}
