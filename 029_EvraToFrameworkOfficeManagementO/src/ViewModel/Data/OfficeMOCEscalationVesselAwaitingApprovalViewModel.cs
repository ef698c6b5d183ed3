/*
 * Holds one vessel's row in the escalation list of reviews awaiting approval: vessel id and name,
 * two work-order flags, a review count, expand and show-all state, and the vessel's review view
 * models. Each setter goes through the base Set helper with a property expression, so bound views
 * are notified by property name. No property reads or changes another; in particular ReviewsCount
 * is set on its own and is not derived from Reviews. The class owns the Reviews collection only as
 * far as Cleanup goes.
 */
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data
{
    public class OfficeMOCEscalationVesselAwaitingApprovalViewModel : BaseViewModel
    {
        #region Variables
        private string _vesselId;
        private string _vesselName;
        private bool _hasClosedWOReview;
        private bool _hasApproveRescheduleWORequest;
        private int _reviewsCount;
        private bool _isExpanded;
        private bool _showAllReviews;
        /// <summary>
        /// Starts null because the constructor does not create it, so bindings and callers see no
        /// collection until one is assigned.
        /// </summary>
        private SpecialisedObservableCollection<OfficeEscalationAwaitingApprovalResponseViewModel> _reviews;
        #endregion

        #region Properties

        public string VesselId
        {
            get
            {
                return this._vesselId;
            }
            set
            {
                this.Set(() => this.VesselId, ref this._vesselId, value);
            }
        }
        public string VesselName
        {
            get
            {
                return this._vesselName;
            }
            set
            {
                this.Set(() => this.VesselName, ref this._vesselName, value);
            }
        }
        public bool HasClosedWOReview
        {
            get
            {
                return this._hasClosedWOReview;
            }
            set
            {
                this.Set(() => this.HasClosedWOReview,ref this._hasClosedWOReview,value);
            }
        }

        public bool HasApproveRescheduleWORequest
        {
            get
            {
                return this._hasApproveRescheduleWORequest;
            }
            set
            {
                this.Set(() => this.HasApproveRescheduleWORequest, ref this._hasApproveRescheduleWORequest, value);
            }
        }

        /// <summary>
        /// A separate stored number, so assigning or filling Reviews leaves it unchanged and the
        /// caller must keep the two in step.
        /// </summary>
        public int ReviewsCount
        {
            get
            {
                return this._reviewsCount;
            }
            set
            {
                this.Set(() => this.ReviewsCount, ref this._reviewsCount, value);
            }
        }

        /// <summary>
        /// Both flags are plain view state with no logic behind them here, so toggling one does not
        /// load or filter Reviews.
        /// </summary>
        public bool IsExpanded
        {
            get
            {
                return this._isExpanded;
            }
            set
            {
                this.Set(() => this.IsExpanded, ref this._isExpanded, value);
            }
        }

        public bool ShowAllReviews
        {
            get
            {
                return this._showAllReviews;
            }
            set
            {
                this.Set(() => this.ShowAllReviews, ref this._showAllReviews, value);
            }
        }

        public SpecialisedObservableCollection<OfficeEscalationAwaitingApprovalResponseViewModel> Reviews
        {
            get
            {
                return this._reviews;
            }
            // Swaps the reference only; the previous collection is not cleaned up here, so whoever
            // replaces it handles the old instance.
            set
            {
                this.Set(() => this.Reviews, ref this._reviews, value);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Only hands the navigation context to the base class; every field keeps its default value
        /// (null, false or zero).
        /// </summary>
        public OfficeMOCEscalationVesselAwaitingApprovalViewModel(INavigationContext context) : base(context)
        {
        }
        #endregion

        #region CleanupPattern
        public override void Cleanup()
        {
            // The null check and the reset to null make a second Cleanup call skip the collection
            // instead of cleaning it twice; the base cleanup runs last, after the children.
            if (this._reviews !=null)
            {
                this._reviews.Cleanup();
                this._reviews = null;

            }
            base.Cleanup();
        }
        #endregion
    }
}
