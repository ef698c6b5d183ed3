/*
 * Holds one editable address entry for binding. Each of its seven properties assigns through the
 * base Set helper, so views see every change. The class adds no validation or derived values.
 */
using GalaSoft.MvvmLight;
using CrewViewModel = EvraTo.Framework.Common.ViewModel;
namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class DummyAddressEntity : CrewViewModel.BaseViewModel
    {
        private string _address;
        private string _city;
        private string _region;
        private string _postCode;
        private string _country;
        /// <summary>
        /// Display text kept beside the Country code. The two are set independently, and changing
        /// one does not update the other.
        /// </summary>
        private string _countryDescription;
        /// <summary>
        /// Per-entry primary flag, false until assigned.
        /// </summary>
        private bool _primary;



        public string Address
        {
            get { return this._address; }
            set { Set(() => this.Address, ref this._address, value); }
        }
        public string City
        {
            get { return this._city; }
            set { Set(() => this.City, ref this._city, value); }
        }
        public string Region
        {
            get { return this._region; }
            set { Set(() => this.Region, ref this._region, value); }
        }
        public string PostCode
        {
            get { return this._postCode; }
            set { Set(() => this.PostCode, ref this._postCode, value); }
        }
        public string Country
        {
            get { return this._country; }
            set { Set(() => this.Country, ref this._country, value); }
        }
        public string CountryDescription
        {
            get { return this._countryDescription; }
            set { Set(() => this.CountryDescription, ref this._countryDescription, value); }
        }
        public bool Primary
        {
            get { return this._primary; }
            set { Set(() => this.Primary, ref this._primary, value); }
        }
    }
}
