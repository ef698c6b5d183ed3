/*
 * Backs a tab titled SAFETY CARDS that owns one SafetyCardsCollectionViewModel, bound through
 * SafetyCardsList. With a navigation context, the collection is created and loaded once at
 * construction. Without one, nine sample cards appear only in design mode. Cleanup releases the
 * collection and then defers to the base tab.
 */
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment.HazardDetails
{
        #region Safety Cards

    public class AddEditHazardSafetyCardsTabViewModel : Common.Module.Patterns.Tabs.TabItemViewModel
    {
        /// <summary>
        /// Stays null when the parameterless constructor runs outside design mode, and is reset to
        /// null by Cleanup.
        /// </summary>
        private SafetyCardsCollectionViewModel _safetyCardsList;

        public SafetyCardsCollectionViewModel SafetyCardsList
        {
            get => _safetyCardsList;
            // The base Set helper raises change notification so views rebind when the list
            // changes.
            set => Set(() => SafetyCardsList, ref _safetyCardsList, value);
        }

        /// <summary>
        /// Loading happens only here; Refresh does not reload the cards.
        /// </summary>
        public AddEditHazardSafetyCardsTabViewModel(INavigationContext context) : base(context, "SAFETY CARDS", true, false)
        {
            SafetyCardsList = new SafetyCardsCollectionViewModel(NavigationContext);
			SafetyCardsList.Refresh();
		}

        /// <summary>
        /// At run time IsInDesignMode is false, so no list is created and SafetyCardsList remains
        /// null.
        /// </summary>
        public AddEditHazardSafetyCardsTabViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "SAFETY CARDS", false)
        {
            if (IsInDesignMode)
            {
                // Filled by hand without Refresh, so the designer needs no data source.
                SafetyCardsList = new SafetyCardsCollectionViewModel(NavigationContext);

                SafetyCardsList.Add(new BookmarkDetailViewModel { BklNumber = "SC-101", BklTitle = "1914 translation by H. Rackham" });
                SafetyCardsList.Add(new BookmarkDetailViewModel { BklNumber = "SC-102", BklTitle = "Section 1.10.33 of de Finibus Bonorum et Malorum, written by Cicero in 45 BC" });
                SafetyCardsList.Add(new BookmarkDetailViewModel { BklNumber = "SC-103", BklTitle = "The standard Lorem Ipsum passage, used since the 1500s" });
                SafetyCardsList.Add(new BookmarkDetailViewModel { BklNumber = "SC-104", BklTitle = "voluptatem accusantium doloremque laudantium, totam rem aperiam" });
                SafetyCardsList.Add(new BookmarkDetailViewModel { BklNumber = "SC-105", BklTitle = "Ut enim ad minima veniam, quis nostrum exercitationem ullam" });
                SafetyCardsList.Add(new BookmarkDetailViewModel { BklNumber = "SC-106", BklTitle = "how all this mistaken idea of denouncing pleasure and praising pain was born" });
                SafetyCardsList.Add(new BookmarkDetailViewModel { BklNumber = "SC-107", BklTitle = "but because those who do not know how to pursue" });
                SafetyCardsList.Add(new BookmarkDetailViewModel { BklNumber = "SC-108", BklTitle = "If you are going to use a passage of Lorem Ipsum" });
                SafetyCardsList.Add(new BookmarkDetailViewModel { BklNumber = "SC-109", BklTitle = "It is a long established fact that a reader will be distracted" });
            }
        }

        /// <summary>
        /// The parameter is ignored and no reload happens.
        /// </summary>
        public override void Refresh(object parameter)
        {

        }

        public override void Cleanup()
        {
            // Skipped once the list is null, so repeated Cleanup calls are harmless.
            if (SafetyCardsList != null)
            {
                // Order matters: items are cleaned before Clear removes them, then the collection
                // itself, then the reference is dropped.
                SafetyCardsList.CleanupItems();
                SafetyCardsList.Clear();
                SafetyCardsList.Cleanup();
                SafetyCardsList = null;
            }

            // Called last, so the base tab is cleaned after its collection.
            base.Cleanup();
        }
    }

    #endregion
}
