/*
 * Keeps a scrollable, paged list of crew promotion search results, builds a permission-filtered
 * action menu for the selected row, and opens the dialogs that act on a promotion. GetItems loads
 * pages through the base collection using the shared PromotionRequest filter. The add, edit and
 * memo dialogs get callbacks that fetch only the changed record by id and patch it into the list.
 * Include and delete call the data service after a confirm dialog and then reload the whole list.
 * Each selection change rebuilds the menu, re-evaluates the created commands, notifies
 * OnSelectedPromotionDetailsChanged and broadcasts a SelectionMessage.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Crew.ViewModel.Start.PromotionManagement;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
	public class CrewPromotionCollectionViewModel : BaseScrollCollection<CrewPromotionSearchResponseViewModel>
	{
		private bool _isForPromotion;
		private bool _isShowCMS;
		/// <summary>
		/// Search filter shared by GetItems and RefreshSelectedItem. RefreshSelectedItem changes it
		/// for a while and then puts it back, so both paths read the same instance.
		/// </summary>
		private CrewPromotionSearchRequest _promotionRequest;
		private MenuItem _crewActions;
		private List<MenuItem> _crewActionContextMenu;
        private PromotionManagementAttachmentViewModel _detailsView;
		private bool _isCollectionUsedForAttachmentView;
		/// <summary>
		/// One request object reused for every include call; IncludeCrewAsync overwrites its id and
		/// flag each time.
		/// </summary>
		private CrewPromotionExcludeIncludeRequest _includePromotionRequest;
		private RelayCommand _addCommand;
		private RelayCommand _editCommand;
		private RelayCommand _addMemoCommand;
		private RelayCommand _showAuditLogsCommand;
		private RelayCommand _excludeCrewCommand;
		private RelayCommand _includeCrewCommand;
		private RelayCommand _cancelPromotionCommand;
		private RelayCommand<CrewPromotionSearchResponseViewModel> _openMemoCommand;
		/// <summary>
		/// Public delegate field, invoked with SelectedItem (which may be null) on every selection
		/// change; Cleanup detaches every handler.
		/// </summary>
		public Action<CrewPromotionSearchResponseViewModel> OnSelectedPromotionDetailsChanged;

		public bool IsForPromotionTab { get => _isForPromotion; set => Set(() => IsForPromotionTab, ref _isForPromotion, value); }

		public bool IsShowCMS { get => _isShowCMS; set => Set(() => IsShowCMS, ref _isShowCMS, value); }

		public CrewPromotionSearchRequest PromotionRequest { get => _promotionRequest; set => Set(() => PromotionRequest, ref _promotionRequest, value); }

		public MenuItem CrewActions { get => _crewActions; set => Set(() => CrewActions, ref _crewActions, value); }

		public List<MenuItem> CrewActionContextMenu { get => _crewActionContextMenu; set => Set(() => CrewActionContextMenu, ref _crewActionContextMenu, value); }

		public PromotionManagementAttachmentViewModel DetailsView { get => _detailsView; set => Set(() => DetailsView, ref _detailsView, value); }
		public bool IsCollectionUsedForAttachmentView { get => _isCollectionUsedForAttachmentView; set => Set(() => IsCollectionUsedForAttachmentView, ref _isCollectionUsedForAttachmentView, value); }

		public CrewPromotionExcludeIncludeRequest IncludePromotionRequest { get => _includePromotionRequest; set => Set(() => IncludePromotionRequest, ref _includePromotionRequest, value); }

		/// <summary>
		/// Commands are created lazily on first read. OnSelectedItemChanged checks the backing
		/// fields so that it only raises CanExecuteChanged on commands that already exist and does
		/// not create new ones.
		/// </summary>
		public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(AddCrewPromotion, CanAddCrewPromotion));

		public RelayCommand EditCommand => _editCommand ?? (_editCommand = new RelayCommand(EditCrewPromotion, CanEditCrewPromotion));

		public RelayCommand AddMemoCommand => _addMemoCommand ?? (_addMemoCommand = new RelayCommand(NavigateToCreateMemo, CanNavigateToCreateMemo));

		public RelayCommand ShowAuditLogsCommand => _showAuditLogsCommand ?? (_showAuditLogsCommand = new RelayCommand(ShowAuditLogs, CanShowAuditLogs));

		public RelayCommand ExcludeCrewCommand => _excludeCrewCommand ?? (_excludeCrewCommand = new RelayCommand(ExcludeCrew, CanExcludeCrew));

		public RelayCommand IncludeCrewCommand => _includeCrewCommand ?? (_includeCrewCommand = new RelayCommand(IncludeCrew, CanIncludeCrew));

		public RelayCommand CancelPromotionCommand => _cancelPromotionCommand ?? (_cancelPromotionCommand = new RelayCommand(CancelCrewPromotion, CanCancelCrewPromotion));

		public RelayCommand<CrewPromotionSearchResponseViewModel> OpenMemoCommand => _openMemoCommand ?? (_openMemoCommand = new RelayCommand<CrewPromotionSearchResponseViewModel>(OpenCommonMemo, CanOpenCommonMemo));

		/// <summary>
		/// The two flags are written to their backing fields, so no change notifications are raised
		/// during construction. DetailsView gets RefreshSelectedPromotion so that changes in the
		/// attachment view refresh the selected row.
		/// </summary>
		public CrewPromotionCollectionViewModel(INavigationContext navigationContext, bool isPromotionTab, bool isShowCMS) : base(navigationContext, false)
		{
			AutoPage = true;
			_isForPromotion = isPromotionTab;
			_isShowCMS = isShowCMS;
			DetailsView = new PromotionManagementAttachmentViewModel(navigationContext, false, RefreshSelectedPromotion);
			IncludePromotionRequest = new CrewPromotionExcludeIncludeRequest();
			PromotionRequest = new CrewPromotionSearchRequest();
		}

        #region Add Commands

        /// <summary>
        /// Adding needs no selection, so the command stays enabled at all times.
        /// </summary>
        private bool CanAddCrewPromotion()
        {
            return true;
        }

        private void AddCrewPromotion()
        {
            // The crew id is copied only when the filter is scoped to one crew; otherwise the
            // dialog gets no crew.
            CrewNavParam param = new CrewNavParam();
            if (PromotionRequest.CrewId != null)
            {
                param.CrewId = PromotionRequest.CrewId;
            }
            param.SaveExecuted = SaveAddExecuted;
            VMService.ModuleNavigationService.Crew.CrewPromotionAddEditDialogView(NavigationContext, param);
        }


        /// <summary>
        /// The status flag is ignored; only a string result, taken as the saved promotion id,
        /// triggers a refresh. The filter is recreated if it was nulled, because
        /// RefreshSelectedItem writes into it.
        /// </summary>
        protected void SaveAddExecuted(bool status, object result)
        {
            string modifiedRecord = result as string;
            if (modifiedRecord != null)
            {
                if (_promotionRequest == null)
                {
                    _promotionRequest = new CrewPromotionSearchRequest();
                }
                // The task is not awaited, so the dialog callback returns before the refresh
                // finishes.
                var task = RefreshSelectedItem(modifiedRecord);
            }
        }

        #endregion

        #region Edit Commands
        private bool CanEditCrewPromotion()
        {
            // A null IsCrewExcluded counts as not excluded, so edit stays enabled for rows whose
            // state is unknown.
            return SelectedItem != null && !(SelectedItem.IsCrewExcluded ?? false);
        }

        private void EditCrewPromotion()
        {
            CrewNavParam param = new CrewNavParam() { PromotionId = SelectedItem.PromotionDetailId, CrewId = SelectedItem.CrewId };
            param.SaveExecuted = SaveEditExecuted;
            VMService.ModuleNavigationService.Crew.CrewPromotionAddEditDialogView(NavigationContext, param);
        }

        protected void SaveEditExecuted(bool status, object result)
        {
            string modifiedRecord = result as string;
            if (modifiedRecord != null)
            {
                var task = RefreshSelectedItem(modifiedRecord);
            }
        }

		/// <summary>
		/// Fetches a single promotion by id and patches it into the loaded list instead of
		/// reloading every page. A blank id does nothing. If no items are loaded yet, there is
		/// nothing to patch, so it starts a full reload instead.
		/// </summary>
		private async Task RefreshSelectedItem(string promotionId)
		{
			if (!string.IsNullOrWhiteSpace(promotionId))
			{
				List<CrewPromotionSearchResponse> updatedPromotionDetail = null;
				// The shared request is narrowed to this one id and its status filter is cleared,
				// so the record is found whatever its status. The id and the status filter are
				// restored at the end so later page loads search the full list again.
				var previousStatusIds = _promotionRequest.PromotionStatusIds;
				_promotionRequest.PromotionDetailId = promotionId;
				_promotionRequest.PromotionStatusIds = null;
				if (Items != null)
				{
					AddIsBusy();
					try
					{
						// A cancelled call is swallowed and leaves the result null, so the list is
						// left unchanged.
						updatedPromotionDetail = await SharedFunctions.GetTotalItemsByPagedServiceAsync<CrewPromotionSearchResponse>(100, (pageRequest) =>
							VMService.DataService.CrewingDataserviceAPI.SearchCrewPromotionPaged(new Common.Model.Common.CorePagedRequest<CrewPromotionSearchRequest>(pageRequest, _promotionRequest), GetCurrentCancellationToken()));
					}
					catch (OperationCanceledException)
					{

					}
					finally
					{
						RemoveIsBusy();
					}

					// An empty result also leaves the list untouched; a record that no longer
					// matches is not removed here.
					if (updatedPromotionDetail != null && updatedPromotionDetail.Any())
					{
						RefreshSelectedCrewPromotionDetails(updatedPromotionDetail);
					}
				}
				else
				{
					var task = RefreshAsync();
				}
				_promotionRequest.PromotionDetailId = null;
				_promotionRequest.PromotionStatusIds = previousStatusIds;
			}
		}

		/// <summary>
		/// Each returned record is matched to a loaded row by PromotionDetailId. A matched row is
		/// replaced at the same index and keeps its SerialNumber. An unmatched record is appended
		/// after the highest number. The row for the last returned id is then selected again.
		/// </summary>
		private void RefreshSelectedCrewPromotionDetails(List<CrewPromotionSearchResponse> updatedPromotionDetail)
		{
			if (updatedPromotionDetail != null && updatedPromotionDetail.Any())
			{
				// The id is captured up front because replacing a row swaps the object instance,
				// so the selection has to be set to the new instance by id.
				var prevSelectedItem = updatedPromotionDetail.Last().PromotionDetailId;
				foreach (var item in updatedPromotionDetail)
				{
					var prevSelectedPromotion = Items.Where(x => x.PromotionDetailId == item.PromotionDetailId).FirstOrDefault();

					if (prevSelectedPromotion != null)
					{
						var index = IndexOf(prevSelectedPromotion);
						this[index] = new CrewPromotionSearchResponseViewModel(updatedPromotionDetail.FirstOrDefault(), NavigationContext) { SerialNumber = prevSelectedPromotion.SerialNumber };
					}
					else
					{
						// Example: loaded serial numbers 1 to 5 give the new row 6; with no rows
						// loaded, it gets 1.
						var itemCount = Items.Any() ? Items.Max(c => c.SerialNumber) : 0;
						Add(new CrewPromotionSearchResponseViewModel(updatedPromotionDetail.FirstOrDefault(), NavigationContext) { SerialNumber = itemCount + 1 });
					}
				}

				// Assigning SelectedItem here runs the same selection handling as a user click,
				// which rebuilds the menu for the replaced row.
				if (prevSelectedItem != null && Items.Any(x => string.Equals(x.PromotionDetailId, prevSelectedItem)))
				{
					SelectedItem = Items.Where(x => x.PromotionDetailId == prevSelectedItem).FirstOrDefault();
				}
			}
		}
        #endregion

        #region Add Bookmark

        private bool CanNavigateToCreateMemo()
        {
            return SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.PromotionDetailId);
        }

        private void NavigateToCreateMemo()
        {
            // The memo is stored as a PromotionBookmark linked through FkMatchId to the promotion
            // id; saving it refreshes that row.
            VMService.ModuleNavigationService.Common.NavigateToCommonAddMemoDialog(NavigationContext, new CrewMemoNavParam() { FkMatchId = SelectedItem.PromotionDetailId, SaveExecuted = SaveMemoExecuted, CrewMemoType = CrewMemoType.PromotionBookmark, CrewId = SelectedItem.CrewId });
        }

        /// <summary>
        /// The status and local memo list are ignored; only the returned id is used, through the
        /// same single-row refresh.
        /// </summary>
        protected void SaveMemoExecuted(bool status, object result, object localmemolist)
        {
            string modifiedRecord = result as string;
            if (modifiedRecord != null)
            {
                var task = RefreshSelectedItem(modifiedRecord);
            }
        }

        #endregion

        private bool CanShowAuditLogs()
        {
            return SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.PromotionDetailId);
        }

        private void ShowAuditLogs()
        {
            // Checked again because Execute can be called without going through CanExecute.
            if (SelectedItem != null && SelectedItem.PromotionDetailId != null)
            {
                VMService.ModuleNavigationService.Crew.NavigateToCrewLogDetailsView(NavigationContext, new CrewingLogDetailsRequest { Fk_MatchId = SelectedItem.PromotionDetailId, DetailsType_FkMatchType = CrewingLogDetailsType.CrewPromotionDetails });
            }
        }

        #region ExcludeCrew Include Crew

        /// <summary>
        /// Exclude needs IsCrewExcluded to be exactly false, so a null state disables both exclude
        /// and include.
        /// </summary>
        private bool CanExcludeCrew()
        {
            return SelectedItem != null && SelectedItem.IsCrewExcluded == false;
        }

        private void ExcludeCrew()
        {
            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.PromotionDetailId))
            {
                // The dialog receives the promotion id and the save callback by string key in a
                // dictionary.
                var parameters = new Dictionary<string, object>();
                parameters.Add("PromotionDetailId", SelectedItem.PromotionDetailId);
                parameters.Add("OnCrewExcludedForPromotionSaveAction", new Action(() => OnSaveCrewExcludePromotion()));
                VMService.ModuleNavigationService.Crew.ExcludeCrewPromotionDialogView(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// A saved exclusion changes IsCrewExcluded and so which menu entries apply, so the whole
        /// list is reloaded.
        /// </summary>
        private void OnSaveCrewExcludePromotion()
        {
            Refresh();
        }

        private bool CanIncludeCrew()
        {
            return SelectedItem != null && SelectedItem.IsCrewExcluded == true;
        }

        private void IncludeCrew()
        {
            if (SelectedItem != null && SelectedItem.PromotionDetailId != null)
            {
                VMService.DialogService.Confirm("Are you sure you want to include crew for promotion?", IncludeCrewAsync);
            }
        }

        /// <summary>
        /// This is async void because it is the confirm dialog's callback. Only an explicit true
        /// proceeds; false or null does nothing.
        /// </summary>
        private async void IncludeCrewAsync(bool? confirm)
        {
            bool isCrewIncluded = false;

            if (confirm == true)
            {
                if (IncludePromotionRequest != null)
                {
                    IncludePromotionRequest.CrewPromotionId = SelectedItem.PromotionDetailId;
                    IncludePromotionRequest.CanIncludeCrew = true;
                    // A fresh token is created for this save. A cancelled save leaves
                    // isCrewIncluded false and falls through to the failure alert.
                    CancellationToken token = CreateCurrentCancelationToken();
                    AddIsBusy();

                    try
                    {
                        isCrewIncluded = await VMService.DataService.CrewingDataserviceAPI.SaveCrewPromotionExcludeInclude(IncludePromotionRequest, token);
                    }
                    catch (OperationCanceledException)
                    {

                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (isCrewIncluded == true)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Crew included for promotion successfully.");
                        var task = RefreshAsync();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Failed, "Failed to include crew for promotion.");
                    }
                }
            }
        }

        #endregion

        #region Cancel Promotion
        private bool CanCancelCrewPromotion()
        {
            return SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.PromotionDetailId);
        }

        private void CancelCrewPromotion()
        {
            // The guard is repeated so a direct Execute call cannot run without a selected
            // promotion id.
            if (CanCancelCrewPromotion())
            {
                DialogParameters parameters = new DialogParameters()
                {
                    OkButtonContent = "Yes",
                    CancelButtonContent = "No",
                    Content = "Are you sure you want to delete promotion for this crew?",
                    Closed = async (response) =>
                    {
                        // Only an explicit Yes deletes; No or closing without an answer (null)
                        // takes the else branch.
                        if (response.HasValue && response.Value)
                        {
                            await CancelCrewPromotionAsync();
                        }
                        else
                        {
                            RemoveIsBusy();
                            return;
                        }
                    }
                };
                VMService.DialogService.Confirm(parameters);
            }
        }

        /// <summary>
        /// Deletes the selected promotion on the service and reports the result. A cancelled call
        /// counts as failure. No busy indicator is added on this path.
        /// </summary>
        private async Task CancelCrewPromotionAsync()
        {
            bool isCrewPromotionCancelled = false;

            try
            {
                // The collection's current token is released before a new one is created for the
                // delete call.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                isCrewPromotionCancelled = await VMService.DataService.CrewingDataserviceAPI.CrewPromotionCancelled(SelectedItem.PromotionDetailId, token);
            }
            catch (OperationCanceledException)
            {

            }

            // A deleted promotion changes the list contents, so the full list is reloaded instead
            // of patched.
            if (isCrewPromotionCancelled == true)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Promotion details deleted successfully.");
                var task = RefreshAsync();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Failed, "Failed to delete promotion for crew.");
            }
        }
        #endregion

        #region Memo Add

        /// <summary>
        /// Rebuilds the row actions on every selection change. Edit, Delete and Add Memo each
        /// depend only on their own security key. Exclude and Include also need a selected row with
        /// a known excluded state. Logs is always added. The list is replaced as a whole, so
        /// bindings see a new list.
        /// </summary>
        public void CreateCrewActions()
		{
			List<MenuItem> allCrewActionMenuItemsContextMenu = new List<MenuItem>();
			
			if (VMService.ModuleService.GetSecurityKey("Crew", "84D7B889-5A5B-4D8D-9F67-663887F7AE44").Permission)
			{
				MenuItem crewEditMainMenu = new MenuItem("Edit", "Edit", "EditGeometry", EditCommand) { DisplaySize = DisplaySize.MenuAndToolBar };
				allCrewActionMenuItemsContextMenu.Add(crewEditMainMenu);
			}

			if (VMService.ModuleService.GetSecurityKey("Crew", "125ABDD8-C9EE-4480-9E5A-603BEA5539B2").Permission)
			{
				MenuItem crewDeleteMainMenu = new MenuItem("Delete", "Delete", "DeleteGeometry", CancelPromotionCommand) { DisplaySize = DisplaySize.MenuAndToolBar };
				allCrewActionMenuItemsContextMenu.Add(crewDeleteMainMenu);
			}

			// Exclude appears for false and Include for true; a null state shows neither entry.
			if (VMService.ModuleService.GetSecurityKey("Crew", "E8C165CA-A30A-45DC-B4B7-ED0565E44D27").Permission && SelectedItem is not null && SelectedItem.IsCrewExcluded is not null && SelectedItem.IsCrewExcluded == false)
			{
				MenuItem crewExcludeMainMenu = new MenuItem("Exclude", "Exclude Crew", "CrewNotAssignedGeometry", ExcludeCrewCommand) { DisplaySize = DisplaySize.MenuAndToolBar };
				allCrewActionMenuItemsContextMenu.Add(crewExcludeMainMenu);
			}

			if (VMService.ModuleService.GetSecurityKey("Crew", "57365E41-257D-4CD7-8CF3-6F9B7F83B0C7").Permission && SelectedItem is not null && SelectedItem.IsCrewExcluded is not null && SelectedItem.IsCrewExcluded == true)
			{
				MenuItem crewIncludeMainMenu = new MenuItem("Include", "Include Crew", "MarkAsPreferredGeometry", IncludeCrewCommand) { DisplaySize = DisplaySize.MenuAndToolBar };
				allCrewActionMenuItemsContextMenu.Add(crewIncludeMainMenu);
			}

			if (VMService.ModuleService.GetSecurityKey("Crew", "A36F9632-5D01-44DD-8542-DFC942057114").Permission)
			{
				MenuItem crewAddMemoMainMenu = new MenuItem("Add Memo", "Add Memo", "PlusGeometry", AddMemoCommand) { DisplaySize = DisplaySize.MenuAndToolBar };
				allCrewActionMenuItemsContextMenu.Add(crewAddMemoMainMenu);
			}

			// Logs has no security check; whether it can run depends only on CanShowAuditLogs.
			MenuItem crewLogMainMenu = new MenuItem("Logs", "Logs", "ViewGeometry", ShowAuditLogsCommand) { DisplaySize = DisplaySize.MenuAndToolBar };
			allCrewActionMenuItemsContextMenu.Add(crewLogMainMenu);
			
			CrewActionContextMenu = allCrewActionMenuItemsContextMenu;
		}

		/// <summary>
		/// The row argument is ignored; this uses the same security key as the Add Memo menu entry.
		/// </summary>
		private bool CanOpenCommonMemo(CrewPromotionSearchResponseViewModel selectItem)
		{
			return VMService.ModuleService.GetSecurityKey("Crew", "A36F9632-5D01-44DD-8542-DFC942057114").Permission;
		}

		private void OpenCommonMemo(CrewPromotionSearchResponseViewModel selectItem)
		{
			// The row is selected first so that SelectedItem matches the row the memo is for when
			// SaveMemoExecuted refreshes it.
			SelectedItem = selectItem;
			VMService.ModuleNavigationService.Common.NavigateToCommonAddMemoDialog(NavigationContext, new CrewMemoNavParam() { FkMatchId = selectItem.PromotionDetailId, SaveExecuted = SaveMemoExecuted, CrewMemoType = CrewMemoType.PromotionBookmark, CrewId = selectItem.CrewId });
        }
		#endregion

		#region BaseCollectionMethods

		/// <summary>
		/// Loads one page of the search for the base scroll collection. Null, cancelled or empty
		/// results become EmptyResult; otherwise the paging numbers from the service response are
		/// passed through.
		/// </summary>
		protected override async Task<ScrollResult<List<CrewPromotionSearchResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
		{
			PagedResponse<List<CrewPromotionSearchResponse>> result = null;
			// The caller's page size is overridden, so every request asks the service for 3000
			// rows.
			request.PageSize = 3000;
			AddIsBusy();
			try
			{
				result = await VMService.DataService.CrewingDataserviceAPI.SearchCrewPromotionPaged(new Common.Model.Common.CorePagedRequest<CrewPromotionSearchRequest>(request, _promotionRequest), token);
			}
			catch (OperationCanceledException)
			{

			}
			finally
			{
				RemoveIsBusy();
			}

			if (result != null && result.Result != null && result.Result.Any())
			{
				var promotionDetails = new List<CrewPromotionSearchResponseViewModel>();
				promotionDetails.AddRange(result.Result.Select(x => new CrewPromotionSearchResponseViewModel(x, NavigationContext)));
				// Serial numbers start again at 1 for each returned page; for example, three
				// results are numbered 1, 2 and 3.
				int count = 1;
				foreach (var singlePromotion in promotionDetails)
				{
					singlePromotion.SerialNumber = count++;
				}
				return new ScrollResult<List<CrewPromotionSearchResponseViewModel>>(promotionDetails, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
			}
			return ScrollResult<List<CrewPromotionSearchResponseViewModel>>.EmptyResult();
		}

		/// <summary>
		/// Re-evaluates the row actions for the new selection; it also runs when SelectedItem is
		/// set to null.
		/// </summary>
		protected override void OnSelectedItemChanged()
		{
			CreateCrewActions();

			// Each command is raised only if it was already created, so unused commands are not
			// created here.
			if (_addCommand != null)
			{
				AddCommand.RaiseCanExecuteChanged();
			}
			
			if (_editCommand != null)
			{
				EditCommand.RaiseCanExecuteChanged();
			}

			if (_addMemoCommand != null)
			{
				AddMemoCommand.RaiseCanExecuteChanged();
			}
			
			if (_showAuditLogsCommand != null)
			{
				ShowAuditLogsCommand.RaiseCanExecuteChanged();
			}

			if (_excludeCrewCommand != null)
			{
				ExcludeCrewCommand.RaiseCanExecuteChanged();
			}

			if (_includeCrewCommand != null)
			{
				IncludeCrewCommand.RaiseCanExecuteChanged();
			}

			if (_cancelPromotionCommand != null)
			{
				CancelPromotionCommand.RaiseCanExecuteChanged();
			}

			// External listeners are told after the command states are updated.
			if (OnSelectedPromotionDetailsChanged != null)
			{
				OnSelectedPromotionDetailsChanged(SelectedItem);
			}

			if (_openMemoCommand != null)
			{
				OpenMemoCommand.RaiseCanExecuteChanged();
			}

			if (NavigationContext != null)
			{
				// The message carries NavigationContext.ID so that receivers can ignore selections
				// from other contexts.
				Messenger.Default.Send(new SelectionMessage<CrewPromotionSearchResponseViewModel>(SelectedItem, NavigationContext.ID, null));
			}
		}

		/// <summary>
		/// Passed to DetailsView as its refresh callback; it reloads only the currently selected
		/// row, and only when that row has an id.
		/// </summary>
		private void RefreshSelectedPromotion()
		{
			if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.PromotionDetailId))
			{
				var task = RefreshSelectedItem(SelectedItem.PromotionDetailId);
			}
		}
		
		public override void Cleanup()
		{
			// The commands are nulled, so if they are read again they are recreated lazily with
			// fresh delegates.
			_addCommand = null;
			
			_editCommand = null;

			_addMemoCommand = null;

			// SaveAddExecuted recreates the filter if a dialog callback arrives after this point.
			_promotionRequest = null;

			_showAuditLogsCommand = null;
			
			_excludeCrewCommand = null;

			_includeCrewCommand = null;

			_cancelPromotionCommand = null;

			_openMemoCommand = null;

			if (_detailsView != null)
			{
				_detailsView.Cleanup();
				_detailsView = null;
			}

			if (_crewActions != null)
			{
				_crewActions.Cleanup();
				_crewActions = null;
			}
			
			if (_crewActionContextMenu != null)
			{
				_crewActionContextMenu.Clear();
				_crewActionContextMenu = null;
			}
			
			if (OnSelectedPromotionDetailsChanged != null)
			{
				// Each handler is removed one at a time before the field is nulled, so no
				// subscriber stays attached.
				foreach (Action<CrewPromotionSearchResponseViewModel> a in OnSelectedPromotionDetailsChanged.GetInvocationList())
				{
					OnSelectedPromotionDetailsChanged -= a;
				}

				OnSelectedPromotionDetailsChanged = null;
			}
			
			// Base cleanup runs last, after this class has released its own commands, menus and
			// details view.
			base.Cleanup();
		}
		#endregion
	}
}
