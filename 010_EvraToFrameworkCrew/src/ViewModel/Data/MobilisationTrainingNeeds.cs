/*
 * Supplies fixed training-need counts and a three-item doughnut series copied from them in the
 * constructor. The series and the count properties are independent after construction. Cleanup
 * tears down the series, nulls it, then calls the base cleanup.
 */
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class MobilisationTrainingNeeds : BaseViewModel
    {
        #region Private members
        private int _trainingNeedsOpen;
        private int _trainingNeedsOD;
        private int _trainingNeedsCompleted;
        /// <summary>
        /// Items are in the order open, OD, completed. A zero count still takes its own slot, so
        /// the series always has three items after construction.
        /// </summary>
        private SpecialisedObservableCollection<int> _trainingNeedsDoughnutData;
        #endregion

        #region Public members

        public int TrainingNeedsOpen
        {
            get { return _trainingNeedsOpen; }
            set { Set(() => TrainingNeedsOpen, ref _trainingNeedsOpen, value); }
        }

        public int TrainingNeedsOD
        {
            get { return _trainingNeedsOD; }
            set { Set(() => TrainingNeedsOD, ref _trainingNeedsOD, value); }
        }

        public int TrainingNeedsCompleted
        {
            get { return _trainingNeedsCompleted; }
            set { Set(() => TrainingNeedsCompleted, ref _trainingNeedsCompleted, value); }
        }
        
        public SpecialisedObservableCollection<int> TrainingNeedsDoughnutData
        {
            get { return _trainingNeedsDoughnutData; }
            set { Set(() => TrainingNeedsDoughnutData, ref _trainingNeedsDoughnutData, value); }
        }
        #endregion

        public MobilisationTrainingNeeds()
        {
            // The counts must be set before the series is filled, since the series reads them
            // back. Here that gives 4, 4, 0.
            TrainingNeedsOpen = 4;
            TrainingNeedsOD = 4;
            TrainingNeedsCompleted = 0;

            SpecialisedObservableCollection<int> tempTrainingNeedsDoughnutData = new SpecialisedObservableCollection<int>();
            tempTrainingNeedsDoughnutData.Add(TrainingNeedsOpen);
            tempTrainingNeedsDoughnutData.Add(TrainingNeedsOD);
            tempTrainingNeedsDoughnutData.Add(TrainingNeedsCompleted);
            // Because ints are copied into the collection, setting TrainingNeedsOpen to 6 later
            // still leaves the series at 4, 4, 0 unless a new series is assigned.
            TrainingNeedsDoughnutData = tempTrainingNeedsDoughnutData;
        }
        /// <summary>
        /// The null check makes repeated Cleanup calls harmless for the series part: after the
        /// first call the property is null and only base.Cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (TrainingNeedsDoughnutData != null)
            {
                // The collection's cleanup calls come before Clear, so they run while the items
                // are still present.
                TrainingNeedsDoughnutData.CleanupItems();
                TrainingNeedsDoughnutData.Cleanup();
                TrainingNeedsDoughnutData.Clear();
                TrainingNeedsDoughnutData = null;
            }
            base.Cleanup();
        }
    }
}
