/*
 * Holds the key of a chosen working list type and turns it back into the enum member on demand.
 * That member is used both to open the working lists screen and to ask the crewing data service
 * for that list's count. The owner sets SelectedWorkingListTypeId and then awaits
 * UpdateWokringListCountAsync, because the count does not refresh by itself.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Crew
{
    /// <summary>
    /// The crew screens' working list entry: opens the working lists and keeps the count of the
    /// list that crew were last added to.
    /// </summary>
    public class WorkingListsViewModel : BaseViewModel
    {
        private bool _isWorkingListButtonEnable;
        /// <summary>
        /// Stored as the string key rather than the enum, so SelectedType matches it against each
        /// member's cached key every time it runs.
        /// </summary>
        private string _selectedWorkingListTypeId;
        private int _workingListCount;
        private RelayCommand _crewWorkingListCommand;

        public WorkingListsViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        public bool IsWorkingListButtonEnable
        {
            get { return _isWorkingListButtonEnable; }
            set { Set(() => IsWorkingListButtonEnable, ref _isWorkingListButtonEnable, value); }
        }

        /// <summary>Key (GetCachedKey) of the working list type whose count is shown.</summary>
        public string SelectedWorkingListTypeId
        {
            get { return _selectedWorkingListTypeId; }
            set { Set(() => SelectedWorkingListTypeId, ref _selectedWorkingListTypeId, value); }
        }

        public int WorkingListCount
        {
            get { return _workingListCount; }
            set { Set(() => WorkingListCount, ref _workingListCount, value); }
        }

        /// <summary>Opens the working lists on the type last selected.</summary>
        public RelayCommand CrewWorkingListCommand => _crewWorkingListCommand ?? (_crewWorkingListCommand = new RelayCommand(() =>
            VMService.ModuleNavigationService.Crew.CrewNavigateWorkingLists(new CrewNavParam { DefaultTypeSelectionOnLoad = SelectedType(), DiscardPreviousSelection = false })));

        /// <summary>
        /// The key is read at call time, so a new SelectedWorkingListTypeId only reaches
        /// WorkingListCount after this is awaited again. An unmatched key sends a null type to the
        /// service.
        /// </summary>
        public async Task UpdateWokringListCountAsync(CancellationToken token)
        {
            WorkingListCount = await VMService.DataService.CrewingDataserviceAPI.GetWorkingListCount(SelectedType(), token);
        }

        /// <summary>
        /// Walks the members in declaration order and returns the first one whose cached key equals
        /// the id, or null when none does. Value is safe here because every boxed member is
        /// non-null. A member whose key is null would match a null id.
        /// </summary>
        private CrewWorkingListType? SelectedType()
        {
            return Enum.GetValues(typeof(CrewWorkingListType)).Cast<CrewWorkingListType?>().FirstOrDefault(x => x.Value.GetCachedKey() == SelectedWorkingListTypeId);
        }

        public override void Cleanup()
        {
            // Dropping the cached command releases its closure over this instance. If the property
            // is read again, a new command is built.
            _crewWorkingListCommand = null;
            base.Cleanup();
        }
    }
}
