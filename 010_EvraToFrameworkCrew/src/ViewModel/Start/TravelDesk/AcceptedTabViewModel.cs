/*
 * Backs the Accepted tab of the travel desk. It loads accepted travel records for the summary
 * filter, adds estimated travel costs to on-signer and repatriation rows, and offers commands to
 * navigate, edit, delete, export to Excel and copy crew details to the clipboard. Initialise
 * checks crew-list access from the user's menus and then builds a context menu gated by security
 * keys. Refresh stores the filter that GetSearchRequest reuses for every query, including the
 * single-row reload after an edit or delete. Selection changes re-evaluate the selection-based
 * commands; removing a row renumbers serials and notifies the parent through a constructor
 * callback.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using System.Threading;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.Model.Enums;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Resource.Helpers;
using CrewListDetailViewModel = EvraTo.Framework.Crew.ViewModel.EntityWrapper.CrewListDetailViewModel;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.Start.TravelDesk
{
    /// <summary>
    /// Tab view model whose refresh parameter is the travel desk lineup summary filter. The base
    /// class gets the tab header "ACCEPTED" and a false flag through the constructor, and supplies
    /// busy tracking, cancellation tokens and the navigation context used throughout.
    /// </summary>
    public class AcceptedTabViewModel : TabItemViewModel<TravelDeskLineupSummaryRequest>
    {
        /// <summary>
        /// Parent callback, invoked with true when this tab is selected. Cleanup nulls it, so
        /// OnSelected checks it for null before calling.
        /// </summary>
        private Action<bool> _isAwaitingAcceptanceOrAcceptedTabSelected;
        /// <summary>
        /// Parent callback invoked by RemoveSelectedRecord with (false, 1) after a row is taken out
        /// of the grid. Cleanup nulls it.
        /// </summary>
        private Action<bool?, int> _onTravelRecordCancelled;
        /// <summary>
        /// Menus returned for the current user, cached so the crew-list access lookup runs once. It
        /// is set to an empty list before the service call, so a cancelled call leaves it empty and
        /// non-null, and the lookup is not retried.
        /// </summary>
        private List<MenuDetail> _menus;
        /// <summary>
        /// Set only by CheckCrewListAccess when a menu named "Crew List" is present.
        /// NavigateToCrewList reads it and shows a warning instead of navigating while it is false.
        /// </summary>
        private bool _hasCrewListAccess;
        /// <summary>
        /// Filter from the last Refresh call. GetSearchRequest builds every accepted-travel query
        /// from it and returns null while it is null.
        /// </summary>
        private TravelDeskLineupSummaryRequest _parameter;
        /// <summary>
        /// Contact rows from the most recent GetCrewContactDetailsAsync call.
        /// CopyContactInfoToClipboard reads them right after awaiting that call.
        /// </summary>
        private List<CrewContactDetailsResponse> _crewContactDetails;

        #region Properties

        /// <summary>
        /// True when the user holds either of the two Crew security keys that also gate the Edit
        /// Travel and Delete Travel context menu entries. It is recomputed on every read and raises
        /// no change notification, so a binding sees a permission change only when it reads the
        /// property again.
        /// </summary>
        public bool IsACrewTravelDetailsDropDownPathButtonVisible
        {
            get
            {
                return VMService.ModuleService.GetSecurityKey(SecurityProjectTypes.Crew.ToString(), "B7909D5B-A169-4BB6-B56D-41FC3909AAA5").Permission
                            || VMService.ModuleService.GetSecurityKey(SecurityProjectTypes.Crew.ToString(), "73874FCF-412C-4658-9E08-2D56332A9A06").Permission;
            }
        }

        /// <summary>
        /// Backing field for the context menu built by CreateContextMenuItem after the access check
        /// in Initialise.
        /// </summary>
        private List<MenuItem> _acceptedDetailsContextMenu;

        /// <summary>
        /// Context menu bound to the grid. Only entries the user has permission for are in it, and
        /// Cleanup clears it and sets it to null.
        /// </summary>
        public List<MenuItem> AcceptedDetailsContextMenu
        {
            get
            {
                return _acceptedDetailsContextMenu;
            }
            set
            {
                // Set raises property-changed only when the reference changes, so the menu must be
                // replaced as a whole list rather than edited in place.
                Set(() => AcceptedDetailsContextMenu, ref _acceptedDetailsContextMenu, value);
            }
        }

        /// <summary>
        /// Backing field for the grid rows. It is created in the constructor, recreated in
        /// GetTravelAcceptedDetails if null, and set to null by Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<AwaitingOrAcceptedTravelDeatilsResponseViewModel> _acceptedDetailsCollection;

        /// <summary>
        /// Grid rows together with their selection state. The selection-based CanExecute methods
        /// read SelectedItem and SelectedItems from this collection.
        /// </summary>
        public SpecialisedObservableCollection<AwaitingOrAcceptedTravelDeatilsResponseViewModel> AcceptedDetailsCollection
        {
            get
            {
                return _acceptedDetailsCollection;
            }
            set
            {
                // Assigning a new collection does not move the OnSelectedItemsChanged subscription
                // made in the constructor, so a replacement collection does not trigger
                // RaiseCommandChange.
                Set(() => AcceptedDetailsCollection, ref _acceptedDetailsCollection, value);

            }
        }

        private RelayCommand<AwaitingOrAcceptedTravelDeatilsResponseViewModel> _navigateLineupCommand;
        /// <summary>
        /// Command to open lineup tab
        /// </summary>
        public RelayCommand<AwaitingOrAcceptedTravelDeatilsResponseViewModel> NavigateLineupCommand
        {
            get
            {
                // Created on first read and cached. RaiseCommandChange and Cleanup work on the
                // backing field, so a command never read is never refreshed.
                return _navigateLineupCommand
                 ?? (_navigateLineupCommand = new RelayCommand<AwaitingOrAcceptedTravelDeatilsResponseViewModel>(NavigateLineup));
            }
        }

        private RelayCommand<AwaitingOrAcceptedTravelDeatilsResponseViewModel> _navigateToCrewListCommand;
        /// <summary>
        /// Command to navigate to crew list page.
        /// </summary>
        public RelayCommand<AwaitingOrAcceptedTravelDeatilsResponseViewModel> NavigateToCrewListCommand
        {
            get
            {
                return _navigateToCrewListCommand
                 ?? (_navigateToCrewListCommand = new RelayCommand<AwaitingOrAcceptedTravelDeatilsResponseViewModel>(NavigateToCrewList));
            }
        }

        private RelayCommand<AwaitingOrAcceptedTravelDeatilsResponseViewModel> _navigateToBioCommand;
        /// <summary>
        /// Command to navigate to crew bio page
        /// </summary>
        public RelayCommand<AwaitingOrAcceptedTravelDeatilsResponseViewModel> NavigateToBioCommand
        {
            get
            {
                return _navigateToBioCommand
                 ?? (_navigateToBioCommand = new RelayCommand<AwaitingOrAcceptedTravelDeatilsResponseViewModel>(NavigateToCrewBio));
            }
        }

        private RelayCommand _exportAcceptedTravelDetailsCommand;
        /// <summary>
        /// Command to handle Export Accepted Travel Detail.
        /// </summary>
        public RelayCommand ExportAcceptedTravelDetailsCommand
        {
            get
            {
                // The export command is enabled only when the grid has rows. It is re-evaluated
                // after each load, not on selection change, because RaiseCommandChange does not
                // include it.
                return _exportAcceptedTravelDetailsCommand
                 ?? (_exportAcceptedTravelDetailsCommand = new RelayCommand(ExportAcceptedTravelDetails, CanExportAcceptedTravelDetails));
            }
        }

        private RelayCommand _editCrewTravelDetailsCommand;
        /// <summary>
        /// Command to handle edit crew travel details.
        /// </summary>
        public RelayCommand EditCrewTravelDetailsCommand
        {
            get
            {
                // Enabled only for a single selected row with a non-blank nationality (see
                // CanEditCrewTravelDetails).
                return _editCrewTravelDetailsCommand
                 ?? (_editCrewTravelDetailsCommand = new RelayCommand(EditCrewTravelDetails, CanEditCrewTravelDetails));
            }
        }

        private RelayCommand _deleteCrewTravelDetailsCommand;
        /// <summary>
        /// Command to handle delete crew travel details.
        /// </summary>
        public RelayCommand DeleteCrewTravelDetailsCommand
        {
            get
            {
                // Enabled only for a single selected row with a travel id, and not when the row
                // has both status id 10 and provider id 10's partner value 30 (see
                // CanDeleteCrewTravelDetails).
                return _deleteCrewTravelDetailsCommand
                 ?? (_deleteCrewTravelDetailsCommand = new RelayCommand(DeleteCrewTravelDetails, CanDeleteCrewTravelDetails));
            }
        }

        /// <summary>
        /// Opens the crew info dialog for the selected row's lineup. Enabled only for a single
        /// selected row that has a lineup id.
        /// </summary>
        private RelayCommand _crewInfoCommand;
        public RelayCommand CrewInfoCommand
        {
            get
            {
                // Lazily created like the other commands, so RaiseCommandChange skips it until the
                // context menu or a binding has read it.
                return _crewInfoCommand
                 ?? (_crewInfoCommand = new RelayCommand(ExecuteCrewInfo, CanExecuteCrewInfo));
            }
        }

        /// <summary>
        /// Copies personal document summaries for every selected crew member to the clipboard. It
        /// works with multiple selection, unlike edit and delete.
        /// </summary>
        private RelayCommand _copyDetailToClipboardCommand;
        public RelayCommand CopyDetailToClipboardCommand
        {
            get
            {
                return _copyDetailToClipboardCommand
                 ?? (_copyDetailToClipboardCommand = new RelayCommand(CopyDetailToClipboard, CanCopyDetailToClipboard));
            }
        }

        /// <summary>
        /// Copies name, PCN, rank, primary mobile and primary email for every selected crew member
        /// to the clipboard.
        /// </summary>
        private RelayCommand _copyContactInfoToClipboardCommand;
        public RelayCommand CopyContactInfoToClipboardCommand
        {
            get
            {
                return _copyContactInfoToClipboardCommand
                 ?? (_copyContactInfoToClipboardCommand = new RelayCommand(CopyContactInfoToClipboard, CanCopyContactInfoToClipboard));
            }
        } 

        #endregion

        /// <summary>
        /// Initializes a new instance of AcceptedTabViewModel.
        /// </summary>
        /// <param name="navigationContext">Navigation view model context passed from parent.</param>
        public AcceptedTabViewModel(INavigationContext navigationContext, Action<bool> isAwaitingAcceptanceOrAcceptedTabSelected, Action<bool?, int> onTravelRecordCancelled) : base(navigationContext, "ACCEPTED", false)
        {
            // Both callbacks are stored as given and may be null. OnSelected checks for null, but
            // RemoveSelectedRecord calls _onTravelRecordCancelled without a check.
            _isAwaitingAcceptanceOrAcceptedTabSelected = isAwaitingAcceptanceOrAcceptedTabSelected;
            _onTravelRecordCancelled = onTravelRecordCancelled;
            // The collection is created before the subscription on the next line, because
            // RaiseCommandChange must be attached to this instance to follow selection changes.
            AcceptedDetailsCollection = new SpecialisedObservableCollection<AwaitingOrAcceptedTravelDeatilsResponseViewModel>(NavigationContext);
            // Each selection change re-evaluates CanExecute for edit, delete, crew info and both
            // copy commands, so context menu entries enable and disable with the selection.
            AcceptedDetailsCollection.OnSelectedItemsChanged += RaiseCommandChange;
        }

        /// <summary>
        /// Called when Selected.
        /// </summary>
        protected override void OnSelected()
        {
            // Notifies the parent that the awaiting-acceptance or accepted tab is active. Nothing
            // happens after Cleanup has cleared the callback.
            if (_isAwaitingAcceptanceOrAcceptedTabSelected != null)
            {
                _isAwaitingAcceptanceOrAcceptedTabSelected(true);
            }
        }

        /// <inheritdoc/>
        public override async void Initialise()
        {
            // The access check must finish before the menu is built and the base initialises.
            // WhenAll here wraps a single task, so it waits only for CheckCrewListAccess.
            await Task.WhenAll(CheckCrewListAccess(GetCurrentCancellationToken()));
            // The menu is built after the access check. Each entry's command getter runs here, so
            // those commands exist from this point and RaiseCommandChange can reach them.
            CreateContextMenuItem();
            base.Initialise();
        }

        /// <inheritdoc/>
        public override async void Refresh(TravelDeskLineupSummaryRequest parameter)
        {
            // The token is taken before any await, so the load uses the cancellation scope current
            // when Refresh started.
            CancellationToken token = GetCurrentCancellationToken();
            // The parameter is stored even when it is null; GetSearchRequest then returns null
            // until a non-null filter arrives.
            _parameter = parameter;

            // A null parameter skips the load, leaving the current grid rows as they were, while
            // the base refresh still runs.
            if (parameter != null)
            {
                await GetTravelAcceptedDetails(parameter, token);
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Method to create context menu items.
        /// </summary>
        private void CreateContextMenuItem()
        {
            // Every entry is added only when its Crew security key grants permission, so the list
            // can be empty. Both Copy PD and Contact Info are gated by the same key and therefore
            // appear together or not at all.
            List<MenuItem> menuCollection = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey(SecurityProjectTypes.Crew.ToString(), "73874FCF-412C-4658-9E08-2D56332A9A06").Permission)
            {
                menuCollection.Add(new MenuItem("Edit Travel", "Edit Travel", "EditGeometry", EditCrewTravelDetailsCommand) { DisplaySize = DisplaySize.Small });
            }
            if (VMService.ModuleService.GetSecurityKey(SecurityProjectTypes.Crew.ToString(), "B7909D5B-A169-4BB6-B56D-41FC3909AAA5").Permission)
            {
                menuCollection.Add(new MenuItem("Delete Travel", "Delete Travel", "EditGeometry", DeleteCrewTravelDetailsCommand) { DisplaySize = DisplaySize.Small });
            }
            if (this.VMService.ModuleService.GetSecurityKey(SecurityProjectTypes.Crew.ToString(), "73F54C01-D0A5-4357-9DE0-0187E6475853").Permission)
            {
                menuCollection.Add(new MenuItem("Crew Info", "Crew Info", "EMailGeometry", CrewInfoCommand) { DisplaySize = DisplaySize.Small });
            }
            if (this.VMService.ModuleService.GetSecurityKey(SecurityProjectTypes.Crew.ToString(), "95CD0FFD-9C61-4925-9906-C80EC52F7C19").Permission)
            {
                menuCollection.Add(new MenuItem("Copy PD", "Copy PD", "CopyGeometry", CopyDetailToClipboardCommand) { DisplaySize = DisplaySize.Small });
            }
            if (this.VMService.ModuleService.GetSecurityKey(SecurityProjectTypes.Crew.ToString(), "95CD0FFD-9C61-4925-9906-C80EC52F7C19").Permission)
            {
                menuCollection.Add(new MenuItem("Contact Info", "Contact Info", "CopyGeometry", CopyContactInfoToClipboardCommand) { DisplaySize = DisplaySize.Small });
            }

            // The property is assigned once with the finished list, raising a single change
            // notification for the bound menu.
            AcceptedDetailsContextMenu = menuCollection;
        }

        /// <summary>
        /// Method to Navigate to crew bio page.
        /// </summary>
        /// <param name="selectedItem"></param>
        private void NavigateToCrewBio(AwaitingOrAcceptedTravelDeatilsResponseViewModel selectedItem)
        {
            // Nothing happens for a null row or a row without an entity, which can occur when the
            // command is invoked without a bound item.
            if (selectedItem != null && selectedItem.Entity != null)
            {
                // A lightweight crew working list view model carries the crew id and names that
                // the crew summary navigation expects; only these three fields are filled in.
                CrewWorkingListViewModel crewWorkingList = new CrewWorkingListViewModel(NavigationContext, false)
                {
                    CrewId = selectedItem.Entity.CrewId,
                    CrewForeName = selectedItem.Entity.CrewFirstName,
                    CrewSurName = selectedItem.Entity.CrewLastName,
                };
                VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(crewWorkingList, crewWorkingList.CrewId);
            }
        }

        /// <summary>
        /// Method to Navigate to crew list page.
        /// </summary>
        /// <param name="selectedItem"></param>
        private void NavigateToCrewList(AwaitingOrAcceptedTravelDeatilsResponseViewModel selectedItem)
        {
            // Access comes from CheckCrewListAccess. A user without a "Crew List" menu gets a
            // warning and no navigation, even when a row is given.
            if (!_hasCrewListAccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "You do not have access to crew list ");
                return;
            }

            if (selectedItem != null && selectedItem.Entity != null)
            {
                // Opens the crew list for the row's vessel, passing its id and name, with false as
                // the third argument.
                VMService.ModuleNavigationService.Crew.CrewListStartView(selectedItem.Entity.VesselId, selectedItem.Entity.VesselName, false);
            }
        }

        /// <summary>
        /// Method to Navigate to lineup page.
        /// </summary>
        /// <param name="selectedItem"></param>
        private void NavigateLineup(AwaitingOrAcceptedTravelDeatilsResponseViewModel selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                // Opens the lineup tab of the crew list for the row's vessel and lineup, with null
                // for the last argument.
                VMService.ModuleNavigationService.Crew.NavigateToCrewlistLineupTab(selectedItem.Entity.VesselId, selectedItem.Entity.VesselName, selectedItem.Entity.LineupId, null);
            }
        }

        /// <summary>
        /// Method to check whether the logged in user has access to the crew list page.
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task CheckCrewListAccess(CancellationToken token)
        {
            // The null check makes the lookup run once per view model instance. The empty list
            // assigned next keeps the value non-null even if the service call is cancelled.
            if (_menus == null)
            {
                _menus = new List<MenuDetail>();
                // AddIsBusy and RemoveIsBusy are paired through finally, so the busy indicator is
                // released whether the call completes or is cancelled.
                AddIsBusy();
                try
                {
                    _menus = await VMService.DataService.SSSharedAPI.GetUserMenu(token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // Access is granted by an exact, case-sensitive match on the menu name "Crew
                // List"; any other spelling leaves access denied.
                if (_menus.Any(x => x.MenuName == "Crew List"))
                {
                    _hasCrewListAccess = true;
                }
            }
        }

        /// <summary>
        /// Method to raise command change.
        /// </summary>
        private void RaiseCommandChange()
        {
            // Only commands already created are refreshed; the null checks avoid creating commands
            // merely to re-evaluate them. The export command is left out because its CanExecute
            // depends on row count, not on selection.
            if (_editCrewTravelDetailsCommand != null)
            {
                _editCrewTravelDetailsCommand.RaiseCanExecuteChanged();
            }

            if (_deleteCrewTravelDetailsCommand != null)
            {
                _deleteCrewTravelDetailsCommand.RaiseCanExecuteChanged();
            }
            if (_crewInfoCommand != null)
            {
                _crewInfoCommand.RaiseCanExecuteChanged();
            }
            if (_copyDetailToClipboardCommand != null)
            {
                _copyDetailToClipboardCommand.RaiseCanExecuteChanged();
            }
            if (_copyContactInfoToClipboardCommand != null)
            {
                _copyContactInfoToClipboardCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Public so the parent can empty the grid. Reset is called only when there are rows, so an
        /// empty or null collection is left alone.
        /// </summary>
        public void ClearGridDetails()
        {
            if (AcceptedDetailsCollection != null && AcceptedDetailsCollection.Any())
            {
                AcceptedDetailsCollection.Reset();
            }
        }

        private async Task GetTravelAcceptedDetails(TravelDeskLineupSummaryRequest parameter, CancellationToken token)
        {
            // The grid is emptied before the request is sent, so the old rows disappear even if
            // the new load is cancelled or returns nothing.
            ClearGridDetails();

            // Recreates the collection if Cleanup has nulled it. A new instance here has no
            // OnSelectedItemsChanged handler attached.
            if (AcceptedDetailsCollection == null)
            {
                AcceptedDetailsCollection = new SpecialisedObservableCollection<AwaitingOrAcceptedTravelDeatilsResponseViewModel>(NavigationContext);
            }

            // The request is built from _parameter, which Refresh has just set to the non-null
            // filter, and always asks for the Accepted acceptance type.
            AwaitingOrAcceptedTravelDetailsRequest request = GetSearchRequest();

            // Stays null if the call is cancelled, and the whole population step below is then
            // skipped.
            List<AwaitingOrAcceptedTravelDeatilsResponse> awaitingAcceptanceDetails = null;

            AddIsBusy();
            try
            {
                awaitingAcceptanceDetails = await VMService.DataService.CrewingDataserviceAPI.GetAwaitingOrAcceptedTravelDetails(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // Nothing is added and the export command is not re-evaluated when the service returns
            // no rows, so the grid stays empty after the earlier clear.
            if (awaitingAcceptanceDetails != null && awaitingAcceptanceDetails.Any() && AcceptedDetailsCollection != null)
            {
                // One cost request is built per eligible row. Duplicate airport pairs are not
                // merged, so two on-signers from the same home airport to the same lineup airport
                // produce two identical requests.
                List<TravelCostEstimateRequest> estCostRequest = new List<TravelCostEstimateRequest>();
                foreach (AwaitingOrAcceptedTravelDeatilsResponse item in awaitingAcceptanceDetails)
                {
                    // On-signer rows need both airports and travel from home to the lineup
                    // airport. The enum key value is a string, so it is converted to int before
                    // comparing with TravelTypeId.
                    if ((item.TravelTypeId == Convert.ToInt32(EnumsHelper.GetKeyValue(TravelType.OnSigner))) && (!string.IsNullOrWhiteSpace(item.LineupAirportId)) && (!string.IsNullOrWhiteSpace(item.HomeAirportId)))
                    {
                        TravelCostEstimateRequest onSignerTravelRequest = new TravelCostEstimateRequest();
                        onSignerTravelRequest.AicIdFrom = item.HomeAirportId;
                        onSignerTravelRequest.AicIdTo = item.LineupAirportId;
                        estCostRequest.Add(onSignerTravelRequest);
                    }
                    else if ((item.TravelTypeId == Convert.ToInt32(EnumsHelper.GetKeyValue(TravelType.Repatriation))) && (!string.IsNullOrWhiteSpace(item.LineupAirportId)) && (!string.IsNullOrWhiteSpace(item.HomeAirportId)))
                    {
                        TravelCostEstimateRequest offSignerTravelRequest = new TravelCostEstimateRequest();
                        offSignerTravelRequest.AicIdFrom = item.LineupAirportId;
                        offSignerTravelRequest.AicIdTo = item.HomeAirportId;
                        estCostRequest.Add(offSignerTravelRequest);
                    }
                }

                // GetTravelCostDetails returns null without calling the service when the request
                // list is empty, and also returns null on cancellation; in both cases the cost
                // assignment below is skipped.
                List<TravelCostEstimateResponse> travelCostList = await GetTravelCostDetails(estCostRequest, token);
                if (travelCostList != null && travelCostList.Any())
                {
                    // This repeats the outer check and is always true here, since the outer block
                    // already required rows.
                    if (awaitingAcceptanceDetails != null && awaitingAcceptanceDetails.Any())
                    {
                        foreach (var item in awaitingAcceptanceDetails)
                        {
                            if ((item.TravelTypeId == Convert.ToInt32(EnumsHelper.GetKeyValue(TravelType.OnSigner))) && (!string.IsNullOrWhiteSpace(item.LineupAirportId)) && (!string.IsNullOrWhiteSpace(item.HomeAirportId)))
                            {
                                // The lookup uses the same direction as the request. With Home = H
                                // and Lineup = L, it takes the first response whose AicIdFrom is H
                                // and AicIdTo is L, so duplicate pairs share one estimate.
                                var result = travelCostList.FirstOrDefault(x => x.AicIdFrom == item.HomeAirportId && x.AicIdTo == item.LineupAirportId);
                                // A row whose pair is missing from the response gets a null cost
                                // and a null currency, rather than keeping any value sent by the
                                // server.
                                item.EstTravelCost = result == null ? (int?)null : result.EstimatedCost;
                                item.EstTravelCostCurrency = result == null ? null : result.CurId;
                            }
                            else if ((item.TravelTypeId == Convert.ToInt32(EnumsHelper.GetKeyValue(TravelType.Repatriation))) && (!string.IsNullOrWhiteSpace(item.LineupAirportId)) && (!string.IsNullOrWhiteSpace(item.HomeAirportId)))
                            {
                                // The repatriation lookup matches From = lineup airport and To =
                                // home airport, mirroring how its request was built.
                                var result = travelCostList.FirstOrDefault(x => x.AicIdFrom == item.LineupAirportId && x.AicIdTo == item.HomeAirportId);
                                item.EstTravelCost = result == null ? (int?)null : result.EstimatedCost;
                                item.EstTravelCostCurrency = result == null ? null : result.CurId;
                            }                           
                        }
                    }
                }

                // Serial numbers are 1-based and follow response order. For example, three rows
                // get 1, 2 and 3, because each row's zero-based index is added to this start
                // value.
                int startSnNo = 1;

                // Each response entity is wrapped in a row view model and added in one AddRange
                // call. The cost fields set above live on these entities, so they show in the
                // grid.
                AcceptedDetailsCollection.AddRange(awaitingAcceptanceDetails
                    .Select((TravelRecord, TravelIndex) => new AwaitingOrAcceptedTravelDeatilsResponseViewModel(TravelRecord, NavigationContext) { SerialNumber = (startSnNo) + TravelIndex }).ToList());

                // Rows now exist, so the export command can become enabled. This only happens if
                // the command has already been created.
                if (_exportAcceptedTravelDetailsCommand != null)
                {
                    _exportAcceptedTravelDetailsCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// To get the travel cost details for OnSigner & Repatriation records
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task<List<TravelCostEstimateResponse>> GetTravelCostDetails(List<TravelCostEstimateRequest> request, CancellationToken token)
        {
            // Stays null when the request is null or empty, or when the call is cancelled. The
            // caller treats null as "no estimates".
            List<TravelCostEstimateResponse> response = null;
            AddIsBusy();

            try
            {
                // The service is not called for an empty list, but the busy counter is still
                // raised and lowered around the check.
                if (request != null && request.Any())
                {
                    response = await VMService.DataService.CrewTravelAPI.GetTravelCostEstimates(request, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            return response;
        }

        /// <summary>
        /// To check if export travel accepted data command can be executed.
        /// </summary>
        /// <returns></returns>
        private bool CanExportAcceptedTravelDetails()
        {
            // Export depends only on the grid having rows, not on selection, so every row is
            // exported whatever is selected.
            return AcceptedDetailsCollection != null && AcceptedDetailsCollection.Any();
        }

        /// <summary>
        /// Method to handle export accepted travel data command.
        /// </summary>
        private void ExportAcceptedTravelDetails()
        {
            if (AcceptedDetailsCollection != null && AcceptedDetailsCollection.Any())
            {
                // The XLSX provider is made first, so that its first supported extension can build
                // the save-dialog filter.
                IWorkbookFormatProvider provider = new XlsxFormatProvider();
                string customFilePath = string.Empty;

                // The suggested file name is the report description followed by a timestamp down
                // to milliseconds, so repeated exports get distinct default names.
                FileDialogParameters fileDialogParameter = new FileDialogParameters(false)
                {
                    FileName = $"{EnumsHelper.GetDescription(CrewFunctions.TravelDeskTravelAcceptedSummaryReport)}_{DateTime.Now.ToString("yyyyMMddHHmmssfff")}",
                    Filter = $" Excel Files|*{provider.SupportedExtensions.First()}",
                };

                // The path is captured only when the dialog reports a true result. The following
                // code reads customFilePath right after this call, so it relies on the callback
                // having run before SaveFileDialog returns.
                VMService.DialogService.SaveFileDialog(fileDialogParameter, (res, param) =>
                {
                    if (res != null && res == true)
                    {
                        customFilePath = param.FileName;
                    }
                });

                // A cancelled dialog leaves the path blank, and then nothing is written and no
                // alert is shown.
                if (!string.IsNullOrWhiteSpace(customFilePath))
                {
                    try
                    {
                        // File.Create overwrites an existing file at the path. The workbook is
                        // built and exported inside the using block, so the stream is closed
                        // before the file is opened below.
                        using (Stream file = File.Create(customFilePath))
                        {
                            Workbook book = CreateAcceptedTravelDetails(AcceptedDetailsCollection);
                            provider.Export(book, file);
                        }
                    }
                    catch (IOException ex)
                    {
                        // A locked or inaccessible file is logged, and the method returns before
                        // the success alert and before the file is opened. Other exception types
                        // are not caught here.
                        ServiceLocator.Current.GetInstance<ILoggerService>().Error("The process cannot access the file because it is being used by another process.", ex.Message, ex);
                        return;
                    }
                }
                else
                {
                    customFilePath = string.Empty;
                }

                // Reaching this point with a non-empty path means the export completed. The
                // success alert appears first, then Process.Start opens the file with whatever the
                // system associates with it.
                if (customFilePath != null && !string.IsNullOrEmpty(customFilePath))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");
                    Process.Start(customFilePath);
                }
            }
        }

        /// <summary>
        /// Method to create excel sheet and its data
        /// </summary>
        /// <param name="acceptedDetailsCollection"></param>
        /// <returns></returns>
        private Workbook CreateAcceptedTravelDetails(SpecialisedObservableCollection<AwaitingOrAcceptedTravelDeatilsResponseViewModel> acceptedDetailsCollection)
        {
            // A single worksheet holds a header row at row 0 and data rows from row 1 down.
            Workbook workbook = new Workbook();
            Worksheet worksheet1 = workbook.Worksheets.Add();

            int startRowIndex = 0;
            int startColumnIndex = 0;

            // For a null collection the workbook still gets its empty worksheet, without headers.
            if (acceptedDetailsCollection != null)
            {
                // Each call writes one header and advances the column. The 34 headers here must
                // stay in the same order as the 34 cells written per row in
                // AddAccpectedTravelDetailsDataRows, because columns are matched only by position.
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "S.NO", 50);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "VESSEL", 100);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "LINEUP", 140);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "PORT", 70);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "ARRIVAL", 100);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "DEPARTURE", 100);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "TYPE", 90);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "PERSONAL COMPANY NUMBER", 145);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "LAST NAME", 90);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "FIRST NAME", 90);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "STATUS", 100);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "DATE OF JOINING/END OF CONTRACT", 90);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "NATIONALITY", 100);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "RANK", 100);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "TRAVEL CREATED ON", 100);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "TRAVEL CREATED BY", 100);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "TRAVEL PERSON IN CHARGE", 130);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "ACCEPTED ON", 100);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "ACCEPTED BY", 100);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "TIME TO ACCEPT", 100);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "CMP", 100);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "HOME AIRPORT", 100);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "BOOKING STATUS", 100);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "TRAVEL PNR", 100);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "TRAVEL FROM", 100);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "TRAVEL TO", 100);
                // These second ARRIVAL and DEPARTURE headers belong to the travel arrival and
                // departure dates. The first pair, near the start, holds the lineup's arrival and
                // departure.
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "ARRIVAL", 100);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "DEPARTURE", 100);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "OFFICE VISIT", 100);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "ACTUAL COST", 100);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "TARGET COST", 100);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "ESTIMATED COST", 100);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "APPROVED BY", 100);
                SetUpColumn(worksheet1, startRowIndex, startColumnIndex++, "PROVIDER", 100);                
                // Moves past the header row, so data starts at row index 1.
                startRowIndex++;

                AddAccpectedTravelDetailsDataRows(workbook, worksheet1, startRowIndex, 0, acceptedDetailsCollection);
            }

            return workbook;
        }

        /// <summary>
        /// Method to set up individual excel column.
        /// </summary>
        /// <param name="worksheet"></param>
        /// <param name="headerRow"></param>
        /// <param name="index"></param>
        /// <param name="title"></param>
        /// <param name="widthInPoints"></param>
        private void SetUpColumn(Worksheet worksheet, int headerRow, int index, string title, int widthInPoints)
        {
            // The title is written into the header cell before the whole column gets its shared
            // format from SpreadSheetExtension.
            worksheet.Cells[headerRow, index].SetValue(title);

            SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[index]);

            // Widths are given in points and converted to the pixel unit ColumnWidth takes. For
            // example, 50 points gives 66.67, and 145 gives about 193.3.
            ColumnWidth width = new ColumnWidth(PointToPixelConverter(widthInPoints), false);
            worksheet.Columns[index].SetWidth(width);

        }

        /// <summary>
        /// Method to convert from point to pixel.
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        private static double PointToPixelConverter(double point)
        {
            // There are 0.75 points per pixel at 96 DPI. For example, the 20-point row height used
            // below becomes 26.67.
            return point / 0.75;
        }

        /// <summary>
        /// Method to add datarow in excel sheet.
        /// </summary>
        /// <param name="workbook"></param>
        /// <param name="worksheet"></param>
        /// <param name="startRowIndex"></param>
        /// <param name="startColumnIndex"></param>
        /// <param name="items"></param>
        private void AddAccpectedTravelDetailsDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, SpecialisedObservableCollection<AwaitingOrAcceptedTravelDeatilsResponseViewModel> items)
        {
            if (items != null)
            {
                // Registers a custom cell style in the workbook, then lets SpreadsheetHelper apply
                // its footer formatting. The name must not already exist in this workbook, which
                // holds because every export builds a fresh one.
                CellStyle footerStyle = workbook.Styles.Add("GridNumericFooterStyle", CellStyleCategory.Custom, true);
                footerStyle = SpreadsheetHelper.SetFooterStyle(footerStyle);

                int count = items.Count;
                // The startColumnIndex parameter is not read: every row starts at column 0 through
                // colIndex.
                for (int i = 0; i < count; i++)
                {
                    int colIndex = 0;
                    // Row heights are set through the loop counter i, while cell values use
                    // currentRowIndex, which is i + startRowIndex.
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));

                    var dataRow = items[i];
                    int currentRowIndex = startRowIndex + i;

                    // Column 0 is the serial number. Each later ++colIndex moves one column right,
                    // matching the header order set up in CreateAcceptedTravelDetails.
                    worksheet.Cells[currentRowIndex, colIndex].SetValue(dataRow.SerialNumber);
                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.VesselName);
                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.LineupDesc);
                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.PortDescription);

                    //Arrival
                    if (dataRow.ArrivalDate != null)
                    {
                        worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.ArrivalDate.Value);
                        worksheet.Cells[currentRowIndex, colIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    else
                    {
                        // A null date still moves the column forward and formats the empty cell,
                        // so later values stay under the right headers.
                        worksheet.Cells[currentRowIndex, ++colIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    // Right alignment is applied whether or not a date was written, because
                    // colIndex already points at the date column.
                    worksheet.Cells[currentRowIndex, colIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);

                    //Departure
                    if (dataRow.DepartureDate != null)
                    {
                        worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.DepartureDate.Value);
                        worksheet.Cells[currentRowIndex, colIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    else
                    {
                        worksheet.Cells[currentRowIndex, ++colIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    worksheet.Cells[currentRowIndex, colIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);

                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.TravelTypeDescription);
                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.CrewPCN);
                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.CrewLastName);
                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.CrewFirstName);
                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.PlanningStatusDescription);

                    //Date of joining/end of contract
                    if (dataRow.StartOrEndDate != null)
                    {
                        // Date of joining or end of contract uses the date-only format, unlike the
                        // other date columns, which include the time.
                        worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.StartOrEndDate.Value);
                        worksheet.Cells[currentRowIndex, colIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                    }
                    else
                    {
                        worksheet.Cells[currentRowIndex, ++colIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                    }
                    worksheet.Cells[currentRowIndex, colIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);

                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.Nationality);
                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.RankDescription);

                    //Travel Created On
                    if (dataRow.TravelCreatedOn != null)
                    {
                        worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.TravelCreatedOn.Value);
                        worksheet.Cells[currentRowIndex, colIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    else
                    {
                        worksheet.Cells[currentRowIndex, ++colIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    worksheet.Cells[currentRowIndex, colIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);

                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.TravelCreatedBy);
                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.TravelPersonInCharge);

                    //Travel Accepted On
                    if (dataRow.TravelAcceptedOn != null)
                    {
                        worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.TravelAcceptedOn.Value);
                        worksheet.Cells[currentRowIndex, colIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    else
                    {
                        worksheet.Cells[currentRowIndex, ++colIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    worksheet.Cells[currentRowIndex, colIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);

                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.TravelAcceptedBy);
                    // Time to accept is right-aligned in place, without advancing colIndex a
                    // second time.
                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.TravelTimeToAccept);
                    worksheet.Cells[currentRowIndex, colIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.CmpCellDesc);
                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.HomeAirportDescription);
                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.TravelBookingStatusDesc);
                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.TravelPNR);
                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.TravelFrom);
                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.TravelTo);
                    
                    //Travel Arrival Date
                    if (dataRow.TravelArrivalDate != null)
                    {
                        worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.TravelArrivalDate.Value);
                        worksheet.Cells[currentRowIndex, colIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    else
                    {
                        worksheet.Cells[currentRowIndex, ++colIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    worksheet.Cells[currentRowIndex, colIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);

                    //Travel Departure Date
                    if (dataRow.TravelDepartureDate != null)
                    {
                        worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.TravelDepartureDate.Value);
                        worksheet.Cells[currentRowIndex, colIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    else
                    {
                        worksheet.Cells[currentRowIndex, ++colIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    worksheet.Cells[currentRowIndex, colIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);

                    // The office-visit flag becomes the text YES or NO, not a boolean cell value.
                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.IsTravelOfficeVisit ? "YES" : "NO");
                    // The cost columns take already-formatted values from the row view model, so
                    // they are written as given rather than as numeric cells.
                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.ActualCostFormatted);
                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.TravelTargetCostFormatted);
                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.EstTravelCostFormatted);
                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.TravelApprovedBy);
                    worksheet.Cells[currentRowIndex, ++colIndex].SetValue(dataRow.TravelProvider);
                }
            }
        }

        /// <summary>
        /// To check single row selection
        /// </summary>
        /// <returns></returns>
        private bool CheckForSingleRowSelection()
        {
            // True only when exactly one row is selected and SelectedItem is set. Edit, delete and
            // crew info depend on this, while the copy commands accept any non-empty selection.
            return AcceptedDetailsCollection.SelectedItems != null
                        && AcceptedDetailsCollection.SelectedItems.Count == 1 && AcceptedDetailsCollection.SelectedItem != null;
        }

        /// <summary>
        /// Method to determine if the crew travel details can be edited.
        /// </summary>
        /// <returns></returns>
        private bool CanEditCrewTravelDetails()
        {
            // The nationality check reads SelectedItem.Entity without a null check, so it relies
            // on every row having an entity.
            return AcceptedDetailsCollection != null
                        && AcceptedDetailsCollection.Any()
                        && CheckForSingleRowSelection()
                        && !string.IsNullOrWhiteSpace(AcceptedDetailsCollection.SelectedItem.Entity.Nationality);
        }

        /// <summary>
        /// Method to handle command for edit crew travel details.
        /// </summary>
        private void EditCrewTravelDetails()
        {
            // The permission is checked again at run time, even though the menu entry only exists
            // with this key, so a binding outside the menu cannot bypass it.
            if (VMService.ModuleService.GetSecurityKey(SecurityProjectTypes.Crew.ToString(), "73874FCF-412C-4658-9E08-2D56332A9A06").Permission)
            {
                if (CanEditCrewTravelDetails())
                {
                    // Opens the add/edit travel dialog for the selected travel id and crew service
                    // id. SingleRefreshAfterTravelEdit is passed as the callback so that only the
                    // edited row is reloaded afterwards.
                    VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditTravelDialogView(NavigationContext, GetTravelParameter(AcceptedDetailsCollection.SelectedItem.Entity),
                        AcceptedDetailsCollection.SelectedItem.Entity.TravelId, false, false, AcceptedDetailsCollection.SelectedItem.Entity.CrewServiceId, SingleRefreshAfterTravelEdit);                   
                }
            }
        }

        /// <summary>
        /// Maps every selected row's entity to a crew list detail view model. GetTravelParameter
        /// uses it when no single travel record is given.
        /// </summary>
        public List<CrewListDetailViewModel> GetSelectedCrews()
        {
            return AcceptedDetailsCollection.SelectedItems.Select(x => new CrewListDetailViewModel(x.Entity.MapToCrewListDetailsContract(), NavigationContext)).ToList();
        }

        /// <summary>
        /// Method to get the crew travel details parameters.
        /// </summary>
        /// <param name="crewTravelDetail"></param>
        /// <returns></returns>
        private CrewTravelParameter GetTravelParameter(AwaitingOrAcceptedTravelDeatilsResponse crewTravelDetail)
        {
            CrewTravelParameter currentParameter = new CrewTravelParameter();

            // Vessel, lineup, dates and port come from the first selected row, so with multiple
            // selection the header details reflect only that row.
            if (AcceptedDetailsCollection.SelectedItems != null && AcceptedDetailsCollection.SelectedItems.Any())
            {
                currentParameter.LineupId = AcceptedDetailsCollection.SelectedItems.FirstOrDefault().Entity.LineupId;
                currentParameter.VesselId = AcceptedDetailsCollection.SelectedItems.FirstOrDefault().VesselId;
                currentParameter.VesselName = AcceptedDetailsCollection.SelectedItems.FirstOrDefault().VesselName;
                currentParameter.ArrivalDate = AcceptedDetailsCollection.SelectedItems.FirstOrDefault().Entity.ArrivalDate;
                currentParameter.DepartureDate = AcceptedDetailsCollection.SelectedItems.FirstOrDefault().DepartureDate;
                currentParameter.PortName = AcceptedDetailsCollection.SelectedItems.FirstOrDefault().PortDescription;
            }

            currentParameter.PassengerList = new SpecialisedObservableCollection<CrewTravelParameter>();
            SpecialisedObservableCollection<CrewListDetailViewModel> crews = new SpecialisedObservableCollection<CrewListDetailViewModel>();

            // With a record given, the passenger list holds just that crew member. With null, it
            // is built from all selected crews.
            if (crewTravelDetail != null)
            {
                crews.Add(new CrewListDetailViewModel(crewTravelDetail.MapToCrewListDetailsContract(), NavigationContext));
            }
            else
            {
                crews.AddRangeNullSafe(GetSelectedCrews());
            }

            if (crews != null && crews.Any())
            {
                foreach (CrewListDetailViewModel selectedCrew in crews)
                {
                    string crewType = null;
                    string crewTypeId = null;
                    // The travel type is looked up from the selected row with the same crew id, so
                    // each passenger must also be in the current selection.
                    var data = AcceptedDetailsCollection.SelectedItems.Where(x => x.CrewId == selectedCrew.CrewId).FirstOrDefault().Entity;

                    // TravelTypeId is compared as a string against the enum key value. A type that
                    // is neither on-signer nor repatriation leaves crewType and crewTypeId null
                    // for that passenger.
                    if (data.TravelTypeId.HasValue && data.TravelTypeId.ToString() == EnumsHelper.GetKeyValue(TravelType.OnSigner))
                    {
                        crewType = EnumsHelper.GetDescription(TravelType.OnSigner);
                        crewTypeId = EnumsHelper.GetKeyValue(TravelType.OnSigner);
                    }

                    if (data.TravelTypeId.HasValue && data.TravelTypeId.ToString() == EnumsHelper.GetKeyValue(TravelType.Repatriation))
                    {
                        crewType = EnumsHelper.GetDescription(TravelType.Repatriation);
                        crewTypeId = EnumsHelper.GetKeyValue(TravelType.Repatriation);
                    }

                    currentParameter.PassengerList.Add(new CrewTravelParameter()
                    {
                        CrewId = selectedCrew.CrewId,
                        CrewServiceId = selectedCrew.CrewServiceId,
                        CrewFirstName = selectedCrew.CrewFirstName,
                        CrewLastName = selectedCrew.CrewLastName,
                        CrewType = crewType,
                        CrewTypeId = crewTypeId,
                        Rank = selectedCrew.Rank,
                        Nationality = selectedCrew.Nationality,
                    });
                }
            }

            return currentParameter;
        }

        /// <summary>
        /// Reloads only the selected travel record after an edit or delete and swaps it into the
        /// grid at the same position. It is async void, so callers do not wait for it and any
        /// exception it throws is not returned to them.
        /// </summary>
        private async void SingleRefreshAfterTravelEdit()
        {
            AwaitingOrAcceptedTravelDetailsRequest request = GetSearchRequest();
            bool isTravelRecord = false;
            TravelBookingStatus? travelStatusBeofreSave = null;
            string travelId = null;

            // Only a selected row with a non-blank travel id counts as a travel record. Otherwise
            // no single-row filter is applied and nothing is replaced.
            if (AcceptedDetailsCollection != null && AcceptedDetailsCollection.SelectedItem != null
                && AcceptedDetailsCollection.SelectedItem.Entity != null
                && !string.IsNullOrWhiteSpace(AcceptedDetailsCollection.SelectedItem.Entity.TravelId))
            {
                isTravelRecord = true;
                travelId = AcceptedDetailsCollection.SelectedItem.Entity.TravelId;
            }

            // The booking status is captured before the reload, because the reloaded row replaces
            // the selected item and its old status would be lost.
            if(isTravelRecord && AcceptedDetailsCollection.SelectedItem.TravelStatusId != null)
                travelStatusBeofreSave = EnumsHelper.TryGetEnumById<TravelBookingStatus>(AcceptedDetailsCollection.SelectedItem.TravelStatusId.Value.ToString());

            // Narrowing the accepted query to one travel id makes the service return just that
            // row, or nothing if it no longer matches the accepted filter.
            if (request != null && isTravelRecord)
            {
                request.TravelIds = new List<string> { AcceptedDetailsCollection.SelectedItem.Entity.TravelId };
            }

            List<AwaitingOrAcceptedTravelDeatilsResponse> awaitingAcceptanceDetails = null;

            AddIsBusy();
            try
            {
                awaitingAcceptanceDetails = await VMService.DataService.CrewingDataserviceAPI.GetAwaitingOrAcceptedTravelDetails(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // Picks the reloaded row whose travel id matches the current selection, or null when
            // the response is null, empty or lacks that id.
            AwaitingOrAcceptedTravelDeatilsResponse travelDetails = (awaitingAcceptanceDetails != null && awaitingAcceptanceDetails.Any(x => x.TravelId == AcceptedDetailsCollection.SelectedItem.Entity.TravelId)) ? awaitingAcceptanceDetails.First(x => x.TravelId == AcceptedDetailsCollection.SelectedItem.Entity.TravelId) : null;

            if (isTravelRecord && travelDetails != null)
            {
                var recordToUpdate = AcceptedDetailsCollection.Where(x => x.TravelId == travelDetails.TravelId).FirstOrDefault();
                // The existing row is found by travel id. Its index is used both as the
                // replacement position and for the serial number.
                int index = AcceptedDetailsCollection.IndexOf(recordToUpdate);

                if (travelDetails != null)
                {
                    // The serial number is rebuilt from the position. For example, the row at
                    // index 4 gets 5, which keeps the 1-based numbering continuous.
                    var newObject = new AwaitingOrAcceptedTravelDeatilsResponseViewModel(travelDetails, NavigationContext) { SerialNumber = index + 1 };
                    AcceptedDetailsCollection[index] = newObject;
                    // The new instance is reselected so that selection-based commands and the
                    // detail binding follow the replacement and do not lose the selection.
                    AcceptedDetailsCollection.SelectedItem = newObject;
                }
            }

            // An empty reload means the record no longer matches the accepted query, so the row is
            // removed. This is skipped when the status before the save was TravelCancelled, or
            // when the status was unknown.
            if (travelStatusBeofreSave != null && travelStatusBeofreSave != TravelBookingStatus.TravelCancelled && awaitingAcceptanceDetails != null && !awaitingAcceptanceDetails.Any())
            {
                RemoveSelectedRecord(travelId);
            }
        }

        /// <summary>
        /// Method to return the search request.
        /// </summary>
        /// <returns></returns>
        private AwaitingOrAcceptedTravelDetailsRequest GetSearchRequest()
        {
            // Maps the stored summary filter to an accepted-travel request. The filter's CompanyId
            // becomes ManagmentOfficeId and its CrewPoolIDs become CMPCellIds.
            if (_parameter != null)
            {
                AwaitingOrAcceptedTravelDetailsRequest request = new AwaitingOrAcceptedTravelDetailsRequest
                {
                    ToDate = _parameter.ToDate,
                    PortIds = _parameter.PortIds,
                    AirportId = _parameter.AirportId,
                    OwnerId = _parameter.OwnerId,
                    VesselId = _parameter.VesselId,
                    ManagmentOfficeId = _parameter.CompanyId,
                    CMPCellIds = _parameter.CrewPoolIDs,
                    TravelClusterIds = _parameter.TravelClusterIds,
                    TravelAcceptanceType = TravelAcceptanceType.Accepted,
                };

                return request;
            }
            return null;
        }

        /// <summary>
        /// Method to determine if the crew travel details can be deleted.
        /// </summary>
        /// <returns></returns>
        private bool CanDeleteCrewTravelDetails()
        {
            // Beyond a single selection with an entity and a travel id, delete is blocked only
            // when the status id is 10 and the provider id is 30 together. A null status or
            // provider counts as 0 and does not block it.
            return AcceptedDetailsCollection != null
                        && AcceptedDetailsCollection.Any()
                        && CheckForSingleRowSelection()
                        && AcceptedDetailsCollection.SelectedItem != null
                        && AcceptedDetailsCollection.SelectedItem.Entity != null
                        && !string.IsNullOrWhiteSpace(AcceptedDetailsCollection.SelectedItem.Entity.TravelId)
                        && (AcceptedDetailsCollection.SelectedItem.TravelStatusId.GetValueOrDefault() != 10 || AcceptedDetailsCollection.SelectedItem.Entity.TravelProviderId.GetValueOrDefault() != 30);
        }

        /// <summary>
        /// Method to handle command for delete crew travel details.
        /// </summary>
        private void DeleteCrewTravelDetails()
        {
            // Nothing is deleted until the user confirms. The travel id is read from the selection
            // when the confirmation arrives, not when the command was invoked.
            VMService.DialogService.Confirm("You are about to delete this record. Would you like to continue?", (isConfirmed) =>
            {
                if (isConfirmed == true)
                {
                    CancellationToken token = GetCurrentCancellationToken();
                    // The delete task is started and not awaited, so the dialog callback returns
                    // at once while deletion, busy handling and grid updates continue
                    // asynchronously.
                    Task task = DeleteCrewTravelDetailsAsync(AcceptedDetailsCollection.SelectedItem.Entity.TravelId, token);
                }
            });
        }

        /// <summary>
        /// Method to delete crew travel details.
        /// </summary>
        /// <param name="travelId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task DeleteCrewTravelDetailsAsync(string travelId, CancellationToken token)
        {
            bool result = false;

            AddIsBusy();

            try
            {
                // Stays false on cancellation or on a false reply, and then the grid and listeners
                // are left unchanged.
                result = await VMService.DataService.CrewingDataserviceAPI.DeleteTravelDetail(travelId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result)
            {
                // The single-row reload starts but is not awaited, so the message and the
                // RemoveSelectedRecord call below run while the reload may still be in progress.
                SingleRefreshAfterTravelEdit();
                // Broadcasts a delete change for crew travel details, scoped to this navigation
                // context's id (an empty string when there is no context), so other views can
                // react.
                Messenger.Default.Send(new EntityChangedMessage<CrewTravelDetailMainViewModel>(new CrewTravelDetailMainViewModel(), ChangeTypes.Delete, NavigationContext != null ? NavigationContext.ID : string.Empty));
                RemoveSelectedRecord(travelId);
            }
        }

        /// <summary>
        /// To refresh grid after delete/cancellation
        /// </summary>
        /// <param name="travelId"></param>
        private void RemoveSelectedRecord(string travelId)
        {
            // Stays -1 when no row has the travel id. In that case nothing is removed, the
            // callback is not called and no renumbering takes place.
            int selectedIndex = -1;
            for (int i = 0; i < AcceptedDetailsCollection.Count; i++)
            {
                if (AcceptedDetailsCollection[i].TravelId == travelId)
                {
                    selectedIndex = i;
                    break;
                }
            }

            // Removes the first row with this travel id, which is the same row whose index was
            // found above.
            var selectedItemtoRemove = AcceptedDetailsCollection.Where(x => x.TravelId == travelId).FirstOrDefault();
            if (selectedItemtoRemove != null)
            {
                AcceptedDetailsCollection.Remove(selectedItemtoRemove);
                // The parent hears about the removal only when a row was actually taken out.
                _onTravelRecordCancelled(false,1);                
            }

            if (selectedIndex >= 0)
            {
                // Only rows after the removed one are renumbered. For example, removing the row at
                // index 2 of five makes the last two rows, formerly 4 and 5, into 3 and 4.
                for (int i = selectedIndex; i < AcceptedDetailsCollection.Count; i++)
                {
                    AcceptedDetailsCollection[i].SerialNumber = i + 1;
                }
            }
        }

        private bool CanExecuteCrewInfo()
        {
            // The lineup id check reads SelectedItem.Entity directly, so it relies on single
            // selection and a non-null entity.
            return AcceptedDetailsCollection != null && AcceptedDetailsCollection.Any() && CheckForSingleRowSelection() && !string.IsNullOrWhiteSpace(AcceptedDetailsCollection.SelectedItem.Entity.LineupId);
        }
        private void ExecuteCrewInfo()
        {
            this.VMService.ModuleNavigationService.Crew.NavigateToCrewInfoLineupDialog(this.NavigationContext, AcceptedDetailsCollection.SelectedItem.Entity.LineupId);
        }

        private bool CanCopyDetailToClipboard()
        {
            // Any non-empty selection enables Copy PD; the row count of the grid does not matter.
            return AcceptedDetailsCollection != null && AcceptedDetailsCollection.SelectedItems != null && AcceptedDetailsCollection.SelectedItems.Any();
        }
        private void CopyDetailToClipboard()
        {
            // Fire and forget: the task is not awaited, and the command returns before the data is
            // fetched and copied.
            Task task = CopyToClipboardAsync();
        }
        private async Task CopyToClipboardAsync()
        {
            // Crew ids are taken from all selected rows in selection order. Duplicates are kept if
            // the same crew member appears on several selected rows.
            List<string> selectedCrewIds = (AcceptedDetailsCollection != null && AcceptedDetailsCollection.SelectedItems != null) ? AcceptedDetailsCollection.SelectedItems.Select(data => data.CrewId).ToList() : null;

            List<CrewCriticalDocumentSummary> crewDetailList = await GetCrewPersonalDetailsForCopyPDAsync(selectedCrewIds, GetCurrentCancellationToken());

            // Nothing is copied, and no message is shown, when the service returns nothing or the
            // call was cancelled.
            if (crewDetailList != null && crewDetailList.Any())
            {
                ClipboardHelper.CopyToClipboard(crewDetailList);
                VMService.DialogService.AlertOnUI(MessageType.Success, "Crew personal details has been copied to the clipboard.");
            }
        }
        /// <summary>
        /// Returns null on cancellation. The busy counter is balanced through finally whatever the
        /// outcome.
        /// </summary>
        private async Task<List<CrewCriticalDocumentSummary>> GetCrewPersonalDetailsForCopyPDAsync(List<string> selectedCrewIds, CancellationToken token)
        {
            List<CrewCriticalDocumentSummary> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetCrewCriticalDocumentsSummary(selectedCrewIds, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            return response;
        }
        private async void CopyContactInfoToClipboard()
        {
            // CanExecute is checked again, because this async void handler can run when the
            // selection has changed since the command was last evaluated.
            if (CanCopyContactInfoToClipboard())
            {
                CancellationToken token = CreateCurrentCancelationToken();

                // Only email and mobile contact types are requested. The true flag passed below
                // asks for primary entries only, and the request also asks for active ones.
                List<string> crewContactTypeIdList = new List<string>
                { EnumsHelper.GetKeyValue(CRWCommunicationTypes.Email),
                  EnumsHelper.GetKeyValue(CRWCommunicationTypes.Mobile) };                

                // The await fills _crewContactDetails before the loop reads it. The crew ids come
                // from the current selection.
                await GetCrewContactDetailsAsync(AcceptedDetailsCollection.SelectedItems.Select(m => m.CrewId).ToList(), crewContactTypeIdList, true, token);

                List<CrewPersonalHeaderDetaislResponse> personalDetail = new List<CrewPersonalHeaderDetaislResponse>();

                foreach (AwaitingOrAcceptedTravelDeatilsResponse item in AcceptedDetailsCollection.SelectedItems.Select(x => x.Entity))
                {
                    // Contacts for each row are matched by crew id with object.Equals. This
                    // comparison still works when either id is null.
                    List<CrewContactDetailsResponse> travelDetail = (_crewContactDetails != null && _crewContactDetails.Any()) ? _crewContactDetails.Where(x => object.Equals(x.CrewId, item.CrewId)).ToList() : null;

                    // Takes the first mobile contact value for the crew member, or null when none
                    // is present. The value is also written back onto the entity.
                    item.PrimaryMobile = (travelDetail != null && travelDetail.Any() && travelDetail.Any(x => x.Cct_Id == EnumsHelper.GetKeyValue(CRWCommunicationTypes.Mobile))) ? ((travelDetail).FirstOrDefault(x => object.Equals(x.Cct_Id, EnumsHelper.GetKeyValue(CRWCommunicationTypes.Mobile))).CcnValue) : null;
                    // The email is chosen the same way as the mobile, from the email communication
                    // type, and is also written back onto the entity.
                    item.PrimaryEmail = (travelDetail != null && travelDetail.Any() && travelDetail.Any(x => x.Cct_Id == EnumsHelper.GetKeyValue(CRWCommunicationTypes.Email))) ? ((travelDetail).FirstOrDefault(x => object.Equals(x.Cct_Id, EnumsHelper.GetKeyValue(CRWCommunicationTypes.Email))).CcnValue) : null;                 

                    personalDetail.Add(new CrewPersonalHeaderDetaislResponse()
                    {
                        CrewForeName = item.CrewFirstName,
                        CrewSurname = item.CrewLastName,
                        CrewPcn = item.CrewPCN,
                        PersonalRankDesc = item.RankDescription,
                        CrewPrimaryMobileNumber = item.PrimaryMobile,
                        PrimaryEmailId = item.PrimaryEmail
                    });
                }
                // One entry per selected row goes to the clipboard, even when a crew member has no
                // contacts; those fields are then null.
                ClipboardHelper.CopyToClipboard(personalDetail);
                VMService.DialogService.AlertOnUI(MessageType.Success, "Crew contact information has been copied to the clipboard.");
                
            }
        }

        private bool CanCopyContactInfoToClipboard()
        {
            return AcceptedDetailsCollection != null && AcceptedDetailsCollection.SelectedItems != null && AcceptedDetailsCollection.SelectedItems.Any();
        }

        private async Task GetCrewContactDetailsAsync(List<string> crewList, List<string> crewContactTypeIds, bool isPrimary, CancellationToken token)
        {
            // An empty or null crew list skips the call and leaves _crewContactDetails holding
            // whatever the previous call stored.
            if (crewList != null && crewList.Any())
            {
                AddIsBusy();
                CrewContactDetailsRequest request = new CrewContactDetailsRequest
                {
                    CrewIDs = crewList,
                    IsCcnPrimary = isPrimary,
                    IsCcnActive = true,
                    CctIDs = crewContactTypeIds,
                };

                try
                {
                    // The result replaces the shared field as a whole rather than merging, so the
                    // next reader sees contacts only for this crew list.
                    _crewContactDetails = await VMService.DataService.CrewAPI.GetCrewContactDetails(request, token);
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

        /// <summary>
        /// Override Cleanup method.
        /// </summary>
        public override void Cleanup()
        {
            // Callbacks are released first, so the parent's delegates are no longer called after
            // cleanup.
            if (_isAwaitingAcceptanceOrAcceptedTabSelected != null)
            {
                _isAwaitingAcceptanceOrAcceptedTabSelected = null;
            }
            if (_onTravelRecordCancelled != null)
            {
                _onTravelRecordCancelled = null;
            }
            if (_crewContactDetails != null)
            {
                _crewContactDetails.Clear();
                _crewContactDetails = null;
            }

            // The collection's own Cleanup runs before the reference is dropped. Any code that
            // reads AcceptedDetailsCollection afterwards sees null.
            if (AcceptedDetailsCollection != null)
            {
                AcceptedDetailsCollection.Cleanup();
                AcceptedDetailsCollection = null;
            }

            if (_menus != null)
            {
                _menus.Clear();
                _menus = null;
            }
            if (_crewContactDetails != null)
            {
                _crewContactDetails.Clear();
                _crewContactDetails = null;
            }
            if (AcceptedDetailsContextMenu != null)
            {
                AcceptedDetailsContextMenu.Clear();
                AcceptedDetailsContextMenu = null;
            }
            _parameter = null;

            // The command fields are nulled so their getters would build new commands if read
            // again after cleanup.
            _navigateToBioCommand = null;
            _navigateToCrewListCommand = null;
            _navigateLineupCommand = null;
            _exportAcceptedTravelDetailsCommand = null;
            _editCrewTravelDetailsCommand = null;
            _deleteCrewTravelDetailsCommand = null;
            _crewInfoCommand = null;
            _copyDetailToClipboardCommand = null;
            _copyContactInfoToClipboardCommand = null;

            // Base cleanup runs last, after this view model has released everything it holds.
            base.Cleanup();
        }
    }
}
