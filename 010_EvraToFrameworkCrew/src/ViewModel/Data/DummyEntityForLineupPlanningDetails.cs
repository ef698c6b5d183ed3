/*
 * Holds one lineup planning row for binding. The first eight properties keep their values in
 * private fields and write through the base class's Set helper, which gets the property from the
 * lambda and the field by reference. The last four are auto-properties that store directly and
 * skip that helper, so whatever Set does on a change does not happen for them.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class DummyEntityForLineupPlanningDetails : BaseViewModel
    {
        private string _firstName;
        private string _lastName;
        private DateTime? _plannedJoinDate;
        private DateTime? _estimatedEndDate;
        private string _rank;
        private int? _contractDays;
        private string _crewCoordinatingOffice;
        /// <summary>
        /// Backs ApprovedPeriod, which is kept as free text rather than as a pair of dates.
        /// </summary>
        private string _approvedperiod;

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

        public DateTime? PlannedJoinDate
        {
            get
            {
                return _plannedJoinDate;
            }

            set
            {
                Set(() => PlannedJoinDate, ref _plannedJoinDate, value);
            }
        }

        public DateTime? EstimatedEndDate
        {
            get
            {
                return _estimatedEndDate;
            }

            set
            {
                Set(() => EstimatedEndDate, ref _estimatedEndDate, value);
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
        /// Nullable, so an unknown length stays null rather than reading as zero days; nothing here
        /// derives it from PlannedJoinDate and EstimatedEndDate.
        /// </summary>
        public int? ContractDays
        {
            get
            {
                return _contractDays;
            }

            set
            {
                Set(() => ContractDays, ref _contractDays, value);
            }
        }

        public string CrewCoordinatingOffice
        {
            get
            {
                return _crewCoordinatingOffice;
            }

            set
            {
                Set(() => CrewCoordinatingOffice, ref _crewCoordinatingOffice, value);
            }
        }

        public string ApprovedPeriod
        {
            get
            {
                return _approvedperiod;
            }

            set
            {
                Set(() => ApprovedPeriod, ref _approvedperiod, value);
            }
        }

        /// <summary>
        /// From here on the properties bypass Set, so one of them has to become a field-backed
        /// property if a change to it must reach the helper.
        /// </summary>
        public string ApproverName { get; set; }

        public DateTime? AvailableDate { get; set; }

        public DateTime? DueDate { get; set; }

        public string Status { get; set; }
    }
}
