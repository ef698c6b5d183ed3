/*
 * Supplies fixed appraisal counts and the same counts as a doughnut series, both set once in the
 * constructor. The series holds copies of the int values, so a later change to a count property
 * leaves the series unchanged. Cleanup releases the series and nulls it before the base cleanup
 * runs.
 */
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class MobilisationAppraisals : BaseViewModel
    {
        #region Private members
        private int _appraisalsTotal;
        private int _appraisalsDue;
        private int _appraisalsBadMarks;
        /// <summary>
        /// The series order is total, due, bad marks, which is the order the constructor adds them
        /// in.
        /// </summary>
        private SpecialisedObservableCollection<int> _appraisalsDoughnutData;
        #endregion

        #region Public members
        public int AppraisalsTotal
        {
            get { return _appraisalsTotal; }
            set { Set(() => AppraisalsTotal, ref _appraisalsTotal, value); }
        }

        public int AppraisalsDue
        {
            get { return _appraisalsDue; }
            set { Set(() => AppraisalsDue, ref _appraisalsDue, value); }
        }

        public int AppraisalsBadMarks
        {
            get { return _appraisalsBadMarks; }
            set { Set(() => AppraisalsBadMarks, ref _appraisalsBadMarks, value); }
        }

        public SpecialisedObservableCollection<int> AppraisalsDoughnutData
        {
            get { return _appraisalsDoughnutData; }
            set { Set(() => AppraisalsDoughnutData, ref _appraisalsDoughnutData, value); }
        }
        #endregion

        public MobilisationAppraisals()
        {
            // The counts are assigned before the series is built because the series reads them
            // back through the properties. Here it becomes 12, 2, 1.
            AppraisalsTotal = 12;
            AppraisalsDue = 2;
            AppraisalsBadMarks = 1;

            SpecialisedObservableCollection<int> tempTrainingNeedsDoughnutData = new SpecialisedObservableCollection<int>();
            tempTrainingNeedsDoughnutData.Add(AppraisalsTotal);
            tempTrainingNeedsDoughnutData.Add(AppraisalsDue);
            tempTrainingNeedsDoughnutData.Add(AppraisalsBadMarks);
            AppraisalsDoughnutData = tempTrainingNeedsDoughnutData;
        }
        /// <summary>
        /// After the first call the series is null, so a second Cleanup call skips the block and
        /// only runs base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (AppraisalsDoughnutData != null)
            {
                // The series' own two cleanup calls run while it still holds its items. Clear then
                // empties it, and the property is set to null through Set.
                AppraisalsDoughnutData.CleanupItems();
                AppraisalsDoughnutData.Cleanup();
                AppraisalsDoughnutData.Clear();
                AppraisalsDoughnutData = null;
            }
            base.Cleanup();
        }
    }
}
