/*
 * Backs the travel desk's awaiting-acceptance tab. It loads the travel records still awaiting
 * acceptance for a lineup-summary filter into a selectable grid with serial numbers. From that
 * grid the user can accept the selected records, open a row's lineup, crew list or crew summary,
 * or export the grid to an Excel workbook. Initialise first awaits the user's menu list to work
 * out crew-list access, then builds the context menu, and Refresh passes each filter to
 * GetAwaitingAcceptanceDetails, which rebuilds the collection. Accepting removes the accepted
 * rows, renumbers the rest and reports the count to the owner through a constructor callback.
 * Selection changes on the collection re-evaluate whether Accept and Export are enabled.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.TravelDesk
{
    using GalaSoft.MvvmLight.Command;
    using Microsoft.Practices.ServiceLocation;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
    using Telerik.Windows.Documents.Spreadsheet.Model;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Model.SharedAPI;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using EvraTo.Framework.Crew.ViewModel.Data;
    using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Crew.ViewModel.Data.Helper;
    using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
    using EvraTo.Framework.Resource.Helpers;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    public class AwaitingAcceptanceTabViewModel : TabItemViewModel<TravelDeskLineupSummaryRequest>
    {
        #region Fields
        /// <summary>
        /// Supplied by the owner and invoked with true whenever this tab is selected. Cleanup sets
        /// it to null.
        /// </summary>
        private Action<bool> _onAwaitingAcceptanceOrAcceptedTabSelected;
        /// <summary>
        /// Supplied by the owner and invoked after a successful accept with true and the number of
        /// travel ids sent to the service.
        /// </summary>
        private Action<bool?, int> _onTravelRecordsAccepted;
        /// <summary>
        /// Stays false unless CheckCrewListAccess finds a "Crew List" entry in the user's menus, so
        /// a failed or cancelled menu fetch leaves crew-list navigation blocked.
        /// </summary>
        private bool _hasCrewListAccess;

        #endregion

        #region Properties

        /// <summary>
        /// Filled by CreateContextMenuItem. It is empty when the user lacks the Accept permission.
        /// </summary>
        private List<MenuItem> _awaitingAccpetanceContextMenu;

        public List<MenuItem> AwaitingAccpetanceContextMenu
        {
            get
            {
                return _awaitingAccpetanceContextMenu;
            }
            set
            {
                Set(() => AwaitingAccpetanceContextMenu, ref _awaitingAccpetanceContextMenu, value);
            }
        }

        /// <summary>
        /// Grid rows for the tab. It is created in the constructor, recreated by
        /// GetAwaitingAcceptanceDetails if Cleanup has set it to null, and its selection drives the
        /// Accept and Export commands.
        /// </summary>
        private SpecialisedObservableCollection<AwaitingOrAcceptedTravelDeatilsResponseViewModel> _awaitingAccpetanceDetailsCollection;

        public SpecialisedObservableCollection<AwaitingOrAcceptedTravelDeatilsResponseViewModel> AwaitingAccpetanceDetailsCollection
        {
            get
            {
                return _awaitingAccpetanceDetailsCollection;
            }
            set
            {
                Set(() => AwaitingAccpetanceDetailsCollection, ref _awaitingAccpetanceDetailsCollection, value);
            }
        }

        #region Commands


        /// <summary>
        /// Each command below is created lazily on first read. Code that raises CanExecuteChanged
        /// therefore uses the backing field with ?. so it skips commands that no binding has read
        /// yet.
        /// </summary>
        private RelayCommand<AwaitingOrAcceptedTravelDeatilsResponseViewModel> _navigateLineupCommand;

        public RelayCommand<AwaitingOrAcceptedTravelDeatilsResponseViewModel> NavigateLineupCommand
        {
            get
            {
                return _navigateLineupCommand ?? (_navigateLineupCommand = new RelayCommand<AwaitingOrAcceptedTravelDeatilsResponseViewModel>(NavigateLineup));
            }
        }

        private RelayCommand<AwaitingOrAcceptedTravelDeatilsResponseViewModel> _navigateToCrewListCommand;

        public RelayCommand<AwaitingOrAcceptedTravelDeatilsResponseViewModel> NavigateToCrewListCommand
        {
            get
            {
                return _navigateToCrewListCommand ?? (_navigateToCrewListCommand = new RelayCommand<AwaitingOrAcceptedTravelDeatilsResponseViewModel>(NavigateToCrewList));
            }
        }

        private RelayCommand<AwaitingOrAcceptedTravelDeatilsResponseViewModel> _navigateToBioCommand;

        public RelayCommand<AwaitingOrAcceptedTravelDeatilsResponseViewModel> NavigateToBioCommand
        {
            get
            {
                return _navigateToBioCommand ?? (_navigateToBioCommand = new RelayCommand<AwaitingOrAcceptedTravelDeatilsResponseViewModel>(NavigateToCrewBio));
            }
        }

        private RelayCommand _approveTravelCommand;

        public RelayCommand ApproveTravelCommand
        {
            get
            {
                // Enabled only while at least one grid row is selected. See CanApproveTrvel.
                return _approveTravelCommand ?? (_approveTravelCommand = new RelayCommand(ApproveTravel, CanApproveTrvel));
            }
        }

        private RelayCommand _exportAwaitingAcceptanceDetailsCommand;
        public RelayCommand ExportAwaitingAcceptanceDetailsCommand
        {
            get
            {
                // Enabled only while the grid holds rows. It is re-evaluated after a load and on
                // every selection change.
                return _exportAwaitingAcceptanceDetailsCommand ?? (_exportAwaitingAcceptanceDetailsCommand = new RelayCommand(ExportAwaitingAcceptanceDetails, CanExportAwaitingAcceptanceDetails));
            }
        }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Passes the fixed tab header to the base tab and subscribes to selection changes, so the
        /// enabled state of Accept and Export follows the grid's selection from the start.
        /// </summary>
        public AwaitingAcceptanceTabViewModel(INavigationContext navigationContext, Action<bool> onAwaitingAcceptanceOrAcceptedTabSelected, Action<bool?, int> onTravelRecordAccepted)
            : base(navigationContext, "AWAITING ACCEPTANCE", false)
        {
            _onAwaitingAcceptanceOrAcceptedTabSelected = onAwaitingAcceptanceOrAcceptedTabSelected;
            _onTravelRecordsAccepted = onTravelRecordAccepted;
            AwaitingAccpetanceDetailsCollection = new SpecialisedObservableCollection<AwaitingOrAcceptedTravelDeatilsResponseViewModel>(NavigationContext);
            AwaitingAccpetanceDetailsCollection.OnSelectedItemsChanged += OnAwaitingAcceptanceSelectedItemsChanged;
        }

        #endregion

        #region Overriden Method

        #region base tab method
        protected override void OnSelected()
        {
            if (_onAwaitingAcceptanceOrAcceptedTabSelected != null)
            {
                // Passing true tells the owner that this awaiting/accepted type of tab is the one
                // now shown.
                _onAwaitingAcceptanceOrAcceptedTabSelected?.Invoke(true);
            }
        }
        #endregion
        /// <summary>
        /// Access is awaited before the context menu is built and before base initialisation runs,
        /// so _hasCrewListAccess is already settled by the time the base setup completes.
        /// Task.WhenAll over a single task just awaits that task.
        /// </summary>
        public async override void Initialise()
        {
            await Task.WhenAll(CheckCrewListAccess(GetCurrentCancellationToken()));
            CreateContextMenuItem();
            base.Initialise();
        }

        /// <summary>
        /// A null filter skips the fetch and leaves the grid as it was, but base.Refresh still runs
        /// in both cases.
        /// </summary>
        public async override void Refresh(TravelDeskLineupSummaryRequest parameter)
        {
            if (parameter != null)
            {
                await GetAwaitingAcceptanceDetails(parameter);
            }
            base.Refresh(parameter);
        }

        #endregion

        #region ContextMenu

        /// <summary>
        /// Creates the context menu item.
        /// </summary>
        private void CreateContextMenuItem()
        {
            List<MenuItem> defaultContextItems = new List<MenuItem>();
            // The Accept item is added only when this module security key grants permission.
            // Otherwise the menu list is assigned empty rather than null.
            var CMPRequestSecutirtyKey = VMService.ModuleService.GetSecurityKey("Crew", "667D70CC-959C-460F-8D4F-1DA3A53C5D7C");

            if (CMPRequestSecutirtyKey.Permission)
            {
                // The item binds to ApproveTravelCommand, so it follows the same selection-based
                // enabled state as any other binding to that command.
                defaultContextItems.Add(new MenuItem("Accept", "Accept", "AuthorisedGeometry", ApproveTravelCommand) { DisplaySize = DisplaySize.Small });
            }
            AwaitingAccpetanceContextMenu = defaultContextItems;

        }


        /// <summary>
        /// Checks the crew list access.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task CheckCrewListAccess(CancellationToken token)
        {
            // Starts as an empty list, so a cancelled fetch falls through to the check below and
            // leaves access false.
            List<MenuDetail> menus = new List<MenuDetail>();
            AddIsBusy();
            try
            {
                menus = await VMService.DataService.SSSharedAPI.GetUserMenu(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs in finally so the busy counter is released on success, on cancellation and
                // when another exception propagates.
                RemoveIsBusy();
            }

            // The match is an exact, case-sensitive comparison of the menu name. The flag is only
            // ever set to true here and never reset.
            if (menus != null && menus.Any(x => x.MenuName == "Crew List"))
            {
                _hasCrewListAccess = true;
            }
        }
        #region NavigateToCrewListModule

        /// <summary>
        /// Navigates to crew bio.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        private void NavigateToCrewBio(AwaitingOrAcceptedTravelDeatilsResponseViewModel selectedItem)
        {
            // Rows without an entity are ignored silently. The same guard appears in the other
            // navigation handlers.
            if (selectedItem != null && selectedItem.Entity != null)
            {
                // A lightweight working-list view model carries the crew id and names that the
                // crew summary navigation receives alongside the id.
                CrewWorkingListViewModel largeWorkingList = new CrewWorkingListViewModel(NavigationContext, false)
                {
                    CrewId = selectedItem.Entity.CrewId,
                    CrewForeName = selectedItem.Entity.CrewFirstName,
                    CrewSurName = selectedItem.Entity.CrewLastName
                };
                VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(largeWorkingList, largeWorkingList.CrewId, null, false);
            }
        }

        /// <summary>
        /// Navigates to crew list.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        private void NavigateToCrewList(AwaitingOrAcceptedTravelDeatilsResponseViewModel selectedItem)
        {
            // The access check comes before the row check, so a user without access sees the
            // warning even when no usable row was passed.
            if (!_hasCrewListAccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "You do not have access to crew list ");
                return;
            }

            if (selectedItem != null && selectedItem.Entity != null)
            {
                // Opens the crew list for the row's vessel, not for the crew member.
                VMService.ModuleNavigationService.Crew.CrewListStartView(selectedItem.Entity.VesselId, selectedItem.Entity.VesselName, false);
            }
        }

        /// <summary>
        /// Navigates to lineup.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        private void NavigateLineup(AwaitingOrAcceptedTravelDeatilsResponseViewModel selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                // Opens the lineup tab of the crew list for the row's vessel and lineup id.
                VMService.ModuleNavigationService.Crew.NavigateToCrewlistLineupTab(selectedItem.Entity.VesselId, selectedItem.Entity.VesselName, selectedItem.Entity.LineupId, null, false);
            }
        }

        #endregion

        #endregion

        #region Methods
        public void ClearGridDetails()
        {
            // Reset is called only when the collection exists and holds items, so an empty or null
            // grid is left untouched.
            if (AwaitingAccpetanceDetailsCollection != null && AwaitingAccpetanceDetailsCollection.Any())
            {
                AwaitingAccpetanceDetailsCollection.Reset();
            }
        }

        /// <summary>
        /// Gets the awaiting acceptance travel details.
        /// </summary>
        /// <returns></returns>
        private async Task GetAwaitingAcceptanceDetails(TravelDeskLineupSummaryRequest parameter)
        {
            // Existing rows are cleared before the request is sent, so the grid shows nothing
            // while the fetch runs and stays empty if it fails or is cancelled.
            ClearGridDetails();
            if (AwaitingAccpetanceDetailsCollection == null)
            {
                AwaitingAccpetanceDetailsCollection = new SpecialisedObservableCollection<AwaitingOrAcceptedTravelDeatilsResponseViewModel>(NavigationContext);

            }

            // Copies the tab filter into the request. CompanyId maps to ManagmentOfficeId and
            // CrewPoolIDs maps to CMPCellIds, and the acceptance type pins the query to records
            // awaiting acceptance.
            AwaitingOrAcceptedTravelDetailsRequest request = new AwaitingOrAcceptedTravelDetailsRequest();
            request.ToDate = parameter.ToDate;
            request.PortIds = parameter.PortIds;
            request.AirportId = parameter.AirportId;
            request.OwnerId = parameter.OwnerId;
            request.VesselId = parameter.VesselId;
            request.ManagmentOfficeId = parameter.CompanyId;
            request.CMPCellIds = parameter.CrewPoolIDs;
            request.TravelClusterIds = parameter.TravelClusterIds;
            request.TravelAcceptanceType = TravelAcceptanceType.AwaitingAcceptance;

            List<Contracts.Custom.Crew.AwaitingOrAcceptedTravelDeatilsResponse> awaitingAcceptanceDetails = null;
            AddIsBusy();
            try
            {
                // A cancelled call is swallowed and leaves awaitingAcceptanceDetails null, which
                // skips the fill below.
                awaitingAcceptanceDetails = await VMService.DataService.CrewingDataserviceAPI.GetAwaitingOrAcceptedTravelDetails(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (awaitingAcceptanceDetails != null && awaitingAcceptanceDetails.Any() && AwaitingAccpetanceDetailsCollection != null)
            {
                // Serial numbers are 1-based and follow the service's order. For example, the
                // third returned record (index 2) gets SerialNumber 1 + 2 = 3.
                int startSnNo = 1;
                AwaitingAccpetanceDetailsCollection.AddRange(awaitingAcceptanceDetails.Select((x, index) => new AwaitingOrAcceptedTravelDeatilsResponseViewModel(x, NavigationContext) { SerialNumber = startSnNo + index }).ToList());
                // Export becomes available once rows exist. Accept is not re-raised here because
                // loading does not change the selection.
                _exportAwaitingAcceptanceDetailsCommand?.RaiseCanExecuteChanged();

            }
        }

        private void OnAwaitingAcceptanceSelectedItemsChanged()
        {
            // Both commands are re-evaluated: Accept depends on the selection and Export on the
            // row count.
            _approveTravelCommand?.RaiseCanExecuteChanged();
            _exportAwaitingAcceptanceDetailsCommand?.RaiseCanExecuteChanged();
        }

        #endregion

        #region AccpetTravel

        /// <summary>
        /// Approves the travel.
        /// </summary>
        private async void ApproveTravel()
        {
            bool isRecordSaved = false;


            // Rows with a blank TravelId are left out of the request. Two selected rows sharing a
            // TravelId add that id twice.
            var travelIds = AwaitingAccpetanceDetailsCollection.SelectedItems.Where(y => !string.IsNullOrWhiteSpace(y.TravelId)).Select(x => x.TravelId).ToList(); // Get The Travel ids

            AddIsBusy();
            try
            {

                // A cancelled call leaves isRecordSaved false, so the failure alert below is
                // shown.
                isRecordSaved = await VMService.DataService.CrewingDataserviceAPI.AcceptTravelDeskLineupSummaryDetails(travelIds, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            { }
            RemoveIsBusy();


            if (isRecordSaved)
            {

                VMService.DialogService.AlertOnUI(MessageType.Message, "Success! Travel details have been accepted successfully.");
                // Records the position of the first row that will be removed. Rows above it keep
                // their numbers, so renumbering can start there.
                int startIndex = -1;
                for (int i = 0; i < AwaitingAccpetanceDetailsCollection.Count; i++)
                {
                    var item = AwaitingAccpetanceDetailsCollection[i];
                    if (string.IsNullOrWhiteSpace(item.TravelId) == false && travelIds.Contains(item.TravelId))
                    {
                        startIndex = i;
                        break;
                    }
                }
                // Removal matches by TravelId, so any row carrying an accepted id is removed,
                // including rows that were not selected themselves.
                AwaitingAccpetanceDetailsCollection.RemoveRange(AwaitingAccpetanceDetailsCollection.Where(y => !string.IsNullOrWhiteSpace(y.TravelId) && travelIds.Contains(y.TravelId)).ToList());
                if (startIndex >= 0)
                {
                    // Renumbers from the first removed position onward. For example, with rows
                    // numbered 1 to 5 where rows 2 and 4 are accepted, startIndex is 1. After
                    // removal the rows left are the old 1, 3 and 5, and this loop sets the old 3
                    // to 2 and the old 5 to 3.
                    for (int i = startIndex; i < AwaitingAccpetanceDetailsCollection.Count; i++)
                    {
                        AwaitingAccpetanceDetailsCollection[i].SerialNumber = i + 1;
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to accept travel details.");
            }
            // The owner is told only after a successful save with a non-empty id list. The count
            // is the number of ids sent, duplicates included.
            if (isRecordSaved == true && travelIds != null && travelIds.Count() > 0 && _onTravelRecordsAccepted != null)
            {
                _onTravelRecordsAccepted.Invoke(true, travelIds.Count());
            }

        }

        /// <summary>
        /// Determines whether this instance [can approve trvel].
        /// </summary>
        /// <returns></returns>
        private bool CanApproveTrvel()
        {
            // Null-safe checks on both the collection and its SelectedItems, because Cleanup sets
            // the collection to null while the command may still be queried.
            return AwaitingAccpetanceDetailsCollection != null && AwaitingAccpetanceDetailsCollection.SelectedItems != null && AwaitingAccpetanceDetailsCollection.SelectedItems.Any();
        }

        /// <summary>
        /// Unlike Accept, export needs no selection and always writes every row in the grid.
        /// </summary>
        private bool CanExportAwaitingAcceptanceDetails()
        {
            return AwaitingAccpetanceDetailsCollection != null && AwaitingAccpetanceDetailsCollection.Any();
        }

        /// <summary>
        /// Export the Awaiting Acceptance details
        /// </summary>
        private void ExportAwaitingAcceptanceDetails()
        {
            if (AwaitingAccpetanceDetailsCollection != null && AwaitingAccpetanceDetailsCollection.Any())
            {
                // The same provider supplies the extension used in the dialog filter and performs
                // the final export, so the two stay consistent.
                IWorkbookFormatProvider provider = new XlsxFormatProvider();
                string customFilePath = String.Empty;

                // The default file name is the report's description plus a timestamp from the year
                // down to milliseconds, so repeated exports suggest distinct names.
                FileDialogParameters fileDialogParameter = new FileDialogParameters(false)
                {
                    FileName = CrewFunctions.TravelDeskTravelAwaitingAcceptanceSummaryReport.GetDescription() + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff"),
                    Filter = string.Format("{0} Excel Files|*{1}", null, provider.SupportedExtensions.First())
                };

                // The callback stores the chosen path only when the dialog result is true. The
                // check that follows reads customFilePath, so it relies on the callback having run
                // by then. A cancelled dialog leaves the path empty and nothing is written.
                VMService.DialogService.SaveFileDialog(fileDialogParameter, (res, param) =>
                {
                    if (res.HasValue && res.Value == true)
                    {
                        customFilePath = param.FileName;
                    }
                });
                if (!string.IsNullOrWhiteSpace(customFilePath))
                {
                    try
                    {
                        // File.Create overwrites an existing file at that path. The workbook is
                        // built and exported inside the using block, so the stream is closed
                        // before the file is opened below.
                        using (var output = File.Create(customFilePath))
                        {
                            Workbook workbook = CreateAwaitingAcceptanceTravelDetails(AwaitingAccpetanceDetailsCollection);
                            provider.Export(workbook, output);
                        }
                    }
                    catch (IOException ex)
                    {
                        // An IOException, such as the file being held open elsewhere, is logged
                        // and ends the export without the success message or opening the file.
                        ServiceLocator.Current.GetInstance<ILoggerService>().Error(
                                    "The process cannot access the file because it is being used by another process.",
                                    ex.Message,
                                    ex);
                        return;
                    }
                }
                else
                {
                    customFilePath = String.Empty;
                }
                // Reached only with a path that was written without an IOException. The success
                // alert is shown before the file is opened.
                if (customFilePath != null && !(string.IsNullOrEmpty(customFilePath)))
                {
                    VMService.DialogService.AlertOnUI(
                          MessageType.Message,
                          "Data exported successfully");
                    // Process.Start with a file path opens it in whichever application the system
                    // associates with that extension.
                    Process.Start(customFilePath);
                }
            }
        }

        /// <summary>
        /// Builds a single-sheet workbook with a header row at row 0 and data from row 1. The
        /// header order here must match the cell order written by
        /// AddAccpectedTravelDetailsDataRows, or values land under the wrong titles.
        /// </summary>
        private Workbook CreateAwaitingAcceptanceTravelDetails(SpecialisedObservableCollection<AwaitingOrAcceptedTravelDeatilsResponseViewModel> AwaitingAcceptanceDetailsCollection)
        {
            var workbook = new Workbook();
            var worksheet = workbook.Worksheets.Add();
            int HeaderRow = 0;
            int Count = 0;
            if (AwaitingAcceptanceDetailsCollection != null)
            {
                // Count++ is a post-increment, so the twenty headers take column indexes 0 to 19
                // in the order listed.
                SetUpColumn(worksheet, HeaderRow, Count++, "S.NO", 50);
                SetUpColumn(worksheet, HeaderRow, Count++, "VESSEL", 100);
                SetUpColumn(worksheet, HeaderRow, Count++, "LINEUP", 140);
                SetUpColumn(worksheet, HeaderRow, Count++, "PORT", 70);
                SetUpColumn(worksheet, HeaderRow, Count++, "ARRIVAL", 100);
                SetUpColumn(worksheet, HeaderRow, Count++, "DEPARTURE", 100);
                SetUpColumn(worksheet, HeaderRow, Count++, "TYPE", 90);
                SetUpColumn(worksheet, HeaderRow, Count++, "PERSONAL COMPANY NUMBER", 145);
                SetUpColumn(worksheet, HeaderRow, Count++, "LAST NAME", 90);
                SetUpColumn(worksheet, HeaderRow, Count++, "FIRST NAME", 90);
                SetUpColumn(worksheet, HeaderRow, Count++, "STATUS", 100);
                SetUpColumn(worksheet, HeaderRow, Count++, "DATE OF JOINING/END OF CONTRACT", 90);
                SetUpColumn(worksheet, HeaderRow, Count++, "NATIONALITY", 100);
                SetUpColumn(worksheet, HeaderRow, Count++, "RANK", 100);
                SetUpColumn(worksheet, HeaderRow, Count++, "TRAVEL REQUEST CREATED ON", 100);
                SetUpColumn(worksheet, HeaderRow, Count++, "TRAVEL REQUEST CREATED BY", 100);
                SetUpColumn(worksheet, HeaderRow, Count++, "TRAVEL PERSON IN CHARGE", 130);
                SetUpColumn(worksheet, HeaderRow, Count++, "CMP", 100);
                SetUpColumn(worksheet, HeaderRow, Count++, "HOME AIRPORT", 100);
                SetUpColumn(worksheet, HeaderRow, Count++, "BOOKING STATUS", 100);
                // After the increment HeaderRow is 1, which becomes the first data row, and data
                // starts in column 0.
                HeaderRow++;
                AddAccpectedTravelDetailsDataRows(workbook, worksheet, HeaderRow, 0, AwaitingAcceptanceDetailsCollection);
            }

            return workbook;
        }
        /// <summary>
        /// Writes the header title and applies the column-wide format. It then sets a fixed width
        /// converted from points to pixels, for example 50 points becomes about 66.7 pixels.
        /// </summary>
        private void SetUpColumn(Worksheet worksheet, int headerRow, int index, string title, int widthInPoints)
        {
            worksheet.Cells[headerRow, index].SetValue(title);
            worksheet.Columns[index].SetFormatForColumn();
            worksheet.Columns[index].SetWidth(new ColumnWidth(PointToPixelConverter(widthInPoints), false));
        }
        /// <summary>
        /// Uses 72 points and 96 pixels per inch, so pixels = points / 0.75. For example, 90 points
        /// gives 120 pixels.
        /// </summary>
        private static double PointToPixelConverter(double point) => point / 0.75;
        private void AddAccpectedTravelDetailsDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, SpecialisedObservableCollection<AwaitingOrAcceptedTravelDeatilsResponseViewModel> items)
        {
            if (items != null)
            {
                var footerCellStyle = workbook.Styles.Add("GridNumericFooterStyle", Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom);
                footerCellStyle = EvraTo.Framework.Resource.Helpers.SpreadsheetHelper.SetFooterStyle(footerCellStyle);
                var itemsCount = items.Count;
                // Each item maps to worksheet row startRowIndex + i, so with a start index of 1
                // the first item lands on row 1, under the header.
                for (int i = 0; i < itemsCount; i++)
                {
                    int columnCount = 0;
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                    var rows = items[i];
                    var row = startRowIndex + i;
                    // Writes twenty cells per row in header order. columnCount starts at 0 for the
                    // serial number and is pre-incremented before each later cell, ending at 19
                    // for booking status.
                    worksheet.Cells[row, columnCount].SetValue(rows.SerialNumber);
                    worksheet.Cells[row, ++columnCount].SetValue(rows.VesselName);
                    worksheet.Cells[row, ++columnCount].SetValue(rows.LineupDesc);
                    worksheet.Cells[row, ++columnCount].SetValue(rows.PortDescription);
                    // A null date still advances columnCount and formats the empty cell, so later
                    // values keep their columns. The centring after each date branch applies to
                    // that date column.
                    if (rows.ArrivalDate != null)
                    {
                        worksheet.Cells[row, ++columnCount].SetValue(rows.ArrivalDate.Value);
                        worksheet.Cells[row, columnCount].SetFormat(new CellValueFormat(EvraTo.Framework.Resource.Helpers.Constants.ApplicationLongDateTimeFormat));
                    }
                    else
                    {
                        worksheet.Cells[row, ++columnCount].SetFormat(new CellValueFormat(EvraTo.Framework.Resource.Helpers.Constants.ApplicationLongDateTimeFormat));
                    }
                    worksheet.Cells[row, columnCount].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    if (rows.DepartureDate != null)
                    {
                        worksheet.Cells[row, ++columnCount].SetValue(rows.DepartureDate.Value);
                        worksheet.Cells[row, columnCount].SetFormat(new CellValueFormat(EvraTo.Framework.Resource.Helpers.Constants.ApplicationLongDateTimeFormat));
                    }
                    else
                    {
                        worksheet.Cells[row, ++columnCount].SetFormat(new CellValueFormat(EvraTo.Framework.Resource.Helpers.Constants.ApplicationLongDateTimeFormat));
                    }
                    worksheet.Cells[row, columnCount].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    worksheet.Cells[row, ++columnCount].SetValue(rows.TravelTypeDescription);
                    worksheet.Cells[row, ++columnCount].SetValue(rows.CrewPCN);
                    worksheet.Cells[row, ++columnCount].SetValue(rows.CrewLastName);
                    worksheet.Cells[row, ++columnCount].SetValue(rows.CrewFirstName);
                    worksheet.Cells[row, ++columnCount].SetValue(rows.PlanningStatusDescription);
                    // This column uses the short date format, while the arrival, departure and
                    // created-on columns use the long date-time format.
                    if (rows.StartOrEndDate != null)
                    {
                        worksheet.Cells[row, ++columnCount].SetValue(rows.StartOrEndDate.Value);
                        worksheet.Cells[row, columnCount].SetFormat(new CellValueFormat(EvraTo.Framework.Resource.Helpers.Constants.ApplicationDateFormat));
                    }
                    else
                    {
                        worksheet.Cells[row, ++columnCount].SetFormat(new CellValueFormat(EvraTo.Framework.Resource.Helpers.Constants.ApplicationDateFormat));
                    }
                    worksheet.Cells[row, columnCount].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    worksheet.Cells[row, ++columnCount].SetValue(rows.Nationality);
                    worksheet.Cells[row, ++columnCount].SetValue(rows.RankDescription);
                    // Same null handling as the arrival and departure dates: the column is
                    // consumed and formatted even when there is no value.
                    if (rows.TravelCreatedOn != null)
                    {
                        worksheet.Cells[row, ++columnCount].SetValue(rows.TravelCreatedOn.Value);
                        worksheet.Cells[row, columnCount].SetFormat(new CellValueFormat(EvraTo.Framework.Resource.Helpers.Constants.ApplicationLongDateTimeFormat));
                    }
                    else
                    {
                        worksheet.Cells[row, ++columnCount].SetFormat(new CellValueFormat(EvraTo.Framework.Resource.Helpers.Constants.ApplicationLongDateTimeFormat));
                    }
                    worksheet.Cells[row, columnCount].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    worksheet.Cells[row, ++columnCount].SetValue(rows.TravelCreatedBy);
                    worksheet.Cells[row, ++columnCount].SetValue(rows.TravelPersonInCharge);
                    worksheet.Cells[row, ++columnCount].SetValue(rows.CmpCellDesc);
                    worksheet.Cells[row, ++columnCount].SetValue(rows.HomeAirportDescription);
                    worksheet.Cells[row, ++columnCount].SetValue(rows.TravelBookingStatusDesc);
                }
            }

        }

        #endregion

        #region Clean UP
        /// <summary>
        /// Releases the owner's callbacks, cleans up and drops the grid collection, and clears the
        /// menu. It then nulls the cached commands so that later reads of the command properties
        /// would create new instances. Base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_onAwaitingAcceptanceOrAcceptedTabSelected != null)
            {
                _onAwaitingAcceptanceOrAcceptedTabSelected = null;
            }

            if (_onTravelRecordsAccepted != null)
            {
                _onTravelRecordsAccepted = null;
            }

            if (AwaitingAccpetanceDetailsCollection != null)
            {
                // The collection's own Cleanup runs before the reference is dropped. After this,
                // CanApproveTrvel and CanExportAwaitingAcceptanceDetails return false because of
                // their null checks.
                AwaitingAccpetanceDetailsCollection.Cleanup();
                AwaitingAccpetanceDetailsCollection = null;
            }
            if (AwaitingAccpetanceContextMenu != null)
            {
                AwaitingAccpetanceContextMenu.Clear();
                AwaitingAccpetanceContextMenu = null;
            }
            _navigateToBioCommand = null;
            _navigateToCrewListCommand = null;
            _navigateLineupCommand = null;
            _approveTravelCommand = null;
            _exportAwaitingAcceptanceDetailsCommand = null;
            base.Cleanup();
        }
        #endregion

    }
}
