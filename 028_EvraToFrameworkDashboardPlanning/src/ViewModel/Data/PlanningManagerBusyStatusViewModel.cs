/*
 * Holds fourteen independent busy flags, one per dashboard section, as bindable bool properties on
 * one view model. Each setter passes through the base class Set with an expression naming the
 * property, so bound views learn which flag changed. Nothing here combines the flags, so a caller
 * that needs an overall busy state must check them itself. All flags start as false.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data
{
    public class PlanningManagerBusyStatusViewModel : BaseViewModel
    {
        #region Private Variables
        /// <summary>
        /// Backing fields map one-to-one to the properties below, but their casing varies
        /// (_ChecklistIsBusy, _nANRejectionAndStatusIsBusy, and _hobSummaryIsBusy behind
        /// HOBSummaryIsBusy), so check the pairing when adding or renaming a flag.
        /// </summary>
        private bool _planningPoolSummaryIsBusy;
        private bool _vesselPlanningSummaryIsBusy;
        private bool _criticalRejectedPlanDetailsIsBusy;
        private bool _appraisalReviewIsBusy;
        private bool _nANRejectionAndStatusIsBusy;
        private bool _contractsIsBusy;
        private bool _dispensationIsBusy;
        private bool _torvalixSummaryIsBusy;
        private bool _travelTargetCostSummaryIsBusy;
        private bool _ChecklistIsBusy;
        private bool _onBoardChecksIsBusy;
        private bool _hobSummaryIsBusy;
        private bool _disembarkSummaryIsBusy;
        private bool _travelSummaryIsBusy;
        #endregion

        #region Public Properties
        public bool PlanningPoolSummaryIsBusy
        {
            // The getter only returns the stored flag; setting the property is what notifies bound
            // views.
            get
            {
                return _planningPoolSummaryIsBusy;
            }
            set
            {
                // The lambda must name this same property; a copied block left unchanged would
                // store into this field while raising the notification for another property.
                Set(() => PlanningPoolSummaryIsBusy, ref _planningPoolSummaryIsBusy, value);
            }
        }

        public bool VesselPlanningSummaryIsBusy
        {
            get
            {
                return _vesselPlanningSummaryIsBusy;
            }
            set
            {
                Set(() => VesselPlanningSummaryIsBusy, ref _vesselPlanningSummaryIsBusy, value);
            }
        }

        public bool CriticalRejectedPlanDetailsIsBusy
        {
            get
            {
                return _criticalRejectedPlanDetailsIsBusy;
            }
            set
            {
                Set(() => CriticalRejectedPlanDetailsIsBusy, ref _criticalRejectedPlanDetailsIsBusy, value);
            }
        }

        public bool AppraisalReviewIsBusy
        {
            get
            {
                return _appraisalReviewIsBusy;
            }
            set
            {
                Set(() => AppraisalReviewIsBusy, ref _appraisalReviewIsBusy, value);
            }
        }

        public bool NANRejectionAndStatusIsBusy
        {
            get
            {
                return _nANRejectionAndStatusIsBusy;
            }
            set
            {
                Set(() => NANRejectionAndStatusIsBusy, ref _nANRejectionAndStatusIsBusy, value);
            }
        }

        public bool ContractsIsBusy
        {
            get
            {
                return _contractsIsBusy;
            }
            set
            {
                Set(() => ContractsIsBusy, ref _contractsIsBusy, value);
            }
        }

        public bool DispensationIsBusy
        {
            get
            {
                return _dispensationIsBusy;
            }
            set
            {
                Set(() => DispensationIsBusy, ref _dispensationIsBusy, value);
            }
        }

        public bool TorvalixSummaryIsBusy
        {
            get
            {
                return _torvalixSummaryIsBusy;
            }
            set
            {
                Set(() => TorvalixSummaryIsBusy, ref _torvalixSummaryIsBusy, value);
            }
        }

        public bool TravelTargetCostSummaryIsBusy
        {
            get
            {
                return _travelTargetCostSummaryIsBusy;
            }
            set
            {
                Set(() => TravelTargetCostSummaryIsBusy, ref _travelTargetCostSummaryIsBusy, value);
            }
        }

        /// <summary>
        /// Backed by _ChecklistIsBusy, the only field here with a capital letter after the
        /// underscore.
        /// </summary>
        public bool ChecklistIsBusy
        {
            get
            {
                return _ChecklistIsBusy;
            }
            set
            {
                Set(() => ChecklistIsBusy, ref _ChecklistIsBusy, value);
            }
        }

        public bool OnBoardChecksIsBusy
        {
            get
            {
                return _onBoardChecksIsBusy;
            }
            set
            {
                Set(() => OnBoardChecksIsBusy, ref _onBoardChecksIsBusy, value);
            }
        }

        /// <summary>
        /// The property spells HOB in capitals while its field is _hobSummaryIsBusy; bindings must
        /// use the property name as written here.
        /// </summary>
        public bool HOBSummaryIsBusy
        {
            get
            {
                return _hobSummaryIsBusy;
            }
            set
            {
                Set(() => HOBSummaryIsBusy, ref _hobSummaryIsBusy, value);
            }
        }

        public bool DisembarkSummaryIsBusy
        {
            get
            {
                return _disembarkSummaryIsBusy;
            }
            set
            {
                Set(() => DisembarkSummaryIsBusy, ref _disembarkSummaryIsBusy, value);
            }
        }

        /// <summary>
        /// Separate from TravelTargetCostSummaryIsBusy; setting one flag does not touch the other.
        /// </summary>
        public bool TravelSummaryIsBusy
        {
            get
            {
                return _travelSummaryIsBusy;
            }
            set
            {
                Set(() => TravelSummaryIsBusy, ref _travelSummaryIsBusy, value);
            }
        }


        #endregion
    }
}
