/*
 * Holds one vacancy row and derives how many whole days remain until the due relief date. Most
 * properties write through the base class's Set helper, while EstimatedContractEnd and
 * NationalityShortCode are plain auto-properties.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class DummyEntityForVacancy : BaseViewModel
    {
        private string _rank;
        private string _lastName;
        private string _firstName;
        private DateTime _dueRelie;
        private string _crewOffice;
        private string _vesselType;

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

        public DateTime DueRelief
        {
            get
            {
                return _dueRelie;
            }

            set
            {
                Set(() => DueRelief, ref _dueRelie, value);
            }
        }

        /// <summary>
        /// Not used by DaysLeft, which counts only to DueRelief.
        /// </summary>
        public DateTime EstimatedContractEnd { get; set; }

        /// <summary>
        /// Recomputed on every read as DueRelief minus today's date at midnight, and TimeSpan.Days
        /// drops the hours, truncating toward zero. A relief due three days from now at 18:00 gives
        /// 3, one due at midnight yesterday gives -1, one due yesterday at 18:00 gives 0, and an
        /// unset DueRelief gives a large negative number. DueRelief's setter names only DueRelief
        /// when calling Set, so nothing here announces that DaysLeft changed.
        /// </summary>
        public int DaysLeft
        {
            get
            {
                var timeSpan = DueRelief - DateTime.Today;
                return timeSpan.Days;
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

        public string NationalityShortCode { get; set; }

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
    }
}
