/*
 * Holds one row of proposed-crew results. Every property, including PersonalCompanyNumber, keeps
 * its value in a private field and writes through the base class's Set helper, passing the
 * property by lambda and the field by reference. Some properties share names with
 * DummyProposeCrewResultInput (names, rank, nationality, crew office, vessel type), but they are
 * separate values, and nothing here links the two classes.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class DummyEntityForProposeCrewResult : BaseViewModel
    {
        private string _lastName;
        private string _firstName;
        private string _rank;
        private string _rankExperience;
        private string _nationality;
        private string _status;
        /// <summary>
        /// Both dates are non-nullable, so a row with no end date or contact date reads as
        /// DateTime.MinValue, and code reading them cannot tell an unset date from that value.
        /// </summary>
        private DateTime _endDate;
        private string _crewOffice;
        private DateTime _lastContacted;
        private string _lastVessel;
        private string _vesselType;
        private string _planning;
        private string _personalCompanyNumber;

        /// <summary>
        /// Each setter hands the new value and the backing field to Set, which writes the field;
        /// assigning the field directly would skip whatever Set does on a change.
        /// </summary>
        public string LastName
        {
            get
            {
                return _lastName;
            }

            set
            {
                Set(() => LastName, ref _lastName, value);
            }
        }

        public string FirstName
        {
            get
            {
                return _firstName;
            }

            set
            {
                Set(() => FirstName, ref _firstName, value);
            }
        }

        public string Rank
        {
            get
            {
                return _rank;
            }

            set
            {
                Set(() => Rank, ref _rank, value);
            }
        }

        /// <summary>
        /// Experience is held as text; no count or unit is parsed from it here.
        /// </summary>
        public string RankExperience
        {
            get
            {
                return _rankExperience;
            }

            set
            {
                Set(() => RankExperience, ref _rankExperience, value);
            }
        }

        public string Nationality
        {
            get
            {
                return _nationality;
            }

            set
            {
                Set(() => Nationality, ref _nationality, value);
            }
        }

        public string Status
        {
            get
            {
                return _status;
            }

            set
            {
                Set(() => Status, ref _status, value);
            }
        }

        public DateTime EndDate
        {
            get
            {
                return _endDate;
            }

            set
            {
                Set(() => EndDate, ref _endDate, value);
            }
        }

        public string CrewOffice
        {
            get
            {
                return _crewOffice;
            }

            set
            {
                Set(() => CrewOffice, ref _crewOffice, value);
            }
        }

        public DateTime LastContacted
        {
            get
            {
                return _lastContacted;
            }

            set
            {
                Set(() => LastContacted, ref _lastContacted, value);
            }
        }

        public string LastVessel
        {
            get
            {
                return _lastVessel;
            }

            set
            {
                Set(() => LastVessel, ref _lastVessel, value);
            }
        }

        public string VesselType
        {
            get
            {
                return _vesselType;
            }

            set
            {
                Set(() => VesselType, ref _vesselType, value);
            }
        }

        /// <summary>
        /// Planning is a free string, and the class places no limit on its values.
        /// </summary>
        public string Planning
        {
            get
            {
                return _planning;
            }

            set
            {
                Set(() => Planning, ref _planning, value);
            }
        }

        /// <summary>
        /// Gets or sets personal company number(PCN)
        /// </summary>
        public string PersonalCompanyNumber
        {
            // This class does not check the number's format or its uniqueness across rows before
            // passing it to Set.
            get
            {
                return _personalCompanyNumber;
            }

            set
            {
                Set(() => PersonalCompanyNumber, ref _personalCompanyNumber, value);
            }
        }
    }
}
