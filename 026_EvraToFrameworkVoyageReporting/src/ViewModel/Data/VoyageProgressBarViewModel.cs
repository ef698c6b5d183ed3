/*
 * Prepares the display data for a voyage progress bar: the two port ends with their names, country
 * codes, event dates and event labels, the total and sailed distances, the last position, a vessel
 * type icon and any bad weather entries. The constructor sets the icon and the weather list from
 * its arguments. All other values are left for callers to assign through Set-wrapped properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Enumeration;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    /// <summary>
    /// View Model for Voyage Progress Bar Control
    /// </summary>
    public class VoyageProgressBarViewModel : BaseViewModel
    {
        #region Private Constants
        /// <summary>
        /// These labels are the default event types for the two ends of the bar: FAOP at the
        /// departure port and EOSP at the arrival port.
        /// </summary>
        private const string EOSP = "EOSP";
        private const string FAOP = "FAOP";
        #endregion

        #region Private Member variables
        private string _fromPortName;
        private string _fromPortCountryCode;
        private DateTime? _fromPortEventDate;
        private string _toPortName;
        private string _toPortCountryCode;
        private DateTime? _toPortEventDate;
        private decimal? _totalDistance;
        private decimal? _sailedDistance;
        private string _lastEventPosition;
        /// <summary>
        /// Starting values mean a bar that never gets event types assigned still shows FAOP and
        /// EOSP.
        /// </summary>
        private string _fromPortEventType = FAOP;
        private string _toPortEventType = EOSP;
        private string _vesselProfileTypeIcon;
        /// <summary>
        /// Holds view models built only from entries that have a break in passage or a bad weather
        /// alert; stays null when the constructor gets no entries.
        /// </summary>
        private List<VoyageActivityBadWeatherDetailViewModel> _badWeatherDetails;
        #endregion

        #region Public Properties

        /// <summary>
        /// Event Type
        /// </summary>
        public string FromPortEventType
        {
            get { return _fromPortEventType; }
            set
            {

                Set(() => FromPortEventType, ref _fromPortEventType, value);

            }
        }

        /// <summary>
        /// From Port Name
        /// </summary>
        public string FromPortName
        {
            get { return _fromPortName; }
            set
            {

                Set(() => FromPortName, ref _fromPortName, value);

            }
        }

        /// <summary>
        /// From Port Country Code
        /// </summary>
        public string FromPortCountryCode
        {
            get { return _fromPortCountryCode; }
            set
            {

                Set(() => FromPortCountryCode, ref _fromPortCountryCode, value);

            }
        }

        /// <summary>
        /// From Port Event Date
        /// </summary>
        public DateTime? FromPortEventDate
        {
            get { return _fromPortEventDate; }
            set
            {

                Set(() => FromPortEventDate, ref _fromPortEventDate, value);

            }
        }

        /// <summary>
        /// To Port Event Type
        /// </summary>
        public string ToPortEventType
        {
            get { return _toPortEventType; }
            set
            {

                Set(() => ToPortEventType, ref _toPortEventType, value);

            }
        }

        /// <summary>
        /// To Port Name
        /// </summary>
        public string ToPortName
        {
            get { return _toPortName; }
            set
            {

                Set(() => ToPortName, ref _toPortName, value);

            }
        }

        /// <summary>
        /// To Port Country Code
        /// </summary>
        public string ToPortCountryCode
        {
            get { return _toPortCountryCode; }
            set
            {

                Set(() => ToPortCountryCode, ref _toPortCountryCode, value);

            }

        }

        /// <summary>
        /// To Port Event Date
        /// </summary>
        public DateTime? ToPortEventDate
        {
            get { return _toPortEventDate; }
            set
            {

                Set(() => ToPortEventDate, ref _toPortEventDate, value);

            }

        }

        /// <summary>
        /// Total Event Distance
        /// </summary>
        public decimal? TotalDistance
        {
            get { return _totalDistance; }
            set
            {

                Set(() => TotalDistance, ref _totalDistance, value);

            }

        }

        /// <summary>
        /// Sailed Distance
        /// </summary>
        public decimal? SailedDistance
        {
            get { return _sailedDistance; }
            set
            {

                Set(() => SailedDistance, ref _sailedDistance, value);

            }
        }

        /// <summary>
        /// Last Reported Position
        /// </summary>
        public string LastEventPosition
        {
            get { return _lastEventPosition; }
            set
            {

                Set(() => LastEventPosition, ref _lastEventPosition, value);
            }
        }

        public string VesselProfileTypeIcon
        {
            get { return _vesselProfileTypeIcon; }
            set
            {
                Set(() => VesselProfileTypeIcon, ref _vesselProfileTypeIcon, value);
            }
        }

        /// <summary>
        /// VoyageActivity Bad Weather Details
        /// </summary>
        public List<VoyageActivityBadWeatherDetailViewModel> BadWeatherDetails
        {
            get { return _badWeatherDetails; }
            set
            {

                Set(() => BadWeatherDetails, ref _badWeatherDetails, value);
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="vesselProfileType">representing vessel profile type</param>
        /// <param name="weatherDetail">weather related information</param>
        public VoyageProgressBarViewModel(string vesselProfileType,
            List<VoyageActivityBadWeatherDetail> weatherDetail)
        {
            // A blank or null profile type shows the Undefined icon. Any other value is looked up
            // as a KeyValue, and the description of the matching enum member becomes the icon
            // value.
            VesselProfileTypeIcon = string.IsNullOrWhiteSpace(vesselProfileType) ? VesselProfileType.Undefined.GetDescription()
                                    : GetEnum<VesselProfileType>(vesselProfileType).GetDescription();

            // Null is kept for missing or empty input, but a non-empty list with no flagged
            // entries becomes an empty list, so readers must handle both.
            BadWeatherDetails = weatherDetail != null && weatherDetail.Any() ?
                weatherDetail.Where(obj => obj.IsBreakInPassage || obj.BadWeatherAlert)
                .Select(obj => new VoyageActivityBadWeatherDetailViewModel(obj, NavigationContext)).ToList() : null;
        }
        #endregion

        /// <summary>
        /// The helper maps the key value to an item name, which Enum.Parse then turns into the enum
        /// value. If the name returned is not a member of T, Enum.Parse throws, so an unknown
        /// profile type makes the constructor fail.
        /// </summary>
        private T GetEnum<T>(string id) where T : struct, IConvertible => (T)Enum.Parse(typeof(T), EnumsHelper.GetEnumItemFromKeyValue(typeof(T), id));

    }
}
