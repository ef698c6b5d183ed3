/*
 * Loads the operational-manual bookmarks from the vessel service and replaces the collection's
 * items with one BookmarkDetailViewModel per bookmark. The busy counter is raised for the whole
 * call and lowered on every exit.
 */
using System;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Vessel
{
    /// <summary>
    /// The operational manuals (bookmarks of the operational manual) a hazard can be linked to:
    /// Refresh reads them from the vessel service.
    /// </summary>
    public class OperationalManualsCollectionViewModel : SpecialisedObservableCollection<BookmarkDetailViewModel>
    {
        public OperationalManualsCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        public override async void Refresh()
        {
            ReleaseCurrentCancelationToken();
            // This call's token goes to the service and is checked again once the answer arrives.
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                var manuals = await VMService.DataService.VesselServiceCoreAPI.GetBookmarkDetail(BookmarkType.OperationalManual, token);
                // If the token was cancelled meanwhile, the items are left as they were.
                if (token.IsCancellationRequested)
                {
                    return;
                }

                CleanupItems();
                Clear();
                // A null answer leaves the list empty.
                if (manuals != null)
                {
                    AddRange(manuals.Select(x => new BookmarkDetailViewModel(x, NavigationContext)).ToList());
                }

                RaisePropertyChanged(nameof(ItemsCount));
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Balances AddIsBusy, also when the service call is cancelled.
                RemoveIsBusy();
            }
        }
    }
}
