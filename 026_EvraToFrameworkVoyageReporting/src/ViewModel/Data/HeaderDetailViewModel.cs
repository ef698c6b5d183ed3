/*
 * Holds the header fields for one port call view: the type's name, location, city, country and
 * charter ID, the charter and vessel names, the EOSP and last-updated dates, the trade and the
 * voyage number. Every property wraps its backing field in the base class's Set helper, so any
 * change notification the base class raises reaches bound controls. The class has no constructor,
 * validation or logic of its own; callers fill it by assigning properties.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class HeaderDetailViewModel : BaseViewModel
    {
        #region Private Member variables
        /// <summary>
        /// The backing fields start at language defaults until assigned: null for strings,
        /// DateTime.MinValue for dates and 0 for the voyage number.
        /// </summary>
        private string _typeName;
        private string _typeLocation;
        private string _typeCharterID;
        private string _typeCity;
        private string _typeCountry;
        private string _charterName;
        private string _vesselName;
        /// <summary>
        /// Non-nullable, so a header with no EOSP date assigned reports DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime _eospDate;
        private DateTime _lastUpdated;
        private string _trade;
        private int _shipVoyNo;
        #endregion

        #region Public properties
        public string TypeName
        {
            get
            {
                return _typeName;
            }
            set
            {
                // The lambda names the property that Set reports, and it refers to the property
                // itself, so a rename keeps both in step.
                Set(() => TypeName, ref _typeName, value);
            }
        }

        public string TypeLocation
        {
            get
            {
                return _typeLocation;
            }
            set
            {
                Set(() => TypeLocation, ref _typeLocation, value);
            }
        }

        /// <summary>
        /// The property spells Id while its backing field spells ID; bindings must use the property
        /// name TypeCharterId.
        /// </summary>
        public string TypeCharterId
        {
            get
            {
                return _typeCharterID;
            }
            set
            {
                Set(() => TypeCharterId, ref _typeCharterID, value);
            }
        }

        public string TypeCity
        {
            get
            {
                return _typeCity;
            }
            set
            {
                Set(() => TypeCity, ref _typeCity, value);
            }
        }

        public string TypeCountry
        {
            get
            {
                return _typeCountry;
            }
            set
            {
                Set(() => TypeCountry, ref _typeCountry, value);
            }
        }

        public string CharterName
        {
            get
            {
                return _charterName;
            }
            set
            {
                Set(() => CharterName, ref _charterName, value);
            }
        }

        public string VesselName
        {
            get
            {
                return _vesselName;
            }
            set
            {
                Set(() => VesselName, ref _vesselName, value);
            }
        }

        public DateTime EOSPDate
        {
            get
            {
                return _eospDate;
            }
            set
            {
                Set(() => EOSPDate, ref _eospDate, value);
            }
        }

        public DateTime LastUpdated
        {
            get
            {
                return _lastUpdated;
            }
            set
            {
                Set(() => LastUpdated, ref _lastUpdated, value);
            }
        }
        public string Trade
        {
            get
            {
                return _trade;
            }
            set
            {
                Set(() => Trade, ref _trade, value);
            }
        }
        /// <summary>
        /// Stored as an int, unlike the other identifying values here, which are strings.
        /// </summary>
        public int ShipVoyNo
        {
            get
            {
                return _shipVoyNo;
            }
            set
            {
                Set(() => ShipVoyNo, ref _shipVoyNo, value);
            }
        }
        #endregion
    }
}
