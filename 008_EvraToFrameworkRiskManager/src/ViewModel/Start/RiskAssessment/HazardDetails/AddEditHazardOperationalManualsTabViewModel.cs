/*
 * Backs a tab titled OPERATIONAL MANUALS that owns one OperationalManualsCollectionViewModel,
 * exposed to views as OperationalManualsList. The runtime constructor builds the collection from
 * the base NavigationContext and loads it once. The parameterless constructor fills it with nine
 * fixed sample entries, but only in design mode. Cleanup tears the collection down before the base
 * tab cleans itself up.
 */
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment.HazardDetails
{
        #region Operational Manuals

    public class AddEditHazardOperationalManualsTabViewModel : Common.Module.Patterns.Tabs.TabItemViewModel
    {
        /// <summary>
        /// Null until a constructor assigns it, and null again after Cleanup; the parameterless
        /// constructor leaves it null outside design mode.
        /// </summary>
        private OperationalManualsCollectionViewModel _operationalManualsList;

        public OperationalManualsCollectionViewModel OperationalManualsList
        {
            get => _operationalManualsList;
            // Goes through the base Set helper so a bound view is notified when the list is
            // replaced or set to null.
            set => Set(() => OperationalManualsList, ref _operationalManualsList, value);
        }

        /// <summary>
        /// NavigationContext used below is the base-class property, set because the base
        /// constructor has already run. The list is loaded here once, not on each Refresh call.
        /// </summary>
        public AddEditHazardOperationalManualsTabViewModel(INavigationContext context) : base(context, "OPERATIONAL MANUALS", true, false)
        {
            OperationalManualsList = new OperationalManualsCollectionViewModel(NavigationContext);
			OperationalManualsList.Refresh();
		}

        /// <summary>
        /// Builds on a design context and creates the list only when IsInDesignMode is true, so at
        /// run time this constructor leaves the list null.
        /// </summary>
        public AddEditHazardOperationalManualsTabViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "OPERATIONAL MANUALS", false)
        {
            if (IsInDesignMode)
            {
                // Sample rows are added directly and Refresh is never called, so the designer
                // shows these nine entries without loading data.
                OperationalManualsList = new OperationalManualsCollectionViewModel(NavigationContext);

                OperationalManualsList.Add(new BookmarkDetailViewModel { BklNumber = "OP-101", BklTitle = "1914 translation by H. Rackham" });
                OperationalManualsList.Add(new BookmarkDetailViewModel { BklNumber = "OP-102", BklTitle = "Section 1.10.33 of de Finibus Bonorum et Malorum, written by Cicero in 45 BC" });
                OperationalManualsList.Add(new BookmarkDetailViewModel { BklNumber = "OP-103", BklTitle = "The standard Lorem Ipsum passage, used since the 1500s" });
                OperationalManualsList.Add(new BookmarkDetailViewModel { BklNumber = "OP-104", BklTitle = "voluptatem accusantium doloremque laudantium, totam rem aperiam" });
                OperationalManualsList.Add(new BookmarkDetailViewModel { BklNumber = "OP-105", BklTitle = "Ut enim ad minima veniam, quis nostrum exercitationem ullam" });
                OperationalManualsList.Add(new BookmarkDetailViewModel { BklNumber = "OP-106", BklTitle = "how all this mistaken idea of denouncing pleasure and praising pain was born" });
                OperationalManualsList.Add(new BookmarkDetailViewModel { BklNumber = "OP-107", BklTitle = "but because those who do not know how to pursue" });
                OperationalManualsList.Add(new BookmarkDetailViewModel { BklNumber = "OP-108", BklTitle = "If you are going to use a passage of Lorem Ipsum" });
                OperationalManualsList.Add(new BookmarkDetailViewModel { BklNumber = "OP-109", BklTitle = "It is a long established fact that a reader will be distracted" });
            }
        }

        /// <summary>
        /// Ignores its parameter and does nothing, so the list keeps whatever the constructor
        /// loaded.
        /// </summary>
        public override void Refresh(object parameter)
        {

        }

        public override void Cleanup()
        {
            // The null check lets Cleanup run twice, or after the parameterless constructor at run
            // time, without throwing.
            if (OperationalManualsList != null)
            {
                // Items are cleaned while the collection still holds them; calling Clear first
                // would drop the references before they were cleaned.
                OperationalManualsList.CleanupItems();
                OperationalManualsList.Clear();
                OperationalManualsList.Cleanup();
                OperationalManualsList = null;
            }

            // Base cleanup runs last, after the owned collection has been released.
            base.Cleanup();
        }
    }

    #endregion
}
