/*
 * Loads the safety-card bookmarks from the vessel service and rebuilds the collection from them,
 * following the same cancel-check, clear and refill steps as the operational manuals list.
 */
using System;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Vessel
{
    /// <summary>
    /// The safety cards (bookmarks of the safety cards) a hazard can be linked to:
    /// Refresh reads them from the vessel service.
    /// </summary>
    public class SafetyCardsCollectionViewModel : SpecialisedObservableCollection<BookmarkDetailViewModel>
    {
        public SafetyCardsCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        public override async void Refresh()
        {
            ReleaseCurrentCancelationToken();
            // The new token is handed to GetBookmarkDetail so this load can be cancelled.
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                var cards = await VMService.DataService.VesselServiceCoreAPI.GetBookmarkDetail(BookmarkType.SafetyCards, token);
                // A cancelled load returns before CleanupItems, keeping the current cards.
                if (token.IsCancellationRequested)
                {
                    return;
                }

                // The wrappers are cleaned up first, then Clear empties the list, then AddRange
                // refills it.
                CleanupItems();
                Clear();
                if (cards != null)
                {
                    AddRange(cards.Select(x => new BookmarkDetailViewModel(x, NavigationContext)).ToList());
                }

                // ItemsCount is raised after the refill so bindings see the new count.
                RaisePropertyChanged(nameof(ItemsCount));
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
    }
}
