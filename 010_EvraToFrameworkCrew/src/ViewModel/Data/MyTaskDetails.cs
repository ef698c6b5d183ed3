/*
 * Holds one task's display fields as string properties, each stored through Set. The constructor
 * fills every field with fixed sample text, so each new instance starts with identical values
 * until a caller overwrites them.
 */
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class MyTaskDetails : BaseViewModel
    {
        #region Private members
        private string _taskType;
        private string _taskSeafarer;
        private string _assignee;
        private string _assignment;
        private string _rank;
        private string _mobilisationCell;
        #endregion

        #region Public members

        /// <summary>
        /// Every setter here passes a lambda naming its own property to Set, so a renamed property
        /// is checked by the compiler rather than kept in a string.
        /// </summary>
        public string TaskType
        {
            get { return _taskType; }
            set { Set(() => TaskType, ref _taskType, value); }
        }

        public string TaskSeafarer
        {
            get { return _taskSeafarer; }
            set { Set(() => TaskSeafarer, ref _taskSeafarer, value); }
        }

        public string Assignee
        {
            get { return _assignee; }
            set { Set(() => Assignee, ref _assignee, value); }
        }

        public string Assignment
        {
            get { return _assignment; }
            set { Set(() => Assignment, ref _assignment, value); }
        }

        public string Rank
        {
            get { return _rank; }
            set { Set(() => Rank, ref _rank, value); }
        }

        public string MobilisationCell
        {
            get { return _mobilisationCell; }
            set { Set(() => MobilisationCell, ref _mobilisationCell, value); }
        }
        #endregion

        /// <summary>
        /// The constructor assigns through the properties rather than the fields, so each value
        /// goes through Set just as a later assignment would. All six strings are literals with no
        /// lookup or formatting, and they can be replaced freely because no other member here reads
        /// them.
        /// </summary>
        public MyTaskDetails()
        {
            TaskType = "Medical Appointment";
            TaskSeafarer = "ROE, RICHARD B";
            Assignee = "JANE SMITH";
            Assignment = "ATHENIAN PHOENIX";
            Rank = "2nd Officer";
            MobilisationCell = "MNL_MON-FRA";
            
        }
    }
}
