/*
 * A flat, bindable record of one crew member for a grid row or a summary. It holds names, contact
 * details, rank and status, birth data, a match percentage, service and last-contact dates, an
 * address and two image strings. Each property stores into its backing field through the base Set
 * helper, so a change is raised under the property's own name. The type carries no logic.
 * DummyEntityForCrew keeps a list of these as the grid source and a single instance as the
 * summary.
 */
using GalaSoft.MvvmLight;
using System;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using System.Windows;
using DataServicesContracts = EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using DataServicesShared = EvraTo.DataServices.Shared;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class DummyCrewGridData : BaseViewModel
    {
        /// <summary>
        /// Photo and CrewMemberImage are separate string fields. Setting one leaves the other
        /// unchanged, so code filling the row must set whichever one the view binds.
        /// </summary>
        private string _photo;

        public string Photo
        {
            get
            {
                return _photo;
            }
            set
            {
                Set(() => Photo, ref _photo, value);
            }
        }
    
        private string _firstName;

        public string FirstName
        {
            get { return _firstName; }
            set { Set(() => FirstName, ref _firstName, value); }
        }

        private string _lastName;

        public string LastName
        {
            get { return _lastName; }
            set { Set(() => LastName, ref _lastName, value); }
        }

        private string _nationality;

        public string Nationality
        {
            get { return _nationality; }
            set { Set(() => Nationality, ref _nationality, value); }
        }

        private string _pcn;

        public string PCN
        {
            get { return _pcn; }
            set { Set(() => PCN, ref _pcn, value); }
        }

        private string _primaryMobileNumber;

        public string PrimaryMobileNumber
        {
            get { return _primaryMobileNumber; }
            set { Set(() => PrimaryMobileNumber, ref _primaryMobileNumber, value); }
        }

        private string _secondaryMobileNumber;

        public string SecondaryMobileNumber
        {
            get { return _secondaryMobileNumber; }
            set { Set(() => SecondaryMobileNumber, ref _secondaryMobileNumber, value); }
        }

        private string _email;

        public string Email
        {
            get { return _email; }
            set { Set(() => Email, ref _email, value); }
        }

        private string _rank;

        public string Rank
        {
            get { return _rank; }
            set { Set(() => Rank, ref _rank, value); }
        }

        private string _status;

        public string Status
        {
            get { return _status; }
            set { Set(() => Status, ref _status, value); }
        }

        private string _moco;

        public string MOCO
        {
            get { return _moco; }
            set { Set(() => MOCO, ref _moco, value); }
        }

        private string _crewCell;

        public string CrewCell
        {
            get { return _crewCell; }
            set { Set(() => CrewCell, ref _crewCell, value); }
        }

        /// <summary>
        /// Dob is a string, not a DateTime, so it is shown exactly as given. Ordering by it or
        /// working out an age would first need it parsed.
        /// </summary>
        private string _dob;

        public string Dob
        {
            get { return _dob; }
            set { Set(() => Dob, ref _dob, value); }
        }

        private string _gender;

        public string Gender
        {
            get { return _gender; }
            set { Set(() => Gender, ref _gender, value); }
        }

        private string _pob;

        public string Pob
        {
            get { return _pob; }
            set { Set(() => Pob, ref _pob, value); }
        }

        /// <summary>
        /// MatchPercentage is also text. A value such as "85" or "85%" is stored as it comes, with
        /// no range check.
        /// </summary>
        private string _matchPercentage;

        public string MatchPercentage
        {
            get { return _matchPercentage; }
            set { Set(() => MatchPercentage, ref _matchPercentage, value); }
        }


        /// <summary>
        /// CurrentlyInactive is a single Char. Until set it holds the default '\0', and the class
        /// puts no limit on which characters may be stored.
        /// </summary>
        private Char _currentlyInactive;

        public Char CurrentlyInactive
        {
            get { return _currentlyInactive; }
            set { Set(() => CurrentlyInactive, ref _currentlyInactive, value); }
        }

        /// <summary>
        /// The three DateTime properties hold DateTime.MinValue until assigned, so an unset start,
        /// end or last-contact date reads as that value rather than as empty.
        /// </summary>
        private DateTime _startDate;

        public DateTime StartDate
        {
            get { return _startDate; }
            set { Set(() => StartDate, ref _startDate, value); }
        }

        private DateTime _endDate;

        public DateTime EndDate
        {
            get { return _endDate; }
            set { Set(() => EndDate, ref _endDate, value); }
        }

        private DateTime _lastContacted;

        public DateTime LastContacted
        {
            get { return _lastContacted; }
            set { Set(() => LastContacted, ref _lastContacted, value); }
        }
        private string _crewMemberImage;

        public string CrewMemberImage
        {
            get { return _crewMemberImage; }
            set { Set(() => CrewMemberImage, ref _crewMemberImage, value); }
        }
        private string _address;

        public string Address
        {
            get
            {
                return _address;
            }

            set
            {
                Set(() => Address, ref _address, value);
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
