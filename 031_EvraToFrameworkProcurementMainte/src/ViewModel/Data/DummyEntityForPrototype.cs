/*
 * Carries a flat set of company details for screens to bind to. It holds an audit-style row (UTC
 * and local times, event, action, user and role), name and address, contact channels, location,
 * tax and ISO data, and two lookup collections of currencies and services. Each property stores
 * into its own backing field through BaseViewModel's Set, with a lambda naming the property. No
 * property is computed from another, so paired values stay consistent only if whoever sets them
 * keeps them so. The Obsolete attribute makes each use of the type a compiler warning.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    /// <summary>
    /// It is a prototype model class and will be deleted in final.
    /// </summary>
    #pragma warning disable S101 // This is the prototype dummy class which will be deleted in final.
    [System.Obsolete("Delete this class after development of company maintainer")] 
    public class DummyEntityForPrototype:BaseViewModel
    {
        #region Fields

        /// <summary>
        /// The UTC and local times are stored independently; setting one never converts or updates
        /// the other.
        /// </summary>
        private DateTime _uTCDateTime;
        private DateTime _localDateTime;
        private string _events;
        private string _action;
        private string _userName;
        private string _userRole;
        private string _name;
        private string _title;
        private string _address;
        private string _town;
        private string _state;
        /// <summary>
        /// Ids and descriptions come in pairs here and for preferred communication; changing an Id
        /// leaves its description as it was, so both must be set together to stay matched.
        /// </summary>
        private string _countryId;
        private string _countryDescription;
        private string _postalCode;
        private string _preferredCommunicationId;
        private string _preferredCommunicationDescription;
        private string _email;
        private string _fax;
        private string _telephone;
        private string _mobile;
        private string _website;
        private string _locationCode;
        private bool _iSOAccredited;
        private string _taxReference;
        /// <summary>
        /// The collections start null because the constructor creates none; a binding to them sees
        /// nothing until a caller assigns one.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _mappedCurrencies;
        private SpecialisedObservableCollection<Lookup> _mappedServices;
        #endregion

        #region Constructors



        /// <summary>
        /// Leaves every field at its default: strings and collections null, the bool false and both
        /// times DateTime.MinValue.
        /// </summary>
        public DummyEntityForPrototype()
        {
            
        }
        #endregion

        #region Properties

        public DateTime UTCDateTime
        {
            get { return _uTCDateTime; }
            set
            {
                // The value is stored with whatever Kind it carries; a Local value assigned here
                // stays Local.
                Set(() => UTCDateTime, ref _uTCDateTime, value);
            }
        }

        public DateTime LocalDateTime
        {
            get { return _localDateTime; }
            set
            {
                Set(() => LocalDateTime, ref _localDateTime, value);
            }
        }

        public string Events
        {
            get { return _events; }
            set
            {
                Set(() => Events, ref _events, value);
            }
        }

        public string Action
        {
            get { return _action; }
            set
            {
                Set(() => Action, ref _action, value);
            }
        }

        public string UserName
        {
            get { return _userName; }
            set
            {
                Set(() => UserName, ref _userName, value);
            }
        }

        public string UserRole
        {
            get { return _userRole; }
            set
            {
                Set(() => UserRole, ref _userRole, value);
            }
        }


        public string Name
        {
            get { return _name; }
            set
            {
                Set(() => Name, ref _name, value);
            }
        }

        public string Title
        {
            get { return _title; }
            set
            {
                Set(() => Title, ref _title, value);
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

        public string CountryId
        {
            get { return _countryId; }
            set
            {
                Set(() => CountryId, ref _countryId, value);
            }
        }

        public string CountryDescription
        {
            get { return _countryDescription; }
            set
            {
                Set(() => CountryDescription, ref _countryDescription, value);
            }
        }

        public string PostalCode
        {
            get { return _postalCode; }
            set
            {
                Set(() => PostalCode, ref _postalCode, value);
            }
        }

        public string PreferredCommunicationId
        {
            get { return _preferredCommunicationId; }
            set
            {
                Set(() => PreferredCommunicationId, ref _preferredCommunicationId, value);
            }
        }

        public string PreferredCommunicationDescription
        {
            get { return _preferredCommunicationDescription; }
            set
            {
                Set(() => PreferredCommunicationDescription, ref _preferredCommunicationDescription, value);
            }
        }

        /// <summary>
        /// Email, Fax, Telephone, Mobile and Website are separate strings; nothing here checks that
        /// the channel named by PreferredCommunicationId actually has a value.
        /// </summary>
        public string Email
        {
            get { return _email; }
            set
            {
                Set(() => Email, ref _email, value);
            }
        }

        public string Fax
        {
            get { return _fax; }
            set
            {
                Set(() => Fax, ref _fax, value);
            }
        }

        public string Telephone
        {
            get { return _telephone; }
            set
            {
                Set(() => Telephone, ref _telephone, value);
            }
        }

        public string Mobile
        {
            get { return _mobile; }
            set
            {
                Set(() => Mobile, ref _mobile, value);
            }
        }

        public string Website
        {
            get { return _website; }
            set
            {
                Set(() => Website, ref _website, value);
            }
        }

        /// <summary>
        /// LocationCode is independent of the address fields; changing the town or country leaves
        /// it as it was.
        /// </summary>
        public string LocationCode
        {
            get { return _locationCode; }
            set
            {
                Set(() => LocationCode, ref _locationCode, value);
            }
        }

        public bool ISOAccredited
        {
            get { return _iSOAccredited; }
            set
            {
                Set(() => ISOAccredited, ref _iSOAccredited, value);
            }
        }

        public string TaxReference
        {
            get { return _taxReference; }
            // TaxReference is a free string with no format check here.
            set { Set(() => TaxReference, ref _taxReference, value); }
        }

       public SpecialisedObservableCollection<Lookup> MappedCurrencies
        {
            get { return _mappedCurrencies; }
            // Set replaces the whole collection reference; adding or removing items does not pass
            // through this setter, so this property raises no notification for item changes, which
            // come only from the collection itself.
            set { Set(() => MappedCurrencies, ref _mappedCurrencies, value); }
        }

        public SpecialisedObservableCollection<Lookup> MappedServices
        {
            get { return _mappedServices; }
            // The same replace-only rule applies as for MappedCurrencies; both collections hold
            // Lookup items, and both can be the same instance if a caller assigns one to both.
            set { Set(() => MappedServices, ref _mappedServices, value); }
        }
        #endregion
    }
    #pragma warning restore S101 // This is the prototype dummy class which will be deleted in final.
}
