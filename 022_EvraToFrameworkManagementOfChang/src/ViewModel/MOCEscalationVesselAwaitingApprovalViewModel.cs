/*
 * A bindable view model for one vessel's group of escalated items awaiting approval. It holds the
 * vessel id and name, two work-order flags, a review count, two view states, and a collection of
 * review responses. Every setter goes through Set, which raises change notification for that
 * property. Cleanup releases the review collection before the base cleanup runs.
 */
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;

namespace EvraTo.Framework.ManagementOfChange.ViewModel
{
    public class MOCEscalationVesselAwaitingApprovalViewModel : BaseViewModel
    {
        private string _vesselId;
        public string VesselId
        {
            get
            {
                return _vesselId;
            }

            set
            {
                this.Set(() => this.VesselId, ref this._vesselId, value);
            }
        }

        private string _vesselName;
        public string VesselName
        {
            get
            {
                return _vesselName;
            }

            set
            {
                this.Set(() => this.VesselName, ref this._vesselName, value);
            }
        }

        private bool _hasClosedWOReview;
        public bool HasClosedWOReview
        {
            get
            {
                return _hasClosedWOReview;
            }

            set
            {
                this.Set(() => this.HasClosedWOReview, ref this._hasClosedWOReview, value);
            }
        }

        private bool _hasApproveRescheduleWORequest;
        public bool HasApproveRescheduleWORequest
        {
            get
            {
                return _hasApproveRescheduleWORequest;
            }

            set
            {
                this.Set(() => this.HasApproveRescheduleWORequest, ref this._hasApproveRescheduleWORequest, value);
            }
        }

        /// <summary>
        /// Set on its own and not computed from Reviews, so it can differ from the number of items
        /// in that collection.
        /// </summary>
        private int _reviewsCount;
        public int ReviewsCount
        {
            get
            {
                return _reviewsCount;
            }

            set
            {
                this.Set(() => this.ReviewsCount, ref this._reviewsCount, value);
            }
        }

        /// <summary>
        /// View state only; no logic here reads it.
        /// </summary>
        private bool _isExpanded;
        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }

            set
            {
                this.Set(() => this.IsExpanded, ref this._isExpanded, value);
            }
        }

        /// <summary>
        /// View state only; this class does not filter Reviews by it.
        /// </summary>
        private bool _showAllReviews;
        public bool ShowAllReviews
        {
            get
            {
                return _showAllReviews;
            }

            set
            {
                this.Set(() => this.ShowAllReviews, ref this._showAllReviews, value);
            }
        }

        /// <summary>
        /// The collection is owned by this view model and is cleaned up along with it.
        /// </summary>
        private SpecialisedObservableCollection<EscalationAwaitingApprovalResponseViewModel> _reviews;
        public SpecialisedObservableCollection<EscalationAwaitingApprovalResponseViewModel> Reviews 
        {
            get
            {
                return _reviews;
            }

            set
            {
                this.Set(() => this.Reviews, ref this._reviews, value);
            }
        }

        public MOCEscalationVesselAwaitingApprovalViewModel(INavigationContext context)
            : base(context) 
        {
        }

        public override void Cleanup()
        {
            // The collection is cleaned up and the field cleared directly rather than through the
            // setter, so no change notification is raised for Reviews.
            if (_reviews != null)
            {
                _reviews.Cleanup();
                _reviews = null;
            }
            
            base.Cleanup();
        }
    }
}
