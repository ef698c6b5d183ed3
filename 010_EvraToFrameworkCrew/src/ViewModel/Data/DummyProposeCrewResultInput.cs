/*
 * Holds the values of a proposed-crew query: name parts, vessel type, nationality, crew cell, crew
 * office, rank, a PCN and two boolean options. All but PCN store into private fields through the
 * base class's Set helper, passing the property by lambda and the field by reference.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class DummyProposeCrewResultInput : BaseViewModel
    {
        private string _lastName;
        private string _firstName;
        private string _vesselType;
        private string _nationality;
        private string _crewCell;
        private string _crewOffice;
        private string _rank;
        /// <summary>
        /// Both options start false and the strings start null, so a new instance holds no values
        /// until the caller sets them.
        /// </summary>
        private bool _previouslyOnboard;
        private bool _includeInactiveCrew;

        /// <summary>
        /// Setters hand the value and the backing field to Set and leave the write to it; this
        /// class does no trimming or validation before the call.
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

        /// <summary>
        /// CrewCell and CrewOffice are separate strings, and the class does not check that a cell
        /// belongs to the office.
        /// </summary>
        public string CrewCell
        {
            get
            {
                return _crewCell;
            }

            set
            {
                Set(() => CrewCell, ref _crewCell, value);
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
        /// The one auto-property here: writes skip Set, so whatever that helper does on a change
        /// does not happen for PCN.
        /// </summary>
        public string PCN { get; set; }

        public bool PreviouslyOnboard
        {
            get
            {
                return _previouslyOnboard;
            }

            set
            {
                Set(() => PreviouslyOnboard, ref _previouslyOnboard, value);
            }
        }

        public bool IncludeInactiveCrew
        {
            get
            {
                return _includeInactiveCrew;
            }

            set
            {
                Set(() => IncludeInactiveCrew, ref _includeInactiveCrew, value);
            }
        }
    }
}
