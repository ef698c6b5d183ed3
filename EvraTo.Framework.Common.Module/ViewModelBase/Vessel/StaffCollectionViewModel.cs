using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Vessel
{
    /// <summary>
    /// The ranks a scheduled task needs, with the number of ranks and the total man-hours over
    /// the ranks not flagged as deleted.
    /// </summary>
    public class StaffCollectionViewModel : SpecialisedObservableCollection<TaskMappedRanksViewModel>
    {
        #region Fields

        private bool _isSelectAllStaff;
        private int _staffCount;
        private int _totalManHours;

        #endregion

        #region Constructors

        public StaffCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The select-all tick over the rows; setting it ticks or unticks every row not deleted.
        /// </summary>
        public bool IsSelectAllStaff
        {
            get { return _isSelectAllStaff; }
            set
            {
                if (_isSelectAllStaff == value)
                {
                    return;
                }

                _isSelectAllStaff = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsSelectAllStaff)));

                foreach (var staff in this.Where(x => !x.IsDeleted))
                {
                    staff.IsSelected = value;
                }
            }
        }

        /// <summary>
        /// The number of ranks not flagged as deleted.
        /// </summary>
        public int StaffCount
        {
            get { return _staffCount; }
            private set
            {
                if (_staffCount != value)
                {
                    _staffCount = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(nameof(StaffCount)));
                }
            }
        }

        /// <summary>
        /// The man-hours of the ranks not flagged as deleted; a rank without man-hours counts 0.
        /// </summary>
        public int TotalManHours
        {
            get { return _totalManHours; }
            private set
            {
                if (_totalManHours != value)
                {
                    _totalManHours = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(nameof(TotalManHours)));
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds a rank and updates the count and the total.
        /// </summary>
        public void AddMappedRank(TaskMappedRanksViewModel rank)
        {
            if (rank == null)
            {
                return;
            }

            Add(rank);
            UpdateRowCounts();
            UpdateTotalManHours();
        }

        /// <summary>
        /// Adds the ranks and updates the count and the total once.
        /// </summary>
        public void AddMappedRankList(List<TaskMappedRanksViewModel> ranks)
        {
            if (ranks == null || !ranks.Any())
            {
                return;
            }

            foreach (var rank in ranks.Where(x => x != null))
            {
                Add(rank);
            }
            UpdateRowCounts();
            UpdateTotalManHours();
        }

        public void UpdateRowCounts()
        {
            StaffCount = this.Count(x => !x.IsDeleted);
        }

        public void UpdateTotalManHours()
        {
            TotalManHours = this.Where(x => !x.IsDeleted).Sum(x => x.ManHours ?? 0);
        }

        public override void Cleanup()
        {
            CleanupItems();
            base.Cleanup();
        }

        #endregion
    }
}
