/*
 * Holds an appraisal's recommended training needs as a selectable collection, along with the form
 * id and the rated items that call for training. Both are bindable properties, and a selection
 * change notifies an owner-supplied callback before refreshing command state.
 */
using System;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    /// <summary>
    /// The training an onboard appraisal recommends, for the appraisal form AfmId; RatingList holds
    /// the rated items of the form that call for training.
    /// </summary>
    public class RecommendedTrainingCollections : BaseEntityCollection<AppraisalTrainingNeedsViewModel>
    {
        /// <summary>
        /// An optional callback set by the owner; when it is left null, a selection change only
        /// refreshes the commands.
        /// </summary>
        public Action OnTrainingNeedsCollectionChanged;
        private string _afmId;
        private SpecialisedObservableCollection<AppraisalItemDetailsResponseViewModel> _ratingList;

        public string AfmId
        {
            get { return _afmId; }
            set { Set(() => AfmId, ref _afmId, value); }
        }

        public SpecialisedObservableCollection<AppraisalItemDetailsResponseViewModel> RatingList
        {
            get { return _ratingList; }
            set { Set(() => RatingList, ref _ratingList, value); }
        }

        public RecommendedTrainingCollections(INavigationContext context) : base(context) { }

        /// <summary>
        /// Builds the collection against a design-time navigation context.
        /// </summary>
        public RecommendedTrainingCollections() : base(Common.Services.Default.NavigationContext.DesignContext()) { }

        protected override void OnSelectedItemChanged()
        {
            // The callback runs before the commands refresh, so command state reflects whatever
            // the callback changed.
            OnTrainingNeedsCollectionChanged?.Invoke();
            RaiseCommandChanges();
        }
    }
}
