/*
 * Describes one travel booking and its passengers as bindable view models.
 * DummyEntityTravelDetails routes every property setter except ProviderType through the base
 * class's Set helper. It holds its passengers in a SpecialisedObservableCollection of
 * DummyEntityPassengerDetails, whose own properties are plain auto-properties. No constructor is
 * declared, so references such as PassengerDetails and BookingStatusList start as null and must be
 * assigned before use.
 */
using System;
using System.Resources;
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class DummyEntityTravelDetails : BaseViewModel
    {
        /// <summary>
        /// Backing fields for the Set-based properties below, one per property.
        /// </summary>
        private int _serialNumber;
        private string _vessel;
        private string _rank;
        private DateTime _joiningDate;
        private int _contractLength;
        private string _contractLengthUnit;
        private string _port;
        private DateTime _arrival;
        private DateTime _departure;
        /// <summary>
        /// A plain List: Set runs only when the whole list is replaced, so adding or removing items
        /// in place raises no collection-change notification.
        /// </summary>
        private List<Lookup> _bookingStatusList;
        private bool _isVTravelProvider;
        private string _name;
        private string _from;
        private string _to;
        private string _reservationId;
        private string _bookingReference;
        private string _etktNumber;
        private string _url;
        private string _flights;
        private string _hotelInstructions;
        /// <summary>
        /// Passengers for this booking; whoever assigns PassengerDetails creates the collection,
        /// and replacing it goes through Set.
        /// </summary>
        private SpecialisedObservableCollection<DummyEntityPassengerDetails> _passengerDetails;
        private string _providerType;

        public int SerialNumber
        {
            get { return _serialNumber; }
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }
        public string Vessel
        {
            get { return _vessel; }
            set { Set(() => Vessel, ref _vessel, value); }
        }
        public string Rank
        {
            get { return _rank; }
            set { Set(() => Rank, ref _rank, value); }
        }
        public DateTime JoiningDate
        {
            get { return _joiningDate; }
            set { Set(() => JoiningDate, ref _joiningDate, value); }
        }
        public int ContractLength
        {
            get { return _contractLength; }
            set { Set(() => ContractLength, ref _contractLength, value); }
        }
        public string ContractLengthUnit
        {
            get { return _contractLengthUnit; }
            set { Set(() => ContractLengthUnit, ref _contractLengthUnit, value); }
        }
        public string Port
        {
            get { return _port; }
            set { Set(() => Port, ref _port, value); }
        }
        /// <summary>
        /// Arrival and Departure are independent values: nothing here checks that one comes before
        /// the other, and when unset both equal DateTime.MinValue.
        /// </summary>
        public DateTime Arrival
        {
            get { return _arrival; }
            set { Set(() => Arrival, ref _arrival, value); }
        }
        public DateTime Departure
        {
            get { return _departure; }
            set { Set(() => Departure, ref _departure, value); }
        }
        public List<Lookup> BookingStatusList
        {
            get { return _bookingStatusList; }
            set { Set(() => BookingStatusList, ref _bookingStatusList, value); }
        }
        /// <summary>
        /// Bindings must use the property name exactly as spelled here, since the expression passed
        /// to Set names this property rather than its backing field.
        /// </summary>
        public bool IsVTRavelProvider
        {
            get { return _isVTravelProvider; }
            set { Set(() => IsVTRavelProvider, ref _isVTravelProvider, value); }
        }
        public string Name
        {
            get { return _name; }
            set { Set(() => Name, ref _name, value); }
        }
        public string From
        {
            get { return _from; }
            set { Set(() => From, ref _from, value); }
        }
        public string To
        {
            get { return _to; }
            set { Set(() => To, ref _to, value); }
        }
        public string ReservationId
        {
            get { return _reservationId; }
            set { Set(() => ReservationId, ref _reservationId, value); }
        }
        public string BookingReference
        {
            get { return _bookingReference; }
            set { Set(() => BookingReference, ref _bookingReference, value); }
        }
        public string ETKTNumber
        {
            get { return _etktNumber; }
            set { Set(() => ETKTNumber, ref _etktNumber, value); }
        }
        public string URL
        {
            get { return _url; }
            set { Set(() => URL, ref _url, value); }
        }
        public string Flights
        {
            get { return _flights; }
            set { Set(() => Flights, ref _flights, value); }
        }
        public string HotelInstructions
        {
            get { return _hotelInstructions; }
            set { Set(() => HotelInstructions, ref _hotelInstructions, value); }
        }
        public SpecialisedObservableCollection<DummyEntityPassengerDetails> PassengerDetails
        {
            get { return _passengerDetails; }
            set { Set(() => PassengerDetails, ref _passengerDetails, value); }
        }

        /// <summary>
        /// Unlike every other property in this class, this setter assigns the field directly
        /// instead of calling Set.
        /// </summary>
        public string ProviderType
        {
            get { return _providerType; }
            set { _providerType = value; }
        }
    }
    /// <summary>
    /// One passenger row inside PassengerDetails; its auto-properties hold plain strings and go
    /// through no Set helper.
    /// </summary>
    public class DummyEntityPassengerDetails : BaseViewModel
    {
        public string Name { get; set; }
        public string CrewType { get; set; }
        public string Rank { get; set; }
        public string NAT { get; set; }
    }
}
