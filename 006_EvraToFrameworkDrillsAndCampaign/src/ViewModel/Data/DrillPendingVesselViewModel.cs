/*
 * Represents one vessel in a list of pending reschedule approvals, with its id, name, an expansion
 * flag for the view, a review count and the pending RescheduleDCDetailForApproval items. Every
 * property raises change notification through Set.
 */
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public class DrillPendingVesselViewModel: BaseViewModel
    {
        /// <summary>
        /// Outside the designer no values are filled in, so VesselName starts null and ReviewsCount
        /// zero until a caller sets them.
        /// </summary>
        public DrillPendingVesselViewModel(INavigationContext context) : base(context)
        {
            if (IsInDesignMode)
            {
                VesselName = "Queen Sapphire";
                ReviewsCount = 1;
            }
        }

        #region Public Fields

        private string _vesselId;
        private string _vesselName;
        private bool _isExpanded;
        private int _reviewsCount;
        private SpecialisedObservableCollection<RescheduleDCDetailForApproval> _reschedulePending;

        #endregion

        #region Public Properties

        public string VesselId
        {
            get => _vesselId;
            set => Set(() => VesselId, ref _vesselId, value);
        }

        public string VesselName
        {
            get => _vesselName;
            set => Set(() => VesselName, ref _vesselName, value);
        }

        public bool IsExpanded
        {
            get => _isExpanded;
            set => Set(() => IsExpanded, ref _isExpanded, value);
        }

        /// <summary>
        /// Set on its own; nothing here keeps it in step with the number of items in
        /// ReschedulePending.
        /// </summary>
        public int ReviewsCount
        {
            get => _reviewsCount;
            set => Set(() => ReviewsCount, ref _reviewsCount, value);
        }

        public SpecialisedObservableCollection<RescheduleDCDetailForApproval> ReschedulePending
        {
            get => _reschedulePending;
            set => Set(() => ReschedulePending, ref _reschedulePending, value);
        }

        #endregion

        #region Base Overrides

        /// <summary>
        /// The null-conditional call covers the case where ReschedulePending was never assigned;
        /// the pending collection is cleaned up before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _reschedulePending?.Cleanup();

            base.Cleanup();
        }

        #endregion
    }
}
