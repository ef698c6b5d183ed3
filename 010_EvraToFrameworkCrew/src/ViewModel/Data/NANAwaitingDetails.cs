/*
 * Holds one awaiting-record row whose constructor fills every field with fixed sample values. Each
 * of the four dates is set to DateTime.Today, the local date at midnight. All properties store
 * through Set, with lambdas naming each property.
 */
using System;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class NANAwaitingDetails : BaseViewModel
    {
        #region Private members

        private string _name;
        private string _nat;
        /// <summary>
        /// The DateTime fields are not nullable. An instance made without this constructor's
        /// assignments would hold DateTime.MinValue rather than "no date".
        /// </summary>
        private DateTime _availableFrom;
        private DateTime _prefOnBoard;
        /// <summary>
        /// A plain flag with no link to any other field here.
        /// </summary>
        private bool _digitalPresence;
        private DateTime _nanExpiry;
        private string _vesselName;
        private string _rank;
        private DateTime _joiningDate;
        private string _loc;

        #endregion

        #region Public members

        public string Name
        {
            get { return _name; }
            set { Set(() => Name, ref _name, value); }
        }

        public string NAT
        {
            get { return _nat; }
            set { Set(() => NAT, ref _nat, value); }
        }

        public DateTime AvailableFrom
        {
            get { return _availableFrom; }
            set { Set(() => AvailableFrom, ref _availableFrom, value); }
        }

        public DateTime PrefOnBoard
        {
            get { return _prefOnBoard; }
            set { Set(() => PrefOnBoard, ref _prefOnBoard, value); }
        }

        public bool DigitalPresence
        {
            get { return _digitalPresence; }
            set { Set(() => DigitalPresence, ref _digitalPresence, value); }
        }

        public DateTime NANExpiry
        {
            get { return _nanExpiry; }
            set { Set(() => NANExpiry, ref _nanExpiry, value); }
        }

        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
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

        public string LOC
        {
            get { return _loc; }
            set { Set(() => LOC, ref _loc, value); }
        }
        #endregion


        public NANAwaitingDetails()
        {
            Name = "DOE, JOHN A";
            NAT = "RUS";
            // DateTime.Today is read once for each date. If construction crosses local midnight,
            // the later dates can land one day after the earlier ones.
            AvailableFrom = DateTime.Today;
            PrefOnBoard = DateTime.Today;
            // Set to true for every new instance, so code needing false must assign it afterwards.
            DigitalPresence = true;
            NANExpiry = DateTime.Today;
            VesselName= "AMI";
            Rank = "2/Off";
            JoiningDate = DateTime.Today;
            // These string values are literals with no parsing or checks on them.
            LOC = "50 D";
        }
    }
}
