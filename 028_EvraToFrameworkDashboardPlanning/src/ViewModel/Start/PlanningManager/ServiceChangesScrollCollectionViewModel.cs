/*
 * Loads crew service tracking records as an auto-paging, scrollable list filtered by crew pool,
 * CMP cell and rank categories, and lets the user acknowledge the selected records. GetItems
 * builds the filtered request, calls the crewing data service and wraps each record in a detail
 * view model. Selection changes record the selected tracking ids and re-evaluate the Acknowledge
 * command. Acknowledge passes those ids to the acknowledgement dialog view along with the
 * SaveExecuted callback. When that callback reports success, SingleRefresh refetches just those
 * ids and copies their acknowledgement fields onto rows already loaded.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    public class ServiceChangesScrollCollectionViewModel : BaseScrollCollection<CrewServiceTrackingDetailViewModel>
    {
        private string _cmpCellId;
        public string CmpCellId
        {
            get => _cmpCellId;
            set => Set(() => CmpCellId, ref _cmpCellId, value);
        }
        private string _crewPoolId;
        public string CrewPoolId
        {
            get => _crewPoolId;
            set => Set(() => CrewPoolId, ref _crewPoolId, value);
        }
        private List<string> _selectedRankCategoryIds;
        public List<string> SelectedRankCategoryIds
        {
            get => _selectedRankCategoryIds;
            set => Set(() => SelectedRankCategoryIds, ref _selectedRankCategoryIds, value);
        }
        /// <summary>
        /// Plain field with no change notification, holding the CrewServiceTrackingId of each
        /// selected row; OnSelectedItemsChanged sets it and ApproveAssignments reads it.
        /// </summary>
        public List<string> SelectedItemsList;

        private int _totalResultCount;
        public int TotalResultCount
        {
            get => _totalResultCount;
            set => Set(() => TotalResultCount, ref _totalResultCount, value);
        }
        private MenuItem _serviceActions;
        public MenuItem ServiceActions
        {
            get => _serviceActions;
            set => Set(() => ServiceActions, ref _serviceActions, value);
        }

        private List<MenuItem> _contextMenu;
        public List<MenuItem> ContextMenu
        {
            get
            {
                // Built on first read; Cleanup sets the field to null, so a later read builds a
                // fresh menu.
                return _contextMenu ?? (_contextMenu = InitialiseContextMenu());
            }
        }
        private RelayCommand _acknowledgeCommand;
        public RelayCommand AcknowledgeCommand
        {
            get
            {
                // Created once and shared by both the service actions menu and the context menu.
                // Its CanExecute reads the base SelectedItems, while the action itself uses
                // SelectedItemsList.
                return _acknowledgeCommand
                  ?? (_acknowledgeCommand = new RelayCommand(
                       ApproveAssignments, CanApproveAssignments));
            }
        }

        /// <summary>
        /// Unlike the navigation-context constructor, this one leaves AutoPage unset.
        /// </summary>
        public ServiceChangesScrollCollectionViewModel() : base(false) { }

        public ServiceChangesScrollCollectionViewModel(INavigationContext navigationContext) : base(navigationContext, false)
        {
            AutoPage = true;
        }

        public void CreateServiceActions()
        {
            var serviceActions = new MenuItem();

            var Analysis = new MenuItem("Acknowledge", "Acknowledge", "AuthorisedGeometry", AcknowledgeCommand) { DisplaySize = DisplaySize.Both };

            serviceActions.Items.Add(Analysis);

            ServiceActions = serviceActions;
        }


        /// <summary>
        /// Virtual, so a subclass can return a different menu; the result is cached by ContextMenu.
        /// </summary>
        protected virtual List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>
            {

                new MenuItem("Acknowledge", "Acknowledge", "AuthorisedGeometry", AcknowledgeCommand)
                {DisplaySize = DisplaySize.Both}
            };
        }

        private void ApproveAssignments()
        {
            // With no selected ids nothing happens and no dialog is opened.
            if (SelectedItemsList != null && SelectedItemsList.Any())
            {
                CrewNavParam param = new CrewNavParam
                {
                    CstIds = new List<string>()
                };
                param.CstIds.AddRange(SelectedItemsList);
                // The dialog view receives this callback, which is how acknowledged rows get
                // refreshed afterwards.
                param.SaveExecuted = SaveExecuted;
                VMService.ModuleNavigationService.PlanningManagerDashboard.ServicetrackingAcknowledgementDialogView(NavigationContext, param);
            }
        }
        protected void SaveExecuted(bool status, object result)
        {
            // A refresh needs both a true status and a result that is a List<string> of tracking
            // ids; any other result is ignored.
            if (result is List<string> UpdatedItemsList && status)
            { SingleRefresh(UpdatedItemsList); }

        }
        private bool CanApproveAssignments()
        {
            return SelectedItems != null && SelectedItems.Any();
        }
        /// <summary>
        /// Updates loaded rows in place instead of reloading the whole list. As an async void
        /// method, exceptions other than the caught cancellation are not returned to the caller.
        /// </summary>
        public async void SingleRefresh(List<string> UpdatedItemsList)
        {
            if (UpdatedItemsList != null && UpdatedItemsList.Any())
            {
                var request = new PagedRequest();
                CancellationToken token = GetCurrentCancellationToken();
                // One request of up to 1200 records is made for the given ids; no further pages
                // are fetched here.
                request.PageSize = 1200;
                PagedResponse<List<EvraTo.Contracts.Custom.Crew.CrewServiceTrackingDetail>> result = null;
                var detailRequest = new EvraTo.Contracts.Custom.Crew.CrewServiceTrackingDetailRequest { CrewServiceTrackingIds = UpdatedItemsList };
                AddIsBusy();
                try
                {
                    // A cancelled call is swallowed and leaves result null, so no rows are
                    // changed.
                    result = await VMService.DataService.CrewingDataserviceAPI.GetCrewServiceTrackingDetails(new CorePagedRequest<EvraTo.Contracts.Custom.Crew.CrewServiceTrackingDetailRequest>(request, detailRequest), GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                //Only update the particular item which has been updated
                if (result != null && result.Result != null && result.Result.Any())
                {
                    TotalResultCount = result.TotalRecords;
                    // Only rows already present in Items and listed in UpdatedItemsList are
                    // touched. ToList takes a snapshot before ForEach runs.
                    Items.Where(y => UpdatedItemsList.Contains(y.CrewServiceTrackingId))
                         .ToList()
                         .ForEach(x =>
                         {
                             var item = result.Result.FirstOrDefault(z => z.CrewServiceTrackingId == x.CrewServiceTrackingId);
                             // Only the acknowledgement name, date and notes are copied; other
                             // fields of the row keep their loaded values.
                             x.AcknowledgeByName = item.AcknowledgeByName;
                             x.AcknowledgeOn = item.AcknowledgeOn;
                             x.NotesDescription = item.NotesDescription;
                         });
                }
            }
        }
        protected override async Task<ScrollResult<List<CrewServiceTrackingDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // The caller's page size is replaced, so every page holds up to 1200 records.
            request.PageSize = 1200;
            PagedResponse<List<EvraTo.Contracts.Custom.Crew.CrewServiceTrackingDetail>> result = null;
            // Blank filters go out as null, e.g. a CrewPoolId of "  " or an empty rank list is
            // sent as null rather than as a value.
            var detailRequest = new EvraTo.Contracts.Custom.Crew.CrewServiceTrackingDetailRequest
            {
                CrewPoolId = !string.IsNullOrWhiteSpace(CrewPoolId) ? CrewPoolId : null,
                CMPCellId = !string.IsNullOrWhiteSpace(CmpCellId) ? CmpCellId : null,
                RankCategoryIds = SelectedRankCategoryIds != null && SelectedRankCategoryIds.Any() ? SelectedRankCategoryIds : null
            };
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.GetCrewServiceTrackingDetails(new CorePagedRequest<EvraTo.Contracts.Custom.Crew.CrewServiceTrackingDetailRequest>(request, detailRequest), GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A null, empty or cancelled response returns EmptyResult, and TotalResultCount keeps
            // its previous value.
            if (result != null && result.Result != null && result.Result.Any())
            {
                var serviceDetailsList = new List<CrewServiceTrackingDetailViewModel>();
                TotalResultCount = result.TotalRecords;
                serviceDetailsList.AddRange(result.Result.Select(x => new CrewServiceTrackingDetailViewModel(x, NavigationContext, false)));
                // Paging metadata is taken from the response unchanged, so the base scroll
                // collection pages by the server's figures.
                return new ScrollResult<List<CrewServiceTrackingDetailViewModel>>(serviceDetailsList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            else
            {
                return ScrollResult<List<CrewServiceTrackingDetailViewModel>>.EmptyResult();
            }
        }
        /// <summary>
        /// A null selection is ignored entirely: the command isn't re-evaluated, SelectedItemsList
        /// is kept and the base handler isn't called.
        /// </summary>
        protected override void OnSelectedItemsChanged(IEnumerable<CrewServiceTrackingDetailViewModel> items)
        {
            if (items != null)
            {
                // The null-conditional skips notification when the command has not been created
                // yet.
                _acknowledgeCommand?.RaiseCanExecuteChanged();
                SelectedItemsList = items.Select(x => x.CrewServiceTrackingId).ToList();
                base.OnSelectedItemsChanged(items);
            }
        }

        /// <summary>
        /// Releases menus, commands and selection lists before the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_acknowledgeCommand != null)
            {
                // A later read of AcknowledgeCommand creates a new command, because the getter
                // rebuilds it when null.
                _acknowledgeCommand = null;
            }
            if (SelectedRankCategoryIds != null)
            {
                // Clear empties the list instance itself, so any other holder of the same list
                // sees it empty too.
                SelectedRankCategoryIds.Clear();
                SelectedRankCategoryIds = null;
            }
            if (SelectedItemsList != null)
            {
                SelectedItemsList.Clear();
                SelectedItemsList = null;
            }
            if (_serviceActions != null)
            {
                // The menu item gets its own Cleanup before the reference is dropped.
                _serviceActions.Cleanup();
                _serviceActions = null;
            }
            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }
            base.Cleanup();
        }
    }
}
