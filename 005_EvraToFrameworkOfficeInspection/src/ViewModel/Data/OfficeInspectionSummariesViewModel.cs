/*
 * Wraps one OfficeInspectionSummaries entity for binding. The vessel id and name are read straight
 * from the entity, while the ten selection flags are held only in this wrapper's fields and are
 * never written to Entity. Each flag setter hands its new value to the base class's Set, with a
 * lambda that names the property.
 */
using EvraTo.Contracts.Custom.OfficeInspection;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Data
{
    /// <summary>
    /// One vessel's row of the office inspection dashboard: its inspection, finding and action
    /// counts, and which of those counts is selected (at most one; the dashboard clears the rest).
    /// </summary>
    public class OfficeInspectionSummariesViewModel : BaseWrapper<OfficeInspectionSummaries>
    {
        /// <summary>
        /// These flags are not stored on Entity, so a new wrapper built for the same entity starts
        /// with every flag false.
        /// </summary>
        private bool _isTotalSelected;
        private bool _isDueSelected;
        private bool _isOverDueSelected;
        private bool _isOutStandingSelected;
        private bool _isOverDueWithFindingSelected;
        private bool _isTotalFindingSelected;
        private bool _isOutstandingFindingSelected;
        private bool _isOverDueFindingSelected;
        private bool _isTotalActionSelected;
        private bool _isNewActionSelected;

        public OfficeInspectionSummariesViewModel(OfficeInspectionSummaries entity, INavigationContext context)
            : base(entity, context)
        {
        }

        /// <summary>
        /// The null-conditional makes VesselId, and VesselName below, return null instead of
        /// throwing when the wrapper holds no entity.
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
        }

        public string VesselName
        {
            get { return Entity?.VesselName; }
        }

        /// <summary>
        /// The setters do not tie the flags together, so setting one leaves the others as they
        /// were. Keeping at most one of them true depends entirely on the caller resetting the rest
        /// before it sets a new one.
        /// </summary>
        public bool IsTotalSelected
        {
            get { return _isTotalSelected; }
            set { Set(() => IsTotalSelected, ref _isTotalSelected, value); }
        }

        public bool IsDueSelected
        {
            get { return _isDueSelected; }
            set { Set(() => IsDueSelected, ref _isDueSelected, value); }
        }

        public bool IsOverDueSelected
        {
            get { return _isOverDueSelected; }
            set { Set(() => IsOverDueSelected, ref _isOverDueSelected, value); }
        }

        public bool IsOutStandingSelected
        {
            get { return _isOutStandingSelected; }
            set { Set(() => IsOutStandingSelected, ref _isOutStandingSelected, value); }
        }

        public bool IsOverDueWithFindingSelected
        {
            get { return _isOverDueWithFindingSelected; }
            set { Set(() => IsOverDueWithFindingSelected, ref _isOverDueWithFindingSelected, value); }
        }

        public bool IsTotalFindingSelected
        {
            get { return _isTotalFindingSelected; }
            set { Set(() => IsTotalFindingSelected, ref _isTotalFindingSelected, value); }
        }

        public bool IsOutstandingFindingSelected
        {
            get { return _isOutstandingFindingSelected; }
            set { Set(() => IsOutstandingFindingSelected, ref _isOutstandingFindingSelected, value); }
        }

        public bool IsOverDueFindingSelected
        {
            get { return _isOverDueFindingSelected; }
            set { Set(() => IsOverDueFindingSelected, ref _isOverDueFindingSelected, value); }
        }

        public bool IsTotalActionSelected
        {
            get { return _isTotalActionSelected; }
            set { Set(() => IsTotalActionSelected, ref _isTotalActionSelected, value); }
        }

        public bool IsNewActionSelected
        {
            get { return _isNewActionSelected; }
            set { Set(() => IsNewActionSelected, ref _isNewActionSelected, value); }
        }
    }
}
