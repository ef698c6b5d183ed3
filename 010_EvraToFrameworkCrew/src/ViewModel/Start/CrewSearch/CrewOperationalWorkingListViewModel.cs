/*
 * Drives a screen that shows one saved working list of crew members. The user picks a list file
 * from a local directory, and the crew ids stored in that JSON file are handed to the collection
 * view model, which loads the rows. Once the load completes, this class numbers the rows and
 * restores each crew's stored tag from the user's tag definitions. Per-crew actions are exposed as
 * lazily built relay commands, many of which need exactly one selected row, and
 * RaiseCommandChanges re-evaluates them whenever the selection or the rows change. The JSON file,
 * not the grid, holds list membership and tag mapping, so it is read again whenever tags are
 * applied, saved, removed or exported to an xlsx workbook.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Crew.UserPreference;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using CrewSearchResult = EvraTo.Framework.Common.Model.Crew.CrewSearchResult;
using EvraTo.Framework.Resource.Helpers;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public class CrewOperationalWorkingListViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Raised only while OnOWLFileDeailsSaved reselects the list after a rename, so the
        /// SelectedOperationalWL setter does not reload the grid during that window.
        /// </summary>
        private bool _skipRefreshOWLOnSelectionChange;
        /// <summary>
        /// Set to true only by CheckCrewListAccess when the user's menu contains an entry named
        /// "Crew List". Nothing in this class sets it back to false, so once granted it stays for
        /// the life of the instance.
        /// </summary>
        private bool _hasCrewListAccess;
        private MenuItem _crewActions;
        private MenuItem _mapColorCodeActions;
        private OperationalWorkingCrewDetailsCollectionViewModel _operationalWorkingList;
        private CrewMemberSearchDetailsViewModel _detailsView;
        /// <summary>
        /// Built by FetchSavedOWLFileDetails from the files in the working-list directory.
        /// Description holds the file name without extension and Identifier holds the full file
        /// name, which is what most readers of the JSON combine with the directory path.
        /// </summary>
        private List<Lookup> _savedOperationalList;
        /// <summary>
        /// The list whose file feeds the grid; changing it through the property reloads the rows
        /// unless _skipRefreshOWLOnSelectionChange is raised.
        /// </summary>
        private Lookup _selectedOperationalWL;
        private List<MenuItem> _crewSearchContextMenu;
        /// <summary>
        /// The user's tag definitions as returned by the service. Rows hold references to entries
        /// of this list, so when the list is replaced each row has to be re-pointed to the matching
        /// new entry (see OnUserTagDetailsSaved).
        /// </summary>
        private List<UserMappedOWLColorCodeDetailsResponse> _userMappedOWLColorCodeDetails;
        private RelayCommand _createCvCommand;
        private RelayCommand _addContactCommand;
        private RelayCommand _scheduleContactCommand;
        private RelayCommand _addNotificationCommand;
        private RelayCommand _addToCentralisedRequestCommand;
        private RelayCommand _detailsToggleCommand;
        private RelayCommand _navToBioData;
        private RelayCommand _exportCommand;
        private RelayCommand<OperationalWorkingCrewListResponseViewModel> _openMemoCommand;
        private RelayCommand _removeCrewFromOWLCommand;
        private RelayCommand _removeAllCrewFromOWLCommand;
        private RelayCommand _editOWLCommand;
        private RelayCommand _updateCrewColorCodeCommand;
        private RelayCommand _addMemoCommand;
        private RelayCommand _navigateSaveColorCodeMappingViewCommand;
        private RelayCommand<OperationalWorkingCrewListResponseViewModel> _navigateToPlannedVesselCrewListCommand;
        private RelayCommand _refreshGridCommand;
        #endregion Fields

        #region Constructor

        /// <summary>
        /// Passes the screen title, the tab title and the icon resource key to the navigation base
        /// class; all loading happens later in Initialise and RefreshAsync.
        /// </summary>
        public CrewOperationalWorkingListViewModel()
            : base("Operational Working List", "Operational Working List", new ResourceIcon("ClientsGeometry"))
        {
        }

        #endregion

        #region Properties

        public MenuItem CrewActions
        {
            get
            {
                // Built on first read, so the permission lookups in CreateCrewActions run once per
                // instance. Cleanup clears the field, and a later read would build it again.
                return _crewActions ?? (_crewActions = CreateCrewActions());
            }
        }

        public MenuItem MapColorCodeActions
        {
            get
            {
                // Built on first read like CrewActions and released in Cleanup.
                return _mapColorCodeActions ?? (_mapColorCodeActions = CreateMapColorCodeActions());
            }
        }

        public OperationalWorkingCrewDetailsCollectionViewModel OperationalWorkingList
        {
            get { return _operationalWorkingList; }
            // Set raises change notification only when the reference changes; Initialise assigns
            // the collection once and Cleanup sets it back to null.
            set { Set(() => OperationalWorkingList, ref _operationalWorkingList, value); }
        }

        public CrewMemberSearchDetailsViewModel DetailsView
        {
            get { return _detailsView; }
            // Assigned once by InitialiseDetailsView; other methods test it for null before use
            // because Cleanup clears it.
            set { Set(() => DetailsView, ref _detailsView, value); }
        }

        public List<Lookup> SavedOperationalList
        {
            get { return _savedOperationalList; }
            // Replaced wholesale by FetchSavedOWLFileDetails, so the view sees a new list object
            // after each directory scan.
            set { Set(() => SavedOperationalList, ref _savedOperationalList, value); }
        }

        public Lookup SelectedOperationalWL
        {
            get { return _selectedOperationalWL; }
            set
            {
                // Set returns true only when the value actually changes, so choosing the same list
                // again does nothing. A real change reloads the grid from the newly selected file,
                // unless the skip flag is raised during a rename.
                if (Set(() => SelectedOperationalWL, ref _selectedOperationalWL, value) && !_skipRefreshOWLOnSelectionChange)
                {
                    RefreshOperationalCrewDetailsList();
                }
            }
        }
        /// <summary>
        /// A plain property without change notification. GetContextMenu rebuilds this same list
        /// object in place, so the view has to read it after Initialise has filled it.
        /// </summary>
        public List<MenuItem> CrewSearchContextMenu
        {
            get
            {
                return _crewSearchContextMenu;
            }
            set
            {
                _crewSearchContextMenu = value;
            }
        }

        public List<UserMappedOWLColorCodeDetailsResponse> UserMappedOWLColorCodeDetails
        {
            get { return _userMappedOWLColorCodeDetails; }
            // Replaced by FetchUserOWLColorCodeMappingDetailsAsync on every refresh and by
            // OnUserTagDetailsSaved after the tag maintenance view saves.
            set { Set(() => UserMappedOWLColorCodeDetails, ref _userMappedOWLColorCodeDetails, value); }
        }

        public RelayCommand CreateCvCommand
        {
            get
            {
                // Each command below is created on first access and nulled in Cleanup;
                // RaiseCommandChanges only notifies commands whose field is already set.
                return _createCvCommand ??
                    (_createCvCommand = new RelayCommand(CreateCv, CanCreateCv));
            }
        }

        public RelayCommand AddContactCommand
        {
            get
            {
                return _addContactCommand ??
                    (_addContactCommand = new RelayCommand(AddContact, CanAddContact));
            }
        }

        public RelayCommand ScheduleContactCommand
        {
            get
            {
                return _scheduleContactCommand ??
                    (_scheduleContactCommand = new RelayCommand(ScheduleContact, CanScheduleContact));
            }
        }

        public RelayCommand AddNotificationCommand
        {
            get
            {
                return _addNotificationCommand ??
                    (_addNotificationCommand = new RelayCommand(AddNotification, CanAddNotification));
            }
        }

        public RelayCommand AddToCentralisedRequestCommand
        {
            get
            {
                return _addToCentralisedRequestCommand ??
                    (_addToCentralisedRequestCommand = new RelayCommand(AddToCentralisedRequest, CanAddToCentralisedRequest));
            }
        }

        public RelayCommand DetailsToggleCommand
        {
            get
            {
                return _detailsToggleCommand ??
                    (_detailsToggleCommand = new RelayCommand(DetailsToggle, CanDetailsToggle));
            }
        }

        public RelayCommand NavToBiodata
        {
            get
            {
                // No can-execute delegate is given, so the command is always enabled; ShowBioData
                // itself checks for exactly one selected row.
                return _navToBioData ??
                    (_navToBioData = new RelayCommand(ShowBioData));
            }
        }

        public RelayCommand ExportCommand
        {
            get
            {
                return _exportCommand ??
                    (_exportCommand = new RelayCommand(ExportExcel, CanExportExcel));
            }
        }

        public RelayCommand<OperationalWorkingCrewListResponseViewModel> OpenMemoCommand
        {
            get
            {
                // Takes the clicked row as its parameter, so it acts on that row rather than on
                // the current selection; its can-execute check depends only on a permission key.
                return _openMemoCommand ??
                        (_openMemoCommand = new RelayCommand<OperationalWorkingCrewListResponseViewModel>(OpenCommonMemo, CanOpenCommonMemo));
            }
        }

        public RelayCommand RemoveCrewFromOWLCommand
        {
            get
            {
                // Enabled only with the removal permission, a non-empty selection and a selected
                // list (see CanRemoveCrewFromOWL).
                return _removeCrewFromOWLCommand ?? (_removeCrewFromOWLCommand = new RelayCommand(RemoveCrewFromOWL, CanRemoveCrewFromOWL));
            }
        }

        public RelayCommand RemoveAllCrewFromOWLCommand
        {
            get
            {
                // Removes every row in the grid rather than the selection, through the same
                // file-update path.
                return _removeAllCrewFromOWLCommand ?? (_removeAllCrewFromOWLCommand = new RelayCommand(RemoveAllCrewFromOWL, CanRemoveAllCrewFromOWL));
            }
        }

        public RelayCommand EditOWLCommand
        {
            get
            {
                // Needs only a selected list; the rename itself happens in the dialog, which calls
                // back OnOWLFileDeailsSaved with the new name.
                return _editOWLCommand ?? (_editOWLCommand = new RelayCommand(EditOWLFileName, CanEditOWLFileName));
            }
        }

        public RelayCommand UpdateCrewColorCodeCommand
        {
            get
            {
                // Allows several selected rows at once, unlike most single-crew commands here.
                return _updateCrewColorCodeCommand ?? (_updateCrewColorCodeCommand = new RelayCommand(UpdateCrewColorCode, CanUpdateCrewColorCode));
            }
        }

        public RelayCommand AddMemoCommand
        {
            get
            {
                return _addMemoCommand ?? (_addMemoCommand = new RelayCommand(AddMemo, CanAddMemo));
            }
        }
        public RelayCommand NavigateSaveColorCodeMappingViewCommand
        {
            get
            {
                return _navigateSaveColorCodeMappingViewCommand ??
                    (_navigateSaveColorCodeMappingViewCommand = new RelayCommand(NavigateSaveColorCodeMappingView));
            }
        }

        public RelayCommand<OperationalWorkingCrewListResponseViewModel> NavigateToPlannedVesselCrewListCommand
        {
            get
            {
                return _navigateToPlannedVesselCrewListCommand ??
                    (_navigateToPlannedVesselCrewListCommand = new RelayCommand<OperationalWorkingCrewListResponseViewModel>(NavigateToCrewListDetails));
            }
        }

        public RelayCommand RefreshGridCommand
        {
            get
            {
                return _refreshGridCommand ??
                    (_refreshGridCommand = new RelayCommand(Refresh));
            }
        }
        #endregion

        #region Command Methods
        /// <summary>
        /// Navigation needs both a vessel id and a vessel name, so rows without a current vessel
        /// are ignored silently. The access alert is shown only for rows that do have a vessel, and
        /// access comes from the flag set during RefreshAsync.
        /// </summary>
        private void NavigateToCrewListDetails(OperationalWorkingCrewListResponseViewModel selectedCrew)
        {
            if (selectedCrew != null && !string.IsNullOrEmpty(selectedCrew.CurrentVesselId) && !string.IsNullOrEmpty(selectedCrew.CurrentVesselName))
            {
                if (_hasCrewListAccess)
                {
                    VMService.ModuleNavigationService.Crew.CrewListStartView(selectedCrew.CurrentVesselId, selectedCrew.CurrentVesselName);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure, "You do not have access to crew list.");
                }
            }
        }

        /// <summary>
        /// Loads the user's menu list and grants crew list access when an entry named exactly "Crew
        /// List" exists. On cancellation menus stays null and the flag keeps its previous value.
        /// </summary>
        private async Task CheckCrewListAccess(CancellationToken token)
        {
            List<MenuDetail> menus = null;
            // AddIsBusy and RemoveIsBusy bracket the await, with the release in finally, so the
            // busy indicator is cleared on success, cancellation or any other exception.
            AddIsBusy();
            try
            {
                menus = await VMService.DataService.SSSharedAPI.GetUserMenu(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (menus != null && menus.Any(x => x.MenuName == "Crew List"))
            {
                _hasCrewListAccess = true;
            }
        }
        #endregion

        #region Menus

        private MenuItem CreateMapColorCodeActions()
        {
            MenuItem mapColorCodeActions = new MenuItem();
            // A single large button that runs NavigateSaveColorCodeMappingViewCommand.
            mapColorCodeActions.Items.Add(new MenuItem("Manage Tag", "Manage Tag", "MapGeometry", NavigateSaveColorCodeMappingViewCommand) { DisplaySize = DisplaySize.Large });
            return mapColorCodeActions;
        }

        private void NavigateSaveColorCodeMappingView()
        {
            // Opens the tag maintenance view and hands it OnUserTagDetailsSaved, which receives
            // the saved tag list.
            VMService.ModuleNavigationService.Crew.NavigateSaveUserOWLColorCodeMappingDetails(NavigationContext, OnUserTagDetailsSaved);
        }

        private void OnUserTagDetailsSaved(bool isSuccess, List<UserMappedOWLColorCodeDetailsResponse> userMappedOWLColorCodes)
        {
            // Failed saves and empty results leave the current tag list and every row untouched.
            if (isSuccess && userMappedOWLColorCodes != null && userMappedOWLColorCodes.Any())
            {
                if (UserMappedOWLColorCodeDetails != null && UserMappedOWLColorCodeDetails.Any())
                {
                    // The old list object is emptied in place before the new list is assigned, so
                    // anything else still holding the old object sees it empty.
                    UserMappedOWLColorCodeDetails.Clear();
                }

                UserMappedOWLColorCodeDetails = userMappedOWLColorCodes;

                if (OperationalWorkingList != null && OperationalWorkingList.Any(x => x.SelectedStandardColorCodeDetails != null))
                {
                    // ToList takes a snapshot of the tagged rows first, because the filter depends
                    // on the very property the loop reassigns.
                    foreach (OperationalWorkingCrewListResponseViewModel crew in OperationalWorkingList.Where(x => x.SelectedStandardColorCodeDetails != null).ToList())
                    {
                        // Every programmatic tag change in this class is wrapped with this flag
                        // raised and lowered straight after, unlike a change made on the row
                        // itself, which reaches SaveCrewColorCode through
                        // UpdateCrewColorCodeRequested.
                        crew.SkipSaveCrewColorCodeInJson = true;
                        // The lookup reads the row's old tag while the new value is being
                        // computed, so it matches on the old CcmId. For example, a row tagged with
                        // CcmId "A" is re-pointed to the new entry with CcmId "A", and if the new
                        // list has no "A" the row ends up with no tag.
                        crew.SelectedStandardColorCodeDetails = UserMappedOWLColorCodeDetails != null
                                                                ? UserMappedOWLColorCodeDetails.FirstOrDefault(x => crew.SelectedStandardColorCodeDetails != null && string.Equals(x.CcmId, crew.SelectedStandardColorCodeDetails.CcmId))
                                                                : null;
                        crew.SkipSaveCrewColorCodeInJson = false;
                    }
                }
            }
        }

        /// <summary>
        /// Each button is added only when the permission key in module "Crew" grants permission, so
        /// the group may be empty. Because the result is cached in _crewActions, permissions are
        /// read only when the group is first built.
        /// </summary>
        private MenuItem CreateCrewActions()
        {
            MenuItem crewActions = new MenuItem();
            if (VMService.ModuleService.GetSecurityKey("Crew", "B40ABA34-A7E6-4CC5-BED9-446BAB79E5F4").Permission)
            {
                List<MenuItem> contactItems = new List<MenuItem>();
                contactItems.Add(new MenuItem(CrewFunctions.Add.GetDescription(), CrewFunctions.Add.GetDescription(), "PlusGeometry", AddContactCommand) { DisplaySize = DisplaySize.Small });
                contactItems.Add(new MenuItem(CrewFunctions.Schedule.GetDescription(), CrewFunctions.Schedule.GetDescription(), "TelephoneGeometry", ScheduleContactCommand) { DisplaySize = DisplaySize.Small });
                // Add and Schedule are grouped under one drop-down button labelled with the
                // Contact description.
                MenuItemDropDownButton contactButton = new MenuItemDropDownButton(CrewFunctions.Contact.GetDescription(), "TelephoneGeometry", contactItems.ToArray());
                crewActions.Items.Add(contactButton);
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "C1AE8132-0B69-4FBE-83A4-B0E2169CBF98").Permission)
            {
                MenuItem createCV = new MenuItem(CrewFunctions.CreateCV.GetDescription(), CrewFunctions.CreateCV.GetDescription(), "PlusGeometry", CreateCvCommand) { DisplaySize = DisplaySize.Small };
                crewActions.Items.Add(createCV);
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "D0AC6523-569F-4C34-B5E9-49314CBE73B1").Permission)
            {
                crewActions.Items.Add(new MenuItem(CrewFunctions.Notification.GetDescription(), CrewFunctions.Notification.GetDescription(), "NotificationGeometry", AddNotificationCommand) { DisplaySize = DisplaySize.Small });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "AD620738-4393-4B5D-AE11-8A160A1942B6").Permission)
            {
                crewActions.Items.Add(new MenuItem(CrewFunctions.AddToCentralisedRequest.GetDescription(), CrewFunctions.AddToCentralisedRequest.GetDescription(), "PlusGeometry", AddToCentralisedRequestCommand) { DisplaySize = DisplaySize.Small });
            }

            return crewActions;
        }

        #endregion

        #region CreateCV

        private bool CanCreateCv()
        {
            // Requires exactly one selected row; the grid also has to be non-empty and have a
            // selection collection.
            return OperationalWorkingList != null && OperationalWorkingList.Any() && OperationalWorkingList.SelectedItems != null
                && OperationalWorkingList.SelectedItemCount == 1;
        }

        private void CreateCv()
        {
            // Repeats the can-execute conditions and also requires a non-null first row and
            // entity, because Execute can be invoked without CanExecute having been checked.
            if (OperationalWorkingList != null && OperationalWorkingList.SelectedItems != null && OperationalWorkingList.SelectedItemCount == 1
                && OperationalWorkingList.SelectedItems.FirstOrDefault() != null && OperationalWorkingList.SelectedItems.FirstOrDefault().Entity != null)
            {
                OperationalWorkingCrewListResponse selectedCrew = OperationalWorkingList.SelectedItems.FirstOrDefault().Entity;
                BaseScrollItem<CrewWorkingList> parameter = new BaseScrollItem<CrewWorkingList>();
                // Only id, rank short code and both names are copied from the grid row into the
                // CrewWorkingList the create-CV view receives.
                parameter.Entity = new CrewWorkingList { CrewId = selectedCrew.CrewId, CrewRank = selectedCrew.RnkShortCode, CrewForeName = selectedCrew.CrewForeName, CrewSurName = selectedCrew.CrewSurname };

                VMService.ModuleNavigationService.Crew.CrewingNavigateCreateMemberCvView(parameter, NavigationContext);
            }
        }

        #region Notification

        /// <summary>
        /// Pass parameters to notification dialog and then display it
        /// </summary>
        public void AddNotification()
        {
            // Unlike CanAddNotification this check does not test SelectedItems for null, so it
            // relies on SelectedItemCount being 1 only when a selection exists.
            if (OperationalWorkingList != null && OperationalWorkingList.Any() && OperationalWorkingList.SelectedItemCount == 1
                    && OperationalWorkingList.SelectedItems.FirstOrDefault() != null && OperationalWorkingList.SelectedItems.FirstOrDefault().Entity != null)
            {
                OperationalWorkingCrewListResponse selectedCrew = OperationalWorkingList.SelectedItems.FirstOrDefault().Entity;
                // Despite its name, rank holds the display name as surname, a comma, a space, then
                // forename. It is passed as the last argument of the notification dialog, with no
                // existing notification id.
                string rank = selectedCrew.CrewSurname + ", " + selectedCrew.CrewForeName;
                VMService.ModuleNavigationService.Crew.CrewingNavigateSeafarerNotificationDialog(NavigationContext, selectedCrew.CrewId, null, false, rank);
            }
        }

        public bool CanAddNotification()
        {
            // Enabled only for exactly one selected row in a non-empty grid.
            return OperationalWorkingList != null && OperationalWorkingList.Any()
                   && OperationalWorkingList.SelectedItems != null && OperationalWorkingList.SelectedItems.Any() && OperationalWorkingList.SelectedItemCount == 1;
        }

        #endregion

        #region Add Centralised Request
        private bool CanAddToCentralisedRequest()
        {
            // Also requires a non-blank CrewId on the single selected entity.
            // AddToCentralisedRequest repeats this check before reading First(), so First() is
            // only reached when a selected row exists.
            return OperationalWorkingList != null && OperationalWorkingList.Any()
                && OperationalWorkingList.SelectedItems != null && OperationalWorkingList.SelectedItemCount == 1
                && OperationalWorkingList.SelectedItems.First().Entity != null && !string.IsNullOrWhiteSpace(OperationalWorkingList.SelectedItems.First().Entity.CrewId);
        }

        private void AddToCentralisedRequest()
        {
            if (CanAddToCentralisedRequest())
            {
                // Only the crew id travels to the centralised request dialog; every other
                // navigation field is left at its default.
                VMService.ModuleNavigationService.Crew.NavigateToAddEditCentralisedRequestViewDialogView(NavigationContext, new CrewNavParam
                {
                    CrewId = OperationalWorkingList.SelectedItems.First().Entity.CrewId
                });
            }
        }
        #endregion

        #region Add Contact
        private void AddContact()
        {
            // The contact dialog receives OnCrewContactDetailsSave so the grid and the side panel
            // can be refreshed after a contact is saved.
            if (OperationalWorkingList != null && OperationalWorkingList.SelectedItems != null && OperationalWorkingList.SelectedItemCount == 1
                && OperationalWorkingList.SelectedItems.FirstOrDefault().Entity != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddContactedDetail(NavigationContext, OperationalWorkingList.SelectedItems.FirstOrDefault().Entity.CrewId
                    , OnCrewContactDetailsSave);
            }
        }

        private void OnCrewContactDetailsSave()
        {
            // Reloads every selected row, not just one, and asks the details panel to refresh its
            // contacts only while that panel is enabled.
            if (OperationalWorkingList != null && OperationalWorkingList.Any() && OperationalWorkingList.SelectedItems != null && OperationalWorkingList.SelectedItems.Any())
            {
                // The task is not awaited, so DetailsView.OnCrewContactUpdate runs before the
                // reloaded rows have been swapped in.
                Task update = RefreshSelectedCrewDetailsAsync(OperationalWorkingList.SelectedItems.Select(x => x.CrewId).ToList());

                if (DetailsView != null && DetailsView.IsEnabled)
                {
                    DetailsView.OnCrewContactUpdate();
                }
            }
        }

        /// <summary>
        /// Fetches fresh data for the given crew ids and swaps each matching grid row for a new row
        /// view model in the same position. Results for crew that are not already in the grid are
        /// dropped, so this never adds rows.
        /// </summary>
        private async Task RefreshSelectedCrewDetailsAsync(List<string> crewIds)
        {
            if (crewIds != null && crewIds.Any())
            {
                List<OperationalWorkingCrewListResponse> result = null;

                // The first-page request asks for up to 1500 records; the shared helper is given
                // this request and a delegate that calls the paged endpoint with the current
                // cancellation token.
                OperationalWorkingCrewListRequest searchRequest = new OperationalWorkingCrewListRequest
                {
                    CrewIds = crewIds,
                    PageSize = 1500,
                    PageNumber = 1
                };

                AddIsBusy();
                try
                {
                    result = await EvraTo.Framework.Common.Module.Model.SharedFunctions.GetTotalItemsFromPagedAPIAsync(searchRequest,
                       (req) => VMService.DataService.SSCrewingAPI.GetOperationalWorkingCrewDetailsListPaged(req, GetCurrentCancellationToken()));
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // On cancellation result stays null and no rows are replaced.
                if (result != null && result.Any())
                {
                    foreach (OperationalWorkingCrewListResponse item in result)
                    {
                        OperationalWorkingCrewListResponseViewModel existingItem = OperationalWorkingList.FirstOrDefault(x => string.Equals(x.CrewId, item.CrewId));
                        // The index stays -1 when the crew is not in the grid, which skips the
                        // replacement below.
                        int index = -1;
                        if (existingItem != null)
                        {
                            index = OperationalWorkingList.IndexOf(existingItem);
                        }

                        // The new row is built from the fresh response with the same navigation
                        // context as the rest of the grid.
                        OperationalWorkingCrewListResponseViewModel newItem = new OperationalWorkingCrewListResponseViewModel(item, NavigationContext, false);

                        if (index >= 0)
                        {
                            // Serial number and tag are carried over from the old row, so
                            // numbering and colour survive the swap. The tag is copied with the
                            // skip flag raised, so the row is not saved back to the file.
                            newItem.SerialNumber = existingItem.SerialNumber;
                            newItem.SkipSaveCrewColorCodeInJson = true;
                            newItem.SelectedStandardColorCodeDetails = existingItem.SelectedStandardColorCodeDetails;
                            newItem.SkipSaveCrewColorCodeInJson = false;
                            // The new row is subscribed here because OnOWLRefreshComplete, which
                            // wires rows after a full load, does not run for a single-row swap.
                            newItem.UpdateCrewColorCodeRequested += SaveCrewColorCode;
                            // The old row is cleaned up and then replaced by index, so the grid
                            // keeps its order and selection position.
                            existingItem.Cleanup();
                            OperationalWorkingList[index] = newItem;
                        }
                    }
                }
            }
        }

        public bool CanAddContact()
        {
            // Requires exactly one selected row in a non-empty grid.
            return OperationalWorkingList != null && OperationalWorkingList.Any() && OperationalWorkingList.SelectedItems != null && OperationalWorkingList.SelectedItemCount == 1;
        }
        #endregion

        #region Schedule
        private void ScheduleContact()
        {
            if (OperationalWorkingList != null && OperationalWorkingList.Any() && OperationalWorkingList.SelectedItemCount == 1
                   && OperationalWorkingList.SelectedItems.FirstOrDefault().Entity != null)
            {
                // Opens the scheduled-contact dialog for the selected crew with no existing
                // schedule and the remaining options left empty.
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditScheduledContact(NavigationContext
                    , OperationalWorkingList.SelectedItems.FirstOrDefault().Entity.CrewId, null, false, null);
            }
        }

        public bool CanScheduleContact()
        {
            // Enabled only for exactly one selected row.
            return OperationalWorkingList != null && OperationalWorkingList.Any() && OperationalWorkingList.SelectedItems != null && OperationalWorkingList.SelectedItems.Any() && OperationalWorkingList.SelectedItemCount == 1;
        }
        #endregion

        #region Details
        /// <summary>
        /// show details scroll and crew member detail view
        /// </summary>
        private bool CanDetailsToggle()
        {
            // Requires exactly one selected row, although DetailsToggle itself does not read the
            // selection.
            return OperationalWorkingList != null && OperationalWorkingList.Any() && OperationalWorkingList.SelectedItems != null && OperationalWorkingList.SelectedItemCount == 1;
        }

        private void InitialiseDetailsView()
        {
            // Created once per instance, already enabled and visible; later calls do nothing while
            // the panel exists.
            if (_detailsView == null)
            {
                DetailsView = new CrewMemberSearchDetailsViewModel(NavigationContext, false) { IsEnabled = true, IsVisible = true };
            }
        }

        private void DetailsToggle()
        {
            // Flips visibility only; IsEnabled, which RefreshSidePanel and
            // OnCrewContactDetailsSave read, is left as it is.
            if (_detailsView != null)
                DetailsView.IsVisible = !DetailsView.IsVisible;
        }

        #endregion

        #region Operational Working Detail List

        /// <summary>
        /// Empties the grid, cleaning up each old row, then reads the selected list's JSON and
        /// hands its distinct crew ids to the collection's Refresh. Serial numbers and tags are
        /// applied later by OnOWLRefreshComplete. A missing file or an empty JSON array leaves the
        /// grid empty.
        /// </summary>
        private void RefreshOperationalCrewDetailsList()
        {
            if (OperationalWorkingList != null)
            {
                // Rows are cleaned up before Clear so that none of them outlives the grid while
                // still subscribed.
                OperationalWorkingList.ForEach(x => x.Cleanup());
                OperationalWorkingList.Clear();
            }

            if (SelectedOperationalWL != null && !string.IsNullOrEmpty(SelectedOperationalWL.Identifier) && OperationalWorkingList != null)
            {
                //Retrieve from Json.
                List<CrewWorkingListUserPreferenceDetail> jsonObject = null;
                string directoryPath = SharedFunctions.GetOperationalWorkingListDirectoryPath();
                // The file name comes from Identifier, the full file name recorded by
                // FetchSavedOWLFileDetails.
                string file = Path.Combine(directoryPath, SelectedOperationalWL.Identifier);

                if (File.Exists(file))
                {
                    string output = File.ReadAllText(file);
                    jsonObject = JsonConvert.DeserializeObject<List<CrewWorkingListUserPreferenceDetail>>(output);
                }

                if (jsonObject != null && jsonObject.Any())
                {
                    // Distinct drops repeated entries in the file; for example, ids a, b, a become
                    // a, b.
                    OperationalWorkingList.CrewIds = jsonObject.Select(x => x.CrewID).Distinct().ToList();
                    OperationalWorkingList.Refresh();
                }
            }
            // Runs even when nothing was loaded, so commands that need rows are disabled after the
            // grid is emptied.
            RaiseCommandChanges();
        }
        #endregion

        #region View Detailed CrewList
        public void ShowBioData()
        {
            // Works only with exactly one selected row; with the permission key the crew goes into
            // the recent working list, otherwise the crew summary opens directly.
            if (OperationalWorkingList != null && OperationalWorkingList.SelectedItems != null && OperationalWorkingList.SelectedItemCount == 1)
            {
                OperationalWorkingCrewListResponseViewModel selectedList = OperationalWorkingList.SelectedItems.FirstOrDefault();
                //add to recent crew working list
                if (VMService.ModuleService.GetSecurityKey("Crew", "92BBBE6F-C607-47C9-A2A9-78C583EAEA57").Permission)
                {
                    // Only id, rank, both names, the PCN and the nationality id of the selected
                    // row are stored in the recent working list preference.
                    UserPreferenceFactory.CrewWorkingList.AddOrUpdate(new CrewWorkingListUserPreferenceDetail
                    {
                        CrewID = selectedList.CrewId,
                        Rank = selectedList.RnkShortCode,
                        CrewForeName = selectedList.CrewForeName,
                        CrewSurName = selectedList.CrewSurname,
                        PCN = selectedList.CrewPid,
                        Nationality = selectedList.NatId
                    });

                    // Opens the working lists view with no default type and with any previous
                    // selection discarded.
                    VMService.ModuleNavigationService.Crew.CrewNavigateWorkingLists(new CrewNavParam { DefaultTypeSelectionOnLoad = null, DiscardPreviousSelection = true });
                }
                else
                {
                    // The crew summary receives the id and both names as a keyed dictionary, along
                    // with the id and the lock visibility of the selected row.
                    Dictionary<string, object> parameter = new Dictionary<string, object>
                    {
                        { "CrewId", selectedList.CrewId },
                        { "CrewForeName", selectedList.CrewForeName },
                        { "CrewLastName", selectedList.CrewSurname }
                    };

                    VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(parameter, selectedList.CrewId, NavigationContext, selectedList.IsCrewLockVisible);
                }
            }
        }
        #endregion
        #region Add to Recent Crew List and Crew Navigation Method
        /// <summary>
        /// Passed to the collection in Initialise as a callback. It builds a minimal crew search
        /// result holding only the crew id and sends it through the Messenger scoped to
        /// NavigationContext.ID, so the side panel loads that crew. With anything but one selected
        /// row, or a disabled panel, it sends null to clear the panel.
        /// </summary>
        public void RefreshSidePanel()
        {
            // Set the CrewSearchResultViewModel
            CrewSearchResultViewModel selectedCrewViewProxy = null;
            if (OperationalWorkingList != null && OperationalWorkingList.Any() && OperationalWorkingList.SelectedItems != null && OperationalWorkingList.SelectedItemCount == 1
                && DetailsView != null && OperationalWorkingList.SelectedItems.FirstOrDefault().Entity != null
                && DetailsView.IsEnabled)
            {
                OperationalWorkingCrewListResponse selectedCrew = OperationalWorkingList.SelectedItems.FirstOrDefault().Entity;
                selectedCrewViewProxy = new CrewSearchResultViewModel(new CrewSearchResult { CrewId = selectedCrew.CrewId }, NavigationContext, false);
            }

            if (selectedCrewViewProxy != null)
            {
                // Set before the message is sent, so receivers see the flag on the proxy they get.
                selectedCrewViewProxy.IsContractRefreshRequired = true;
                Messenger.Default.Send(new SelectionMessage<CrewSearchResultViewModel>(selectedCrewViewProxy, NavigationContext.ID));
                if (DetailsView != null && OperationalWorkingList != null && OperationalWorkingList.SelectedItemCount == 1)
                    DetailsView.IsEnabled = true;
                else if (DetailsView != null && OperationalWorkingList != null && OperationalWorkingList.SelectedItemCount == 1)
                    DetailsView.IsEnabled = false;
            }
            else
            {
                // A null selection is still sent, so receivers can clear whatever crew they were
                // showing.
                Messenger.Default.Send(new SelectionMessage<CrewSearchResultViewModel>(null, NavigationContext.ID));
            }
        }

        #endregion
        #region Context Menu
        /// <summary>
        /// Get context menu for grid context toolbar
        /// </summary>
        private void GetContextMenu()
        {
            // Rebuilds the shared list in place and does nothing when the list is null, which is
            // why Initialise creates the list before calling this.
            if (CrewSearchContextMenu != null)
            {
                CrewSearchContextMenu.Clear();

                // Used only as a temporary container; its items are copied into
                // CrewSearchContextMenu below.
                MenuItem contextMenu = new MenuItem();
                if (VMService.ModuleService.GetSecurityKey("Crew", "B40ABA34-A7E6-4CC5-BED9-446BAB79E5F4").Permission)
                {
                    MenuItem AddContact = new MenuItem(CrewFunctions.AddContact.GetDescription(), CrewFunctions.AddContact.GetDescription(), "PlusGeometry", AddContactCommand) { DisplaySize = DisplaySize.Small };
                    contextMenu.Items.Add(AddContact);

                    MenuItem ScheduleContact = new MenuItem(CrewFunctions.ScheduleContact.GetDescription(), CrewFunctions.ScheduleContact.GetDescription(), "TelephoneGeometry", ScheduleContactCommand) { DisplaySize = DisplaySize.Small };
                    contextMenu.Items.Add(ScheduleContact);
                }

                if (VMService.ModuleService.GetSecurityKey("Crew", "C1AE8132-0B69-4FBE-83A4-B0E2169CBF98").Permission)
                {
                    MenuItem createCVContext = new MenuItem(CrewFunctions.CreateCV.GetDescription(), CrewFunctions.CreateCV.GetDescription(), "PlusGeometry", CreateCvCommand) { DisplaySize = DisplaySize.Small };
                    contextMenu.Items.Add(createCVContext);
                }

                if (VMService.ModuleService.GetSecurityKey("Crew", "D0AC6523-569F-4C34-B5E9-49314CBE73B1").Permission)
                {
                    MenuItem addNotificationContext = new MenuItem(CrewFunctions.Notification.GetDescription(), CrewFunctions.Notification.GetDescription(), "NotificationGeometry", AddNotificationCommand) { DisplaySize = DisplaySize.Small };
                    contextMenu.Items.Add(addNotificationContext);
                }
                if (VMService.ModuleService.GetSecurityKey("Crew", "AD620738-4393-4B5D-AE11-8A160A1942B6").Permission)
                {
                    MenuItem addToCentralisedRequestContext = new MenuItem(CrewFunctions.AddToCentralisedRequest.GetDescription(), CrewFunctions.AddToCentralisedRequest.GetDescription(), "PlusGeometry", AddToCentralisedRequestCommand) { DisplaySize = DisplaySize.Small };
                    contextMenu.Items.Add(addToCentralisedRequestContext);
                }
                if (VMService.ModuleService.GetSecurityKey("Crew", "9372DE8F-28C3-4CF8-B0AB-7CCBBE6DE582").Permission)
                {
                    contextMenu.Items.Add(new MenuItem("Remove Crew(s)", "Remove Crew(s)", "RemoveGeometry", RemoveCrewFromOWLCommand) { DisplaySize = DisplaySize.Small });
                }
                // The Tag item is added without any permission check, so every user gets it.
                contextMenu.Items.Add(new MenuItem("Tag", "Update Tag", "EditGeometry", UpdateCrewColorCodeCommand) { DisplaySize = DisplaySize.Small });
                if (VMService.ModuleService.GetSecurityKey("Crew", "25970F15-6E99-4B58-80E8-DF226F337671").Permission)
                {
                    contextMenu.Items.Add(new MenuItem("Add Memo", "Add Memo", "PlusGeometry", AddMemoCommand) { DisplaySize =DisplaySize.Medium });
                }

                //add non-specialised context menu
                CrewSearchContextMenu.AddRange(contextMenu.Items);

                // if the detailview is present, render buttons within it
                if (DetailsView != null)
                {
                    // The detail panel's own menu items follow the general ones, so they only
                    // appear when the panel exists before this method runs.
                    CrewSearchContextMenu.AddRange(DetailsView.ShowDetailsMenu);
                }
            }
        }
        #endregion

        #region Common Memo methods
        /// <summary>
        /// check if user have rights to see Memo 
        /// </summary>
        /// <param name="selectItem"></param>
        /// <returns></returns>
        private bool CanOpenCommonMemo(OperationalWorkingCrewListResponseViewModel selectItem)
        {
            // Depends only on the permission key; the row argument is not consulted.
            return VMService.ModuleService.GetSecurityKey("Crew", "25970F15-6E99-4B58-80E8-DF226F337671").Permission;
        }

        private void OpenCommonMemo(OperationalWorkingCrewListResponseViewModel selectItem)
        {
            if (OperationalWorkingList != null)
            {
                // The clicked row becomes the selected item first, so selection-driven behaviour
                // such as the side panel follows the row whose memo is opened.
                OperationalWorkingList.SelectedItem = selectItem;
                // SaveMemoExecuted is the callback that refreshes the row after the memo is saved;
                // the response entity travels as the shared object.
                VMService.ModuleNavigationService.Common.NavigateToCommonAddMemoDialog(NavigationContext, new CrewMemoNavParam
                {
                    FkMatchId = selectItem.CrewId,
                    SaveExecuted = SaveMemoExecuted,
                    CrewMemoType = CrewMemoType.Crew,
                    CrewId = selectItem.CrewId,
                    SharedObject = selectItem.Entity
                });
            }
        }

        #endregion

        #region Aggregated Data
        /// <summary>
        /// Handles the collection's OnRefreshComplete. It numbers rows from 1 in their current
        /// order, subscribes each to tag-change requests, and restores each row's tag from the JSON
        /// by looking up the stored CcmId in the current tag definitions.
        /// </summary>
        private void OnOWLRefreshComplete()
        {
            if (OperationalWorkingList != null && OperationalWorkingList.Any())
            {
                //Retrieve from Json.
                List<CrewWorkingListUserPreferenceDetail> jsonObject = null;
                // Without a selected list the rows are still numbered and wired, but no tag is
                // restored.
                if (SelectedOperationalWL != null && !string.IsNullOrEmpty(SelectedOperationalWL.Identifier))
                {
                    string directoryPath = SharedFunctions.GetOperationalWorkingListDirectoryPath();
                    string file = Path.Combine(directoryPath, SelectedOperationalWL.Identifier);

                    if (File.Exists(file))
                    {
                        string output = File.ReadAllText(file);
                        jsonObject = JsonConvert.DeserializeObject<List<CrewWorkingListUserPreferenceDetail>>(output);
                    }
                }

                // Numbering follows grid order; for example, three rows get 1, 2 and 3.
                int serialNumber = 1;
                foreach (OperationalWorkingCrewListResponseViewModel crew in OperationalWorkingList)
                {
                    crew.SerialNumber = serialNumber++;
                    crew.UpdateCrewColorCodeRequested += SaveCrewColorCode;
                    if (jsonObject != null && jsonObject.Any(x => x.MappedColorCodeDetails != null && string.Equals(x.CrewID, crew.CrewId)))
                    {
                        // If a crew appears more than once in the file with a tag, the first such
                        // entry wins.
                        string mappedColorCodeId = jsonObject.First(x => x.MappedColorCodeDetails != null && string.Equals(x.CrewID, crew.CrewId)).MappedColorCodeDetails.CcmId;
                        crew.SkipSaveCrewColorCodeInJson = true;
                        // Only the stored CcmId is used, and the row points to the current
                        // definition with that id, so renamed or recoloured tags show their new
                        // look. An id that is no longer defined leaves the row without a tag.
                        crew.SelectedStandardColorCodeDetails = UserMappedOWLColorCodeDetails != null
                                                                ? UserMappedOWLColorCodeDetails.FirstOrDefault(x => string.Equals(x.CcmId, mappedColorCodeId))
                                                                : null;
                        crew.SkipSaveCrewColorCodeInJson = false;
                    }
                }
            }
            // Runs even with an empty grid so command states match the loaded rows.
            RaiseCommandChanges();
        }
        #endregion

        #region View Crew Operational Working List and Crew Navigation Methods
        #region Remove from Working List

        private bool CanRemoveCrewFromOWL()
        {
            // Needs the removal permission, at least one selected row and a selected list.
            return VMService.ModuleService.GetSecurityKey("Crew", "9372DE8F-28C3-4CF8-B0AB-7CCBBE6DE582").Permission && OperationalWorkingList != null && OperationalWorkingList.Any()
                    && OperationalWorkingList.SelectedItems != null && OperationalWorkingList.SelectedItems.Any() && SelectedOperationalWL != null;
        }

        private void RemoveCrewFromOWL()
        {
            if (CanRemoveCrewFromOWL())
            {
                // Passes the crew ids of every selected row to the shared removal path.
                RemoveCrewFromOWL(OperationalWorkingList.SelectedItems.Select(x => x.CrewId).ToList());
            }
        }

        /// <summary>
        /// Removes the given crew ids from the selected list's JSON file and, only after a
        /// successful write, from the grid.
        /// </summary>
        private void RemoveCrewFromOWL(List<string> crewIds)
        {
            if (crewIds != null && crewIds.Any())
            {
                bool isSaveSuccessful = true;
                //Retrieve from Json.
                List<CrewWorkingListUserPreferenceDetail> jsonObject = null;
                string directoryPath = SharedFunctions.GetOperationalWorkingListDirectoryPath();
                // The path uses Description plus ".json"; for a file listed by
                // FetchSavedOWLFileDetails with a .json extension this is the same name as
                // Identifier.
                string file = Path.Combine(directoryPath, SelectedOperationalWL.Description + ".json");

                if (File.Exists(file))
                {
                    string output = File.ReadAllText(file);
                    jsonObject = JsonConvert.DeserializeObject<List<CrewWorkingListUserPreferenceDetail>>(output);
                }

                // When the file is missing or holds none of the ids, nothing is written, nothing
                // is removed and no message is shown.
                if (jsonObject != null && jsonObject.Any(x => crewIds.Contains(x.CrewID)))
                {
                    #region Save To Json
                    // RemoveAll drops every entry with a matching id, including duplicates.
                    jsonObject.RemoveAll(x => crewIds.Contains(x.CrewID));

                    string json = JsonConvert.SerializeObject(jsonObject);
                    try
                    {
                        File.WriteAllText(file, json);
                    }
                    catch (Exception ex)
                    {
                        isSaveSuccessful = false;
                        // On a write failure the error is logged, no alert is shown and the grid
                        // is left as it was, so grid and file stay in step.
                        ServiceLocator.Current.GetInstance<ILoggerService>().Error("A problem occurred while removing crew from Working List.", ex.Message, ex);
                    }
                    if (isSaveSuccessful)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.General, "Crew(s) removed from the Working List.");

                        #region remove from ViewModel

                        // Rows are collected first and removed in one RemoveRange call, so the
                        // collection is not modified while it is searched.
                        List<OperationalWorkingCrewListResponseViewModel> itemsToRemove = new List<OperationalWorkingCrewListResponseViewModel>();
                        foreach (string crewId in crewIds)
                        {
                            if (OperationalWorkingList != null && OperationalWorkingList.Any(x => string.Equals(x.CrewId, crewId)))
                            {
                                itemsToRemove.Add(OperationalWorkingList.First(x => string.Equals(x.CrewId, crewId)));
                            }
                        }

                        if (itemsToRemove.Any())
                        {
                            OperationalWorkingList.RemoveRange(itemsToRemove);
                        }
                        #endregion

                        // Command states are re-evaluated because the grid may now be empty or
                        // have lost its selection.
                        RaiseCommandChanges();
                    }
                    #endregion
                }
            }
        }

        private bool CanRemoveAllCrewFromOWL()
        {
            // Does not look at the selection: any non-empty grid with a selected list and the
            // removal permission enables it.
            return OperationalWorkingList != null && OperationalWorkingList.Any()
                && VMService.ModuleService.GetSecurityKey("Crew", "9372DE8F-28C3-4CF8-B0AB-7CCBBE6DE582").Permission && SelectedOperationalWL != null;
        }

        private void RemoveAllCrewFromOWL()
        {
            if (CanRemoveAllCrewFromOWL())
            {
                // Collects every row's crew id, so the file update and removal run exactly as for
                // a selection.
                RemoveCrewFromOWL(OperationalWorkingList.Select(x => x.CrewId).ToList());
            }
        }
        #endregion

        #region Edit Operational Working List FileName

        private void EditOWLFileName()
        {
            if (CanEditOWLFileName())
            {
                // The dialog receives the selected list and OnOWLFileDeailsSaved, which runs with
                // the new file name.
                VMService.ModuleNavigationService.Crew.NavigateEditOperationalWorkingListFileDialogView(NavigationContext, SelectedOperationalWL, OnOWLFileDeailsSaved);
            }
        }

        private void OnOWLFileDeailsSaved(string fileName)
        {
            // The flag stays raised for the whole method, so assigning SelectedOperationalWL below
            // does not reload the grid; the rows already shown stay as they are.
            _skipRefreshOWLOnSelectionChange = true;
            if (SelectedOperationalWL != null && !string.IsNullOrEmpty(fileName))
            {
                if (SavedOperationalList != null && SavedOperationalList.Any())
                {
                    // Emptied before the directory is scanned again; FetchSavedOWLFileDetails then
                    // assigns a new list object.
                    SavedOperationalList.Clear();
                }

                FetchSavedOWLFileDetails();

                // The list is found again by the new name without extension. If no file matches,
                // the selection becomes null without reloading, so the grid keeps its current
                // rows.
                SelectedOperationalWL = (SavedOperationalList != null && SavedOperationalList.Any(x => string.Equals(x.Description, fileName))) ? SavedOperationalList.First(x => string.Equals(x.Description, fileName)) : null;
            }
            // Lowered whether or not the rename branch ran, so later selection changes reload as
            // usual.
            _skipRefreshOWLOnSelectionChange = false;
        }

        /// <summary>
        /// Lists every file in the directory, whatever its extension. A blank directory path leaves
        /// SavedOperationalList as it was.
        /// </summary>
        private void FetchSavedOWLFileDetails()
        {
            string directoryPath = SharedFunctions.GetOperationalWorkingListDirectoryPath();
            if (!string.IsNullOrWhiteSpace(directoryPath))
            {
                // For example, a file "Tankers.json" gives Description "Tankers" and Identifier
                // "Tankers.json".
                SavedOperationalList = Directory.GetFiles(directoryPath)
                                      .Select(path => new FileInfo(path))
                                      .Select(file => new Lookup
                                      {
                                          Description = Path.GetFileNameWithoutExtension(file.Name),
                                          Identifier = file.Name
                                      }).ToList();
            }
        }

        private bool CanEditOWLFileName()
        {
            return SelectedOperationalWL != null;
        }

        #endregion

        #region Crew Color Code Save

        /// <summary>
        /// Handles a row's UpdateCrewColorCodeRequested. It writes the row's current tag into every
        /// JSON entry for that crew, rewrites the whole file and shows an alert with the outcome.
        /// </summary>
        private void SaveCrewColorCode(OperationalWorkingCrewListResponseViewModel crewDetails)
        {
            // Without a crew, a selected list or a file identifier, nothing is read, written or
            // shown.
            if (crewDetails != null && SelectedOperationalWL != null && !string.IsNullOrEmpty(SelectedOperationalWL.Identifier))
            {

                //Retrieve from Json.
                bool isSaveSuccessful = true;
                List<CrewWorkingListUserPreferenceDetail> jsonObject = null;
                string directoryPath = SharedFunctions.GetOperationalWorkingListDirectoryPath();
                string file = Path.Combine(directoryPath, SelectedOperationalWL.Identifier);

                if (File.Exists(file))
                {
                    string output = File.ReadAllText(file);
                    jsonObject = JsonConvert.DeserializeObject<List<CrewWorkingListUserPreferenceDetail>>(output);
                }

                if (jsonObject != null && jsonObject.Any(x => string.Equals(x.CrewID, crewDetails.CrewId)))
                {
                    // Every entry with this crew id gets the same tag object, so duplicates in the
                    // file stay consistent.
                    jsonObject.Where(x => string.Equals(x.CrewID, crewDetails.CrewId)).ForEach(crw =>
                    {
                        crw.MappedColorCodeDetails = crewDetails.SelectedStandardColorCodeDetails;
                    });
                }

                #region Save To Json
                string json = JsonConvert.SerializeObject(jsonObject);
                try
                {
                    // The whole list is written back, replacing the previous file content.
                    File.WriteAllText(file, json);
                }
                catch (Exception ex)
                {
                    isSaveSuccessful = false;
                    // On failure the error is logged, and the failure alert below replaces the
                    // success message.
                    ServiceLocator.Current.GetInstance<ILoggerService>().Error("A problem occurred while saving Operational Working List.", ex.Message, ex);
                }
                #endregion
                if (isSaveSuccessful)
                {
                    // string.Format is given no arguments, so the message is shown exactly as
                    // written.
                    VMService.DialogService.AlertOnUI(MessageType.General, string.Format("Color Code details updated successfully."));
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.General, string.Format("Failed to update crew color code details."));
                }
            }
        }

        #endregion

        #region Save Crew Color Code

        private bool CanUpdateCrewColorCode()
        {
            // Needs at least one selected row and a selected list; several rows may be tagged at
            // once.
            return OperationalWorkingList != null && OperationalWorkingList.Any() && OperationalWorkingList.SelectedItems != null && OperationalWorkingList.SelectedItems.Any() && SelectedOperationalWL != null;
        }

        private void UpdateCrewColorCode()
        {
            if (CanUpdateCrewColorCode())
            {
                // Without any tag definitions the dialog would have nothing to offer, so the user
                // is told to define tags first and nothing opens.
                if (UserMappedOWLColorCodeDetails == null || !UserMappedOWLColorCodeDetails.Any())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure, "Please Assigne Tag Details in Tag Maintainer screen.");
                    return;
                }
                // The dialog receives the selected crew ids, the list, GetClone results of each
                // tag definition instead of the shared entries that rows reference, and
                // OnCrewColorCodeUpdated as the callback.
                VMService.ModuleNavigationService.Crew.NavigateUpdateOperationalWorkingCrewColorCodeDialogView(NavigationContext, OperationalWorkingList.SelectedItems.Select(x => x.CrewId).ToList(), SelectedOperationalWL, UserMappedOWLColorCodeDetails.Select(x => x.GetClone()).ToList(), OnCrewColorCodeUpdated);
            }
        }

        /// <summary>
        /// Callback from the tag dialog. Each affected row is pointed at the shared definition with
        /// the chosen CcmId, not at the dialog's object, so rows keep referencing entries of
        /// UserMappedOWLColorCodeDetails. A null or unknown tag clears the row's tag.
        /// </summary>
        private void OnCrewColorCodeUpdated(List<string> crewIds, UserMappedOWLColorCodeDetailsResponse colorCode)
        {
            if (crewIds != null && crewIds.Any() && OperationalWorkingList != null && OperationalWorkingList.Any(x => crewIds.Contains(x.CrewId)))
            {
                OperationalWorkingList.Where(x => crewIds.Contains(x.CrewId)).ToList().ForEach(x =>
                {
                    // The skip flag is raised around the assignment, as for every other
                    // programmatic tag change in this class.
                    x.SkipSaveCrewColorCodeInJson = true;
                    x.SelectedStandardColorCodeDetails = (colorCode == null || !UserMappedOWLColorCodeDetails.Any(color => string.Equals(color.CcmId, colorCode.CcmId))) ? null : UserMappedOWLColorCodeDetails.First(color => string.Equals(color.CcmId, colorCode.CcmId));
                    x.SkipSaveCrewColorCodeInJson = false;
                });
            }
        }

        #endregion

        #region Add Memo

        private bool CanAddMemo()
        {
            // Checks only that exactly one row is selected; AddMemo reads SelectedItem directly.
            return OperationalWorkingList != null &&
                OperationalWorkingList.SelectedItemCount == 1;
        }

        /// <summary>
        /// To open add memo dialog
        /// </summary>
        private void AddMemo()
        {
            // Uses SelectedItem, not SelectedItems, for the crew id and entity; SaveMemoExecuted
            // refreshes the row after saving.
            VMService.ModuleNavigationService.Common.NavigateToCommonAddMemoDialog(NavigationContext, new CrewMemoNavParam
            {
                FkMatchId = OperationalWorkingList.SelectedItem.CrewId,
                CrewMemoType = CrewMemoType.Crew,
                CrewId = OperationalWorkingList.SelectedItem.CrewId,
                SaveExecuted = SaveMemoExecuted,
                SharedObject = OperationalWorkingList.SelectedItem.Entity
            });
        }

        /// <summary>
        /// Save memo state
        /// </summary>
        /// <param name="status"></param>
        /// <param name="result"></param>
        protected void SaveMemoExecuted(bool status, object result, object localmemolist)
        {
            // The result is expected to be the crew id as a string; any other type turns into null
            // through the as cast and is ignored.
            if (result != null)
            {
                string crewId = result as string;
                if (!string.IsNullOrWhiteSpace(crewId) && OperationalWorkingList != null && OperationalWorkingList.Any(x => x.CrewId == crewId))
                {
                    // Only the row for that crew is refreshed, through a task that is not awaited.
                    Task update = OperationalWorkingList.RefreshSelectedItem(OperationalWorkingList.First(x => x.CrewId == crewId).CrewId);
                }
            }
        }
        #endregion

        /// <summary>
        /// Loads the user's tag definitions under the shared refresh token; on cancellation the
        /// previous list stays in place.
        /// </summary>
        private async Task FetchUserOWLColorCodeMappingDetailsAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // The property setter raises change notification, so bindings to the tag list
                // update.
                UserMappedOWLColorCodeDetails = await VMService.DataService.SSCrewingAPI.GetUserMappedOWLColorCodeDetails(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion

        #region Export Excel Data

        private bool CanExportExcel()
        {
            // Export is allowed for any non-empty grid, regardless of selection or selected list.
            return OperationalWorkingList != null && OperationalWorkingList.Any();
        }

        private void ExportExcel()
        {
            Export(OperationalWorkingList);
        }

        /// <summary>
        /// Asks the user for a target file, writes the workbook built from the grid, then shows a
        /// success alert and opens the file. A cancelled dialog writes nothing and shows nothing.
        /// </summary>
        private void Export(OperationalWorkingCrewDetailsCollectionViewModel crewOWList)
        {
            IWorkbookFormatProvider provider = new XlsxFormatProvider();

            string customFilePath = string.Empty;
            // The default file name is the list description, or a fixed prefix when no list is
            // selected, followed by an underscore and a timestamp of two-digit year, month, day,
            // hour, minute and second.
            FileDialogParameters param = new FileDialogParameters(false)
            {
                FileName = (SelectedOperationalWL != null && !string.IsNullOrEmpty(SelectedOperationalWL.Description)) ? SelectedOperationalWL.Description + "_" + DateTime.Now.ToString("yyMMddHHmmss") : "Operational_Working_Crew_List_" + DateTime.Now.ToString("yyMMddHHmmss"),
                Filter = string.Format("{0} Excel Files|*{1}", null, provider.SupportedExtensions.First())
            };

            // The chosen path is read right after this call, so it only counts if the callback has
            // already set it by then; a cancelled or closed dialog leaves it empty.
            VMService.DialogService.SaveFileDialog(param, (res, param2) =>
            {
                if (res.HasValue && res.Value)
                {
                    customFilePath = param2.FileName;
                }
            });

            if (!string.IsNullOrWhiteSpace(customFilePath))
            {
                try
                {
                    // File.Create overwrites an existing file of the same name, and the using
                    // block closes the stream even if building or exporting the workbook fails.
                    using (Stream output = File.Create(customFilePath))
                    {
                        Workbook workbook = CreateWorkbook(crewOWList);
                        provider.Export(workbook, output);
                    }
                }
                catch (IOException exc)
                {
                    ServiceLocator.Current.GetInstance<ILoggerService>().Error("The process cannot access the file because it is being used by another process.", exc.Message, exc);
                    return;
                }
            }
            else
            {
                // Normalises a blank path to empty, so the check below skips the alert and the
                // file launch.
                customFilePath = string.Empty;
            }

            if (customFilePath != null && !string.IsNullOrEmpty(customFilePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.General, "Data exported successfully");
                // Process.Start with a file path opens it with whatever program the system
                // associates with the extension.
                Process.Start(customFilePath);
            }
        }

        /// <summary>
        /// For example, 30 points give 40 pixels and 120 points give 160.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            // 0.75 is a value representing the pixel scale in excel spreadsheet
            return point / 0.75;
        }

        /// <summary>
        /// Writes 31 header cells in row 0, each with a column width and, for dates and counts, a
        /// column-wide number format. AddDataRows writes values in the same order, so adding,
        /// removing or moving a header requires the same change there.
        /// </summary>
        private Workbook CreateWorkbook(OperationalWorkingCrewDetailsCollectionViewModel crewOWList)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();

            int column = 0;
            // A null list gives a workbook with one empty sheet and no header.
            if (crewOWList != null)
            {
                //header row
                worksheet.Cells[0, column].SetValue("SN");
                // Each column first gets the shared column format from SpreadSheetExtension; the
                // width and any number format are applied after it.
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(30), false));


                worksheet.Cells[0, ++column].SetValue("SUPPLY TYPE");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));

                worksheet.Cells[0, ++column].SetValue("TAG");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));

                worksheet.Cells[0, ++column].SetValue("MEMOS");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));

                worksheet.Cells[0, ++column].SetValue("PCN");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                worksheet.Cells[0, ++column].SetValue("EMPLOYEE ID");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                worksheet.Cells[0, ++column].SetValue("LAST NAME");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                worksheet.Cells[0, ++column].SetValue("FIRST NAME");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                worksheet.Cells[0, ++column].SetValue("RANK");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(115), false));

                worksheet.Cells[0, ++column].SetValue("NAT");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(60), false));

                worksheet.Cells[0, ++column].SetValue("RECRUITMENT CELL");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(95), false));

                worksheet.Cells[0, ++column].SetValue("RECRUITER");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(75), false));

                worksheet.Cells[0, ++column].SetValue("CMP CELL");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                worksheet.Cells[0, ++column].SetValue("MOBILISATION CELL");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(110), false));

                worksheet.Cells[0, ++column].SetValue("PLANNING CELL");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                worksheet.Cells[0, ++column].SetValue("STATUS");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(90), false));

                worksheet.Cells[0, ++column].SetValue("VESSEL");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                worksheet.Cells[0, ++column].SetValue("START DATE");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                // Date columns take the application's date format for the whole column, which
                // applies to the DateTime values AddDataRows writes.
                worksheet.Columns[column].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));


                worksheet.Cells[0, ++column].SetValue("END DATE");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                worksheet.Columns[column].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                worksheet.Cells[0, ++column].SetValue("DAYS");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(75), false));
                // "#,##0" shows whole numbers with thousands grouping and no decimals; for
                // example, 12345 appears as 12,345.
                worksheet.Columns[column].SetFormat(new CellValueFormat("#,##0"));

                worksheet.Cells[0, ++column].SetValue("AVAILABILITY");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                worksheet.Columns[column].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                worksheet.Cells[0, ++column].SetValue("PREFERRED ONBOARD");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                worksheet.Columns[column].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                worksheet.Cells[0, ++column].SetValue("PLANNING COUNT");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(75), false));
                worksheet.Columns[column].SetFormat(new CellValueFormat("#,##0"));

                worksheet.Cells[0, ++column].SetValue("PLANNED VESSEL");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                worksheet.Cells[0, ++column].SetValue("PLAN DATE");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                worksheet.Columns[column].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                worksheet.Cells[0, ++column].SetValue("LAST VESSEL");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                worksheet.Cells[0, ++column].SetValue("DWT");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));
                // DWT uses the same whole-number grouping as the DAYS column.
                worksheet.Columns[column].SetFormat(new CellValueFormat("#,##0"));


                worksheet.Cells[0, ++column].SetValue("LAST WAGE");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                worksheet.Cells[0, ++column].SetValue("LAST CONTACT");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                worksheet.Columns[column].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                worksheet.Cells[0, ++column].SetValue("OWNER POOL");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(110), false));

                worksheet.Cells[0, ++column].SetValue("READY FOR PROMOTION");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[column]);
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(110), false));


                // Only the header row is bold; data rows keep the default font weight.
                worksheet.Rows[0].SetIsBold(true);

                int startRowIndex = 1;

                // Data starts on row 1, directly below the headers.
                AddDataRows(workbook, worksheet, startRowIndex, 0, crewOWList);
            }
            return workbook;
        }

        /// <summary>
        /// Writes one row per grid item, re-reading the selected list's JSON to get tags. Each cell
        /// moves right with ++column, and every optional value that is null still advances column
        /// by one, so each later value stays under its header.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, OperationalWorkingCrewDetailsCollectionViewModel items)
        {
            if (items != null)
            {
                // Retrieve OWL details from Json.
                List<CrewWorkingListUserPreferenceDetail> jsonObject = null;
                // Without a selected list no tags are read and the TAG column stays empty.
                if (SelectedOperationalWL != null && !string.IsNullOrEmpty(SelectedOperationalWL.Identifier))
                {
                    string directoryPath = SharedFunctions.GetOperationalWorkingListDirectoryPath();
                    string file = Path.Combine(directoryPath, SelectedOperationalWL.Identifier);

                    if (File.Exists(file))
                    {
                        string output = File.ReadAllText(file);
                        jsonObject = JsonConvert.DeserializeObject<List<CrewWorkingListUserPreferenceDetail>>(output);
                    }
                }

                // define export as Styles
                CellStyle dataStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
                dataStyle = SpreadsheetHelper.SetGridDataRowStyle(dataStyle);

                // Rows follow grid order; item i goes to sheet row startRowIndex plus i, below the
                // headers.
                for (int i = 0; i < items.Count; i++)
                {
                    int column = 0;
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));

                    OperationalWorkingCrewListResponseViewModel value = items[i];
                    int row = startRowIndex + i;
                    // A null item leaves its sheet row empty, but later items keep their
                    // positions.
                    if (value != null)
                    {
                        // Append Rows
                        worksheet.Cells[row, column].SetValue(value.SerialNumber.ToString());
                        
                        // The SUPPLY TYPE column holds the ToString text of the employment icon
                        // value, or empty when it is null.
                        worksheet.Cells[row, ++column].SetValue((value.EmployementIcon != null) ? value.EmployementIcon.ToString() : string.Empty);
                        
                        #region Tag
                        // The tag cell gets a solid fill in the tag's background colour, converted
                        // from its string code by the WPF ColorConverter, with the tag text as its
                        // value.
                        if (jsonObject != null && jsonObject.Any(x => x.MappedColorCodeDetails != null && string.Equals(x.CrewID, value.CrewId)))
                        {
                            UserMappedOWLColorCodeDetailsResponse mappedColorCodeDetails = jsonObject.First(x => x.MappedColorCodeDetails != null && string.Equals(x.CrewID, value.CrewId)).MappedColorCodeDetails;
                            Color color = (Color)ColorConverter.ConvertFromString(mappedColorCodeDetails.BackgroundColorCode);
                            worksheet.Cells[row, ++column].SetFill(new PatternFill(PatternType.Solid, color, color));
                            worksheet.Cells[row, column].SetValue(mappedColorCodeDetails.Tag);
                        }
                        else
                        {
                            // Skipping keeps alignment: with no tag, column moves from 1 to 2, so
                            // the memo lands in column 3 under MEMOS.
                            column++;
                        }
                        #endregion

                        worksheet.Cells[row, ++column].SetValue((value.LastMemoDesc != null) ? value.LastMemoDesc.ToString() : string.Empty);
                        worksheet.Cells[row, ++column].SetValue((value.CrewPid != null) ? value.CrewPid.ToString() : string.Empty);
                        worksheet.Cells[row, ++column].SetValue((value.EmployeeId != null) ? value.EmployeeId : string.Empty);
                        worksheet.Cells[row, ++column].SetValue((value.CrewSurname != null) ? value.CrewSurname.ToString() : string.Empty);
                        worksheet.Cells[row, ++column].SetValue((value.CrewForeName != null) ? value.CrewForeName.ToString() : string.Empty);
                        worksheet.Cells[row, ++column].SetValue((value.RnkShortCode != null) ? value.RnkShortCode.ToString() : string.Empty);
                        worksheet.Cells[row, ++column].SetValue((value.NatId != null) ? value.NatId.ToString() : string.Empty);
                        worksheet.Cells[row, ++column].SetValue(!string.IsNullOrWhiteSpace(value.RecruitmentCellDesc) ? value.RecruitmentCellDesc : string.Empty);
                        worksheet.Cells[row, ++column].SetValue(!string.IsNullOrWhiteSpace(value.CrewRecruiter) ? value.CrewRecruiter : string.Empty);
                        worksheet.Cells[row, ++column].SetValue((value.CMPCellDesc != null) ? value.CMPCellDesc : string.Empty);
                        worksheet.Cells[row, ++column].SetValue((value.MobilisationCellDesc != null) ? value.MobilisationCellDesc.ToString() : string.Empty);
                        worksheet.Cells[row, ++column].SetValue((value.PlanningCellDesc != null) ? value.PlanningCellDesc.ToString() : string.Empty);
                        worksheet.Cells[row, ++column].SetValue((value.CrewStatus != null) ? value.CrewStatus.ToString() : string.Empty);
                        worksheet.Cells[row, ++column].SetValue((value.CurrentVesselName != null) ? value.CurrentVesselName.ToString() : string.Empty);
                        // Dates are written as DateTime values with the time cut off, so the
                        // column's date format applies; a null date leaves the cell empty and
                        // skips one column.
                        if (value.SetStartDate != null)
                        {
                            worksheet.Cells[row, ++column].SetValue(((DateTime)value.SetStartDate).Date);
                            worksheet.Cells[row, column].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else { column++; }

                        if(value.SetEndDate != null)
                        {
                            worksheet.Cells[row, ++column].SetValue(((DateTime)value.SetEndDate).Date);
                            worksheet.Cells[row, column].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else{ column++; }

                        // The day count is written as given and right aligned; the column's
                        // "#,##0" format governs how it shows.
                        worksheet.Cells[row, ++column].SetValue(value.NumberOfDaysFromEndDate);
                        worksheet.Cells[row, column].SetHorizontalAlignment(RadHorizontalAlignment.Right);

                        if(value.CrewAvlFrom != null)
                        {
                            worksheet.Cells[row, ++column].SetValue(((DateTime)value.CrewAvlFrom).Date);
                            worksheet.Cells[row, column].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else{ column++; }

                        if (value.CrewPreferredOnBoardDate != null)
                        {
                            worksheet.Cells[row, ++column].SetValue(((DateTime)value.CrewPreferredOnBoardDate).Date);
                            worksheet.Cells[row, column].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else{ column++; }
                        // The planning count is converted to its int text, or empty when null, and
                        // right aligned.
                        worksheet.Cells[row, ++column].SetValue((value.NumberOfPlannedRecords != null) ? ((int)value.NumberOfPlannedRecords).ToString() : string.Empty); 
                        worksheet.Cells[row, column].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                        worksheet.Cells[row, ++column].SetValue((value.PlannedVesselName != null) ? value.PlannedVesselName.ToString() : string.Empty);
                        if (value.PlannedStartDate != null)
                        {
                            worksheet.Cells[row, ++column].SetValue(((DateTime)value.PlannedStartDate).Date);
                            worksheet.Cells[row, column].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else { column++; }
                        worksheet.Cells[row, ++column].SetValue((value.LastVesselName != null) ? value.LastVesselName.ToString() : string.Empty);
                        worksheet.Cells[row, ++column].SetValue((value.LastVesselDWT != null) ? value.LastVesselDWT.ToString() : string.Empty);
                        worksheet.Cells[row, column].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                        // The wage cell joins currency, a space and the total with two decimals
                        // and group separators of the current culture; for example, a total of
                        // 1234.5 in USD shows as "USD 1,234.50" under an English culture.
                        worksheet.Cells[row, ++column].SetValue((value.LastVesselContractWageTotal != null) ? value.LastVesselContractWageCurrency + " " + string.Format("{0:N2}", value.LastVesselContractWageTotal) : string.Empty);
                        if (value.LastContactedDate != null)
                        {
                            worksheet.Cells[row, ++column].SetValue(((DateTime)value.LastContactedDate).Date);
                            worksheet.Cells[row, column].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else { column++; }

                        worksheet.Cells[row, ++column].SetValue((value.CompanyName != null) ? value.CompanyName.ToString() : string.Empty);
                        // A null or false flag both export as "No".
                        worksheet.Cells[row, ++column].SetValue((value.CrewReadyForPromotion != null && (bool)value.CrewReadyForPromotion) ? "Yes" : "No");                       
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Scans the list files synchronously, replaces the cancellation token, then loads the tag
        /// definitions and crew list access in parallel with that one token. Both must finish
        /// before base.RefreshAsync runs.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            FetchSavedOWLFileDetails();
            // The current token is released and a new one created, and that same token is given to
            // both loads.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            await Task.WhenAll(FetchUserOWLColorCodeMappingDetailsAsync(token), CheckCrewListAccess(token));
            await base.RefreshAsync(parameter);
        }

        protected override void Initialise()
        {
            // The collection calls RefreshSidePanel on selection changes; its selection and
            // refresh-complete events are wired here and unhooked in Cleanup.
            OperationalWorkingList = new OperationalWorkingCrewDetailsCollectionViewModel(NavigationContext, RefreshSidePanel);
            OperationalWorkingList.OnSelectedItemsChanged += RaiseCommandChanges;
            OperationalWorkingList.OnRefreshComplete += OnOWLRefreshComplete;

            // The detail panel is created before GetContextMenu so its menu items are appended;
            // the context menu list is created first because GetContextMenu returns early on null.
            InitialiseDetailsView();
            CrewSearchContextMenu = new List<MenuItem>();
            GetContextMenu();

            base.Initialise();
        }

        private void Refresh()
        {
            // The returned task is not awaited, so the command returns immediately and errors
            // surface only on the task.
            Task update = RefreshAsync(NavigationContext);
        }

        public override void RaiseCommandChanges()
        {
            // Only commands already created are notified; one created later evaluates its
            // can-execute when first bound. Memo, biodata, navigation and refresh commands are not
            // notified here.
            if (_scheduleContactCommand != null)
                _scheduleContactCommand.RaiseCanExecuteChanged();

            if (_createCvCommand != null)
                _createCvCommand.RaiseCanExecuteChanged();

            if (_addContactCommand != null)
                _addContactCommand.RaiseCanExecuteChanged();

            if (_exportCommand != null)
                _exportCommand.RaiseCanExecuteChanged();

            if (_detailsToggleCommand != null)
                _detailsToggleCommand.RaiseCanExecuteChanged();

            if (_addNotificationCommand != null)
                _addNotificationCommand.RaiseCanExecuteChanged();

            if (_addToCentralisedRequestCommand != null)
                _addToCentralisedRequestCommand.RaiseCanExecuteChanged();

            if (_removeCrewFromOWLCommand != null)
                _removeCrewFromOWLCommand.RaiseCanExecuteChanged();

            if (_removeAllCrewFromOWLCommand != null)
                _removeAllCrewFromOWLCommand.RaiseCanExecuteChanged();

            if (_editOWLCommand != null)
                _editOWLCommand.RaiseCanExecuteChanged();

            if (_updateCrewColorCodeCommand != null)
                _updateCrewColorCodeCommand.RaiseCanExecuteChanged();

            if (_addMemoCommand != null)
                _addMemoCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // Each menu group is cleaned up and its field cleared, so a later read would build a
            // fresh group.
            if (_crewActions != null)
            {
                _crewActions.Cleanup();
                _crewActions = null;
            }

            if (_mapColorCodeActions != null)
            {
                _mapColorCodeActions.Cleanup();
                _mapColorCodeActions = null;
            }

            if (OperationalWorkingList != null)
            {
                // Handlers are removed before the collection is cleaned up so it no longer holds
                // references back to this view model.
                OperationalWorkingList.OnSelectedItemsChanged -= RaiseCommandChanges;
                OperationalWorkingList.OnRefreshComplete -= OnOWLRefreshComplete;
                OperationalWorkingList.Cleanup();
                OperationalWorkingList = null;
            }

            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }

            if (_userMappedOWLColorCodeDetails != null)
            {
                // The tag list is emptied in place, which also empties it for any row still
                // referencing the same list object.
                _userMappedOWLColorCodeDetails.Clear();
                _userMappedOWLColorCodeDetails = null;
            }

            // Clearing the command fields means RaiseCommandChanges notifies none of them
            // afterwards.
            _navigateToPlannedVesselCrewListCommand = null;
            _createCvCommand = null;
            _addContactCommand = null;
            _scheduleContactCommand = null;
            _addToCentralisedRequestCommand = null;
            _addNotificationCommand = null;
            _detailsToggleCommand = null;

            _removeCrewFromOWLCommand = null;
            _removeAllCrewFromOWLCommand = null;
            _navToBioData = null;
            _navigateSaveColorCodeMappingViewCommand = null;
            _exportCommand = null;
            _editOWLCommand = null;
            _updateCrewColorCodeCommand = null;
            _addMemoCommand = null;
            _openMemoCommand = null;
            _refreshGridCommand = null;
            if (SavedOperationalList != null)
            {
                SavedOperationalList.Clear();
                SavedOperationalList = null;
            }

            if (SelectedOperationalWL != null)
            {
                // This goes through the setter, so RefreshOperationalCrewDetailsList runs. Because
                // the collection was already set to null above, that call only re-evaluates
                // command states.
                SelectedOperationalWL = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
