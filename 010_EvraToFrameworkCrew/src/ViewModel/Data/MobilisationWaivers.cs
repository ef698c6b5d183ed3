/*
 * Supplies fixed waiver counts and a two-item doughnut series made from them in the constructor.
 * After construction the counts and the series are separate values. Cleanup disposes of the series
 * and nulls it before the base cleanup.
 */
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class MobilisationWaivers : BaseViewModel
    {
        #region Private members
        private int _waiversActive;
        private int _waiversOverdue;
        /// <summary>
        /// Holds active first, then overdue.
        /// </summary>
        private SpecialisedObservableCollection<int> _waiversDoughnutData;
        #endregion

        #region Public members
        public int WaiversActive
        {
            get { return _waiversActive; }
            set { Set(() => WaiversActive, ref _waiversActive, value); }
        }

        public int WaiversOverdue
        {
            get { return _waiversOverdue; }
            set { Set(() => WaiversOverdue, ref _waiversOverdue, value); }
        }

        public SpecialisedObservableCollection<int> WaiversDoughnutData
        {
            get { return _waiversDoughnutData; }
            set { Set(() => WaiversDoughnutData, ref _waiversDoughnutData, value); }
        }
        #endregion

        public MobilisationWaivers()
        {
            // Counts are set first because the series is filled from the properties. The result is
            // 5, 0, and the zero still occupies the second slot.
            WaiversActive = 5;
            WaiversOverdue = 0;

            SpecialisedObservableCollection<int> tempTrainingNeedsDoughnutData = new SpecialisedObservableCollection<int>();
            tempTrainingNeedsDoughnutData.Add(WaiversActive);
            tempTrainingNeedsDoughnutData.Add(WaiversOverdue);
            WaiversDoughnutData = tempTrainingNeedsDoughnutData;
        }
        /// <summary>
        /// A second call finds the series null and goes straight to base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (WaiversDoughnutData != null)
            {
                // The collection's two cleanup calls run on the filled series. Clear and the null
                // assignment follow, in that order.
                WaiversDoughnutData.CleanupItems();
                WaiversDoughnutData.Cleanup();
                WaiversDoughnutData.Clear();
                WaiversDoughnutData = null;
            }
            base.Cleanup();
        }
    }
}
