/*
 * Loads cadet tracking search results page by page into a scrolling collection and wraps each
 * response in a CadetTrackingSearchResponseViewModel. It also provides memo and crew availability
 * commands for the selected row. A selection change notifies an outside handler, switches between
 * showing Add or Edit availability according to whether the row has an AvailabilityId, and
 * re-queries the commands. A saved memo, or an availability save message from one of this
 * collection's child dialogs, makes RefreshSelectedItem fetch that crew's single row again and
 * replace it in place. The messenger registration made in the constructor is undone only in
 * Cleanup, so Cleanup must run when the view model is discarded.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using System.Threading;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Crew.ViewModel.Start.CrewSearch;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public class CadetJourneyTrackingCollectionViewModel : BaseScrollCollection<CadetTrackingSearchResponseViewModel>
    {
        #region Constructors

        public CadetJourneyTrackingCollectionViewModel(INavigationContext navigationContext) : base(navigationContext, false)
        {
            AutoPage = true;

            // Availability saves are broadcast through the default messenger.
            // OnSaveCrewAvailabilityDetails filters them down to this collection's own dialogs and
            // selected row.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<EntityChangedMessage<CrewAvailabilityNotificationMain>>(this, OnSaveCrewAvailabilityDetails);

            // Before any row is selected, Add visibility depends only on the permission, and Edit
            // keeps its default of false.
            IsAddCrewAvailabilityCommandVisisble = VMService.ModuleService.GetSecurityKey("Crew", "A63548F5-9DA6-4A35-A86F-D6A8FFA80053").Permission;
        }

        #endregion // Constructors

        #region Overrides

        /// <summary>
        /// The shared SearchRequest is changed in place, so it must be set before loading starts;
        /// otherwise the first property write throws. The page size is always forced to 1500, and
        /// only the page number comes from the request.
        /// </summary>
        protected override async Task<ScrollResult<List<CadetTrackingSearchResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Set page size for Cadet crew tracking grid
            SearchRequest.PageSize = 1500;
            SearchRequest.PageNumber = request.PageNumber;
            PagedResponse<List<CadetTrackingSearchResponse>> result = null;

            AddIsBusy();
            try
            {
                // If the call is cancelled, result stays null and an empty result is returned
                // below. Other exceptions pass through after the busy count is released.
                result = await VMService.DataService.SSCrewingAPI.SearchCrewCadetTrackingPaged(SearchRequest, token);
            }
            catch (OperationCanceledException) { } // Expected
            finally { RemoveIsBusy(); }

            // A null, missing or empty result list gives EmptyResult instead of a page that
            // carries counts with no rows.
            if (result != null && result.Result != null && result.Result.Any())
            { 
                return new ScrollResult<List<CadetTrackingSearchResponseViewModel>>(
                                result.Result.Select(
                                    x => new CadetTrackingSearchResponseViewModel(x, NavigationContext)).ToList(),
                                                            result.TotalPages,
                                                            result.TotalRecords,
                                                            result.PageSize,
                                                            result.PageNumber);
            }
            else
                return ScrollResult<List<CadetTrackingSearchResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// The outside handler runs first, then the command visibility is set. When SelectedItem is
        /// null, both visibility flags keep their previous values.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (OnCadetTrackingSelectedItemChanged != null)
                OnCadetTrackingSelectedItemChanged(SelectedItem);

            // Example: a row with a blank AvailabilityId shows Add, if permitted, and hides Edit.
            // A row with AvailabilityId set hides Add and shows Edit, if permitted.
            if (SelectedItem != null && string.IsNullOrWhiteSpace(SelectedItem.AvailabilityId))
            {
                IsAddCrewAvailabilityCommandVisisble = VMService.ModuleService.GetSecurityKey("Crew", "A63548F5-9DA6-4A35-A86F-D6A8FFA80053").Permission;
                IsEditCrewAvailabilityCommandVisisble = false;
            }
            else if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.AvailabilityId))
            {
                IsAddCrewAvailabilityCommandVisisble = false;
                IsEditCrewAvailabilityCommandVisisble = VMService.ModuleService.GetSecurityKey("Crew", "7E6508D2-8958-4A3D-A058-E686F27184FE").Permission;
            }

            // Needed because the Can methods read SelectedItem, and bound buttons would otherwise
            // keep their old enabled state.
            RaiseCommandChanges();
        }

        #endregion // Overrides

        #region Public variables

        /// <summary>
        /// Public delegate set by the owner to follow selection changes. It is checked for null
        /// before each call and cleared in Cleanup.
        /// </summary>
        public Action<CadetTrackingSearchResponseViewModel> OnCadetTrackingSelectedItemChanged;
        #endregion // Public variables

        #region Methods

        #region  Public Methods
        /// <summary>
        /// Builds the context menu from only the entries the current user holds permissions for. It
        /// should be called again if permissions can change, because the list is not rebuilt on its
        /// own.
        /// </summary>
        public void CreateCadetTrackingActions()
        {
            List<MenuItem> ViewMenu = new List<MenuItem>();
            if (VMService.ModuleService.GetSecurityKey("Crew", "9C083DC6-2F2D-496E-A538-4111FEAE596B").Permission)
                ViewMenu.Add(new MenuItem("Add Memo", "Add Memo", "PlusGeometry", AddMemoCommand) { DisplaySize = DisplaySize.SplitButton });

            if (VMService.ModuleService.GetSecurityKey("Crew", "A63548F5-9DA6-4A35-A86F-D6A8FFA80053").Permission)
                ViewMenu.Add(new MenuItem("Add Availability", "Add Crew Availability", "PlusGeometry", AddCrewAvailabilityCommand) { DisplaySize = DisplaySize.Popup });

            if (VMService.ModuleService.GetSecurityKey("Crew", "7E6508D2-8958-4A3D-A058-E686F27184FE").Permission)
                ViewMenu.Add(new MenuItem("Edit Availability", "Edit Crew Availability", "EditGeometry", EditCrewAvailabilityCommand) { DisplaySize = DisplaySize.Popup });

            CadetTrackingContextMenu = ViewMenu.Where(x => x.Label != "Add").ToList();
        }

        public override void Cleanup()
        {            
            // Unregistering first stops availability messages from reaching a collection that is
            // being torn down.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<EntityChangedMessage<CrewAvailabilityNotificationMain>>(this, OnSaveCrewAvailabilityDetails);

            // The command fields are nulled. Reading a command getter again afterwards would
            // create a new command.
            _addMemoCommand = null;
            _openMemoCommand = null;
            _editCrewAvailabilityCommand = null;
            _addCrewAvailabilityCommand = null;
            OnCadetTrackingSelectedItemChanged = null;
            if (SearchRequest != null)
                SearchRequest = null;
            
            if (CadetTrackingContextMenu != null)
            {
                CadetTrackingContextMenu.Clear();
                CadetTrackingContextMenu = null;
            }
            base.Cleanup();
        }

        #endregion // Public Methods

        #region Member Variables
       
        EvraTo.Framework.Common.Model.Crew.CadetTrackingSearchRequest _searchRequest;
        public EvraTo.Framework.Common.Model.Crew.CadetTrackingSearchRequest SearchRequest
        {
            get { return _searchRequest; }
            set { Set(() => SearchRequest, ref _searchRequest, value); }
        }

        int _totalResultCount;

        public int TotalResultCount
        {
            get { return _totalResultCount; }
            set { Set(() => TotalResultCount, ref _totalResultCount, value); }
        }

        List<MenuItem> _cadetTrackingContextMenu;

        public List<MenuItem> CadetTrackingContextMenu
        {
            get { return _cadetTrackingContextMenu; }
            set { Set(() => CadetTrackingContextMenu, ref _cadetTrackingContextMenu, value); }
        }

        private bool _isAddCrewAvailabilityCommandVisisble;
        public bool IsAddCrewAvailabilityCommandVisisble
        {
            get { return _isAddCrewAvailabilityCommandVisisble; }
            set { Set(() => IsAddCrewAvailabilityCommandVisisble, ref _isAddCrewAvailabilityCommandVisisble, value); }
        }

        private bool _isEditCrewAvailabilityCommandVisisble;
        public bool IsEditCrewAvailabilityCommandVisisble
        {
            get { return _isEditCrewAvailabilityCommandVisisble; }
            set { Set(() => IsEditCrewAvailabilityCommandVisisble, ref _isEditCrewAvailabilityCommandVisisble, value); }
        }


        #endregion // Member Variables

        #region Command Declarations

        RelayCommand _addMemoCommand;
        RelayCommand<CadetTrackingSearchResponseViewModel> _openMemoCommand;
        RelayCommand _addCrewAvailabilityCommand;
        RelayCommand _editCrewAvailabilityCommand;

        #endregion // Command Declarations

        #region Command Getters
        public RelayCommand AddMemoCommand
        {
            // Commands are created lazily on first read. RaiseCommandChanges skips any command
            // that has not been created yet.
            get { return _addMemoCommand ?? (_addMemoCommand = new RelayCommand(AddMemo, CanAddMemo)); }
        }
        public RelayCommand<CadetTrackingSearchResponseViewModel> OpenMemoCommand
        {
            get { return _openMemoCommand ?? (_openMemoCommand = new RelayCommand<CadetTrackingSearchResponseViewModel>(OpenCommonMemo, CanOpenCommonMemo)); }
        }
        public RelayCommand AddCrewAvailabilityCommand
        {
            get { return _addCrewAvailabilityCommand ?? (_addCrewAvailabilityCommand = new RelayCommand(AddCrewAvailability, CanAddCrewAvailability)); }
        }
        public RelayCommand EditCrewAvailabilityCommand
        {
            get { return _editCrewAvailabilityCommand ?? (_editCrewAvailabilityCommand = new RelayCommand(EditCrewAvailability, CanEditCrewAvailability)); }
        }
        #endregion // Command Getters

        #region Command Methods

        /// <summary>
        /// A memo is attached through CdtId, so rows without one cannot take a memo.
        /// </summary>
        bool CanAddMemo()
        {
            return SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.CdtId);
        }

        void AddMemo()
        {
            // Memo and availability saves both call back into this collection. SaveMemoExecuted
            // uses the returned id to reload the row.
            if (SelectedItem.CdtId != null && SelectedItem.CrewId != null)
            {
                CrewMemoNavParam crewMemoParam = new CrewMemoNavParam
                {
                    FkMatchId = SelectedItem.CdtId,
                    CrewMemoType = CrewMemoType.CadetTracking,
                    CrewId = SelectedItem.CrewId,
                    SaveExecuted = SaveMemoExecuted
                };
                VMService.ModuleNavigationService.Common.NavigateToCommonAddMemoDialog(NavigationContext, crewMemoParam);
            }
        }

        /// <summary>
        /// The row argument is ignored. Only the memo permission decides whether the command is
        /// enabled.
        /// </summary>
        bool CanOpenCommonMemo(CadetTrackingSearchResponseViewModel selectItem)
        {
            return VMService.ModuleService.GetSecurityKey("Crew", "9C083DC6-2F2D-496E-A538-4111FEAE596B").Permission;
        }

        void OpenCommonMemo(CadetTrackingSearchResponseViewModel selectItem)
        {
            // The clicked row becomes the selection before the dialog opens, so the rest of the
            // collection works on the same row.
            SelectedItem = selectItem;
            CrewMemoNavParam crewMemoParam = new CrewMemoNavParam
            {
                FkMatchId = selectItem.CdtId,
                SaveExecuted = SaveMemoExecuted,
                CrewMemoType = CrewMemoType.CadetTracking,
                CrewId = selectItem.CrewId
            };
            VMService.ModuleNavigationService.Common.NavigateToCommonAddMemoDialog(NavigationContext, crewMemoParam);
        }

        /// <summary>
        /// Editing needs an existing availability record, marked by a non-blank AvailabilityId.
        /// </summary>
        bool CanEditCrewAvailability()
        {
            return SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.AvailabilityId);
        }

        /// <summary>
        /// If the fetch is cancelled or returns no data, no dialog opens. The row is captured
        /// before the await, so a change of selection in between does not mix rows.
        /// </summary>
        async void EditCrewAvailability()
        {
            var selectedItem = SelectedItem;
            if (selectedItem == null)
                return;
            var avlData = await GetAvailabilityDataAsync(selectedItem.CrewId);
            if (avlData == null)
                return;

            // The dialog gets a new entity built from the fetched data. CrewId comes from the
            // captured row, not from the fetched record.
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditCrewAvailabilityDialogView(NavigationContext, selectedItem.CrewId,
                new CrewAvailabilityNotificationMainViewModel(
                    new CrewAvailabilityNotificationMain()
                    {
                        FromDate = avlData.FromDate,
                        ContractLength = avlData.ContractLength,
                        ContractLengthUnit = avlData.ContractLengthUnit,
                        IsAvailable = avlData.IsAvailable,
                        PreferredOnBoardDate = avlData.PreferredOnBoardDate,
                        CrewId = selectedItem.CrewId,
                        CrewAvailabilityNotificationId = avlData.CrewAvailabilityNotificationId,
                        CanIsEstimated = avlData.CanIsEstimated

                    }, NavigationContext));
        }

        /// <summary>
        /// Returns null when the request is cancelled. The busy count is balanced in finally
        /// whether the call succeeds, is cancelled or throws.
        /// </summary>
        async Task<CrewAvailabilityNotificationMain> GetAvailabilityDataAsync(string crewId)
        {
            AddIsBusy();
            CrewAvailabilityNotificationMain availabilityData = null;
            try
            {
                availabilityData = await VMService.DataService.CrewingDataserviceAPI.GetCrewFirstAvailability(crewId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { } // Expected
            finally { RemoveIsBusy(); }

            return availabilityData;
        }

        bool CanAddCrewAvailability()
        {
            // The exact opposite of CanEditCrewAvailability, so at most one of Add and Edit is
            // enabled for a row.
            return SelectedItem != null && string.IsNullOrWhiteSpace(SelectedItem.AvailabilityId);
        }

        void AddCrewAvailability()
        {
            // A null model is passed, so the dialog starts with no existing availability data.
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditCrewAvailabilityDialogView(NavigationContext, SelectedItem.CrewId, null);
        }

        /// <summary>
        /// The dialog's result is expected to be the tracking CdtId as a string. Example: a result
        /// "T1" that matches a row with CdtId "T1" reloads that row by its CrewId. A non-string
        /// result, or an id that is not in the list, does nothing.
        /// </summary>
        protected void SaveMemoExecuted(bool status, object result, object localmemolist)
        {
            if (result != null)
            {
                string trackingId = result as string;
                if (trackingId != null)
                {
                    if (this.Any(x => x.CdtId == trackingId))
                    {
                        // The refresh is started and not awaited, so the callback returns at once.
                        _ = RefreshSelectedItem(this.First(x => x.CdtId == trackingId).CrewId);
                    }
                }
            }

        }


        void OnSaveCrewAvailabilityDetails(EntityChangedMessage<CrewAvailabilityNotificationMain> message)
        {
            // The message must come from one of this collection's child dialogs and concern the
            // selected crew, so saves made from other screens are ignored.
            if (message != null && NavigationContext != null && NavigationContext.ChildDialogsNavigationContexts != null &&
                NavigationContext.ChildDialogsNavigationContexts.Any(x => x.ID == message.ContextId) &&
                SelectedItem != null && message.Entity != null && message.Entity.CrewId == SelectedItem.CrewId)
            {
                _ = RefreshSelectedItem(SelectedItem.CrewId);
            }
        }

        /// <summary>
        /// Fetches one crew's row with IncludeInactive set, so the row can still be found if it is
        /// inactive. It then replaces the first list entry with that CrewId. An empty CrewId, or
        /// one not in the list, makes no request.
        /// </summary>
        public async Task RefreshSelectedItem(string crewId)
        {
            var singleRefreshRequest = new CadetTrackingSearchRequest()
            {
                CrewId = crewId,
                IncludeInactive = true
            };


            if (!string.IsNullOrWhiteSpace(crewId) && this.Any(x => x.CrewId == crewId))
            {
                var oldItem = this.First(x => x.CrewId == crewId);

                var token = GetCurrentCancellationToken();
                var response = new PagedResponse<List<CadetTrackingSearchResponse>>();
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.SSCrewingAPI.SearchCrewCadetTrackingPaged(singleRefreshRequest, token);
                }
                catch (OperationCanceledException) { } // Expected
                finally { RemoveIsBusy(); }
                // The index is looked up after the await because the list may have changed during
                // the call. If the old row is gone, the index stays -1 and nothing is replaced.
                int oldIndex = -1;
                if (this.Contains(oldItem))
                {
                    oldIndex = this.IndexOf(oldItem);
                }

                if (response != null && response.Result != null && response.Result.Any() && oldItem != null && oldIndex != -1)
                {
                    // SerialNumber is copied so row numbering stays the same. The new instance is
                    // then selected because the old selected object is no longer in the list.
                    this[oldIndex] = new CadetTrackingSearchResponseViewModel(response.Result.First(), NavigationContext) { SerialNumber = oldItem.SerialNumber };
                    SelectedItem = this[oldIndex];
                }
            }
        }

        /// <summary>
        /// Raises CanExecuteChanged only on commands that already exist. OpenMemoCommand is not
        /// included because its CanExecute does not depend on the selection.
        /// </summary>
        void RaiseCommandChanges()
        {
            if (_addMemoCommand != null)
                _addMemoCommand.RaiseCanExecuteChanged();
            if (_addCrewAvailabilityCommand != null)
                _addCrewAvailabilityCommand.RaiseCanExecuteChanged();
            if (_editCrewAvailabilityCommand != null)
                _editCrewAvailabilityCommand.RaiseCanExecuteChanged();
        }

        #endregion // Command Methods

        #endregion // Methods
    }
}
