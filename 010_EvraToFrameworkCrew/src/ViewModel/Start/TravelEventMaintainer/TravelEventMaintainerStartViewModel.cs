/*
 * Drives a screen for searching, adding, editing, deleting and exporting crew travel events.
 * Search criteria bound to the view (number, date range, LDS flag, and the client and vessel
 * picked through two lookup controls) are combined into a CrewTravelSearchRequest, fetched page by
 * page from the crewing data service, and wrapped as row view models in TravelDetailList. Add and
 * Edit open an AddEditTravelEventViewModel panel, and EntityChangedMessage broadcasts patch single
 * rows in place. Setters and selection changes call RaiseCommandChanges so the command guards are
 * re-checked. Initialise creates the lookups and menu, and Cleanup undoes the messenger
 * registration made in the constructor.
 */
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Common.Module.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.Crew.ViewModel.Start.TravelEventMaintainer
{
    public class TravelEventMaintainerStartViewModel : BaseNavigationViewModel
    {

        #region Fields

        private string _zennozaNumber;
        private DateTime? _toDate;
        private DateTime? _fromDate;
        private bool _isLDSMissing;
        /// <summary>
        /// Holds the selected client's identifier wrapped in commas (an identifier A7 becomes
        /// ",A7,"), or null when no client is chosen. It is set by SelectedClientChanged and sent
        /// as PayrollClientId in searches.
        /// </summary>
        private string _payrollClientId;
        /// <summary>
        /// Holds the vessel id in the same comma-wrapped form, or null. It is set by
        /// SelectedVesselChanged and reset to null by Clear.
        /// </summary>
        private string _vesselId;
        private CrewTravelDetailResponseViewModel _selectedTravelDetail;
        private SpecialisedObservableCollection<CrewTravelDetailResponseViewModel> _travelDetailList;
        private AddEditTravelEventViewModel _addEditTravelEvent;
        /// <summary>
        /// UpdateIsAllSelectedInternally writes this field directly. Recomputing the header
        /// checkbox from the rows therefore does not run OnIsAllSelectedChanged and push the value
        /// back down to every row.
        /// </summary>
        private bool _isAllSelected;
        private PayrollClientLookupControlViewModel _clientLookup;
        private CrewUserVesselLookupControlViewModel _vesselLookup;

        /// <summary>
        /// True while the add/edit panel is shown. Add and Edit set it, and Search, Clear and
        /// AddEditPopupClosed reset it.
        /// </summary>
        private bool _isExpanded;
        private List<MenuItem> _contextMenu;
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;
        private RelayCommand _addCommand;
        private RelayCommand _editCommand;
        private RelayCommand _deleteCommand;
        private RelayCommand _exportCommand;
        #endregion Fields

        #region Properties

        public string ZennozaNumber
        {
            get { return _zennozaNumber; }
            set
            {
                // Each criterion setter refreshes the commands because CanSearch depends on
                // whether any criterion is filled in.
                Set(() => ZennozaNumber, ref _zennozaNumber, value);
                RaiseCommandChanges();
            }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                Set(() => ToDate, ref _toDate, value);
                RaiseCommandChanges();
            }
        }
   
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
                RaiseCommandChanges();
            }
        }
     
        public bool IsLDSMissing
        {
            get { return _isLDSMissing; }
            set
            {
                Set(() => IsLDSMissing, ref _isLDSMissing, value);
                RaiseCommandChanges();
            }
        }

        public CrewTravelDetailResponseViewModel SelectedTravelDetail
        {
            get { return _selectedTravelDetail; }
            set
            {
                Set(() => SelectedTravelDetail, ref _selectedTravelDetail, value);
                RaiseCommandChanges();
            }
        }

        public SpecialisedObservableCollection<CrewTravelDetailResponseViewModel> TravelDetailList
        {
            get { return _travelDetailList; }
            set
            {
                Set(() => TravelDetailList, ref _travelDetailList, value);
            }
        }

        public AddEditTravelEventViewModel AddEditTravelEvent
        {
            get { return _addEditTravelEvent; }
            set
            {
                Set(() => AddEditTravelEvent, ref _addEditTravelEvent, value);
            }
        }

        public bool IsAllSelected
        {
            get
            {
                return _isAllSelected;
            }
            set
            {
                // Set returns true only when the value actually changes, so assigning the current
                // value again does not re-apply it to every row.
                if (Set(() => IsAllSelected, ref _isAllSelected, value))
                {
                    OnIsAllSelectedChanged();
                }
            }
        }

        public PayrollClientLookupControlViewModel ClientLookup
        {
            get { return _clientLookup; }
            set
            {
                Set(() => ClientLookup, ref _clientLookup, value);
            }
        }

        public CrewUserVesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set
            {
                Set(() => VesselLookup, ref _vesselLookup, value);
            }
        }

        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                Set(() => this.IsExpanded, ref this._isExpanded, value);
            }
        }       

        public List<MenuItem> ContextMenu
        {
            get => _contextMenu;
            set
            {
                Set(() => this.ContextMenu, ref _contextMenu, value);
            }
        }

        public RelayCommand SearchCommand
        {
            get
            {
                // Commands are created on first read and cached. RaiseCommandChanges works on the
                // fields, so a command that was never read is not created just to refresh it.
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(Clear, CanClear));
            }
        }

        public RelayCommand AddCommand
        {
            get
            {
                return _addCommand ?? (_addCommand = new RelayCommand(AddTravelDetails, CanAdd));
            }
        }

        public RelayCommand EditCommand
        {
            get
            {
                return _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit));
            }
        }

        public RelayCommand DeleteCommand
        {
            get
            {
                return _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete));
            }
        }

        public RelayCommand ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand(ExportExcel, CanExportExcel));
            }
        }
        #endregion Properties

        #region Constructor

        public TravelEventMaintainerStartViewModel() : base("Travel Event Manager", "Travel Events Manager", new ResourceIcon("FOGeometry"))
        {
            TravelDetailList = new SpecialisedObservableCollection<CrewTravelDetailResponseViewModel>();
            // The registration keeps delivering travel-detail broadcasts to this instance until
            // Cleanup unregisters it.
            Messenger.Default.Register<EntityChangedMessage<CrewTravelDetailResponse>>(this, OnCrewTravelEventDetailChanged);
        }
        #endregion Constructor

        #region Private Method

        private void Search()
        {
            // The search task is not awaited. The selection flag, the panel state and the open
            // panel are reset immediately, while results are still loading.
            Task searchTask = SetTravelEventDetailsAsync();
            IsAllSelected = false;
            IsExpanded = false;
            CloseAddEditPopup();
        }

        private async Task SetTravelEventDetailsAsync()
        {
            // Empties the list before the request so old rows are not shown next to the new
            // results.
            TravelDetailList.Reset();
            // A blank or whitespace-only number is sent as null; any other number is trimmed, so "
            // 123 " becomes "123".
            var searchRequest = new CrewTravelSearchRequest
            {
                ZennozaNumber = !string.IsNullOrWhiteSpace(ZennozaNumber) ? ZennozaNumber.Trim() : null,
                FromDate = FromDate,
                ToDate = ToDate,
                PayrollClientId = _payrollClientId,
                VesselId = _vesselId,
                IsLDSMissing = IsLDSMissing
            };
            var response = await GetTravelEventDetailsAsync(searchRequest);
            // Each result is wrapped through CreateCrewTravelDetailVM so that ticking a row
            // reaches this view model.
            TravelDetailList.AddRange(response.Select(x => CreateCrewTravelDetailVM(x)));
            RaiseCommandChanges();
        }

        private async Task<List<CrewTravelDetailResponse>> GetTravelEventDetailsAsync(CrewTravelSearchRequest searchRequest)
        {
            // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy count is
            // released whether the request succeeds, fails or is cancelled.
            AddIsBusy();
            List<CrewTravelDetailResponse> response = null;
            try
            {
                // The paging helper receives 12000 and a delegate. For each page request the
                // helper passes in, the delegate wraps that page and the same search criteria in a
                // CorePagedRequest and calls the crewing service with the current cancellation
                // token.
                response = await SharedFunctions.GetTotalItemsByPagedServiceAsync<CrewTravelDetailResponse>(12000, async (pageRequest) =>
                            await VMService.DataService.CrewingDataserviceAPI.GetCrewTravelDetailsBySearchParameters(new CorePagedRequest<CrewTravelSearchRequest>(pageRequest, searchRequest), GetCurrentCancellationToken()));
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // The result stays null after a cancellation, because the catch swallows
            // OperationCanceledException. Other exceptions reach the caller after the busy count
            // is released.
            return response;
        }

        private CrewTravelDetailResponseViewModel CreateCrewTravelDetailVM(CrewTravelDetailResponse crewTravelEventDetail)
        {
            var vm = new CrewTravelDetailResponseViewModel(crewTravelEventDetail, NavigationContext);
            // This subscription keeps the header checkbox and the Delete guard in step with ticks
            // on individual rows.
            vm.IsSelectedChanged += OnIsSelectedChanged;
            return vm;
        }

        private void OnIsSelectedChanged(object sender, EventArgs e)
        {
            UpdateIsAllSelectedInternally();
            RaiseCommandChanges();
        }

        private void UpdateIsAllSelectedInternally()
        {
            // All returns true for an empty list, so with no rows the header checkbox reads as
            // checked.
            _isAllSelected = TravelDetailList.All(item => item.IsSelected == true);
            RaisePropertyChanged(() => this.IsAllSelected);
        }

        /// <summary>
        /// Searching needs a context without unsaved changes and at least one criterion. Ticking
        /// only IsLDSMissing is enough, but with every field empty the command stays disabled.
        /// </summary>
        private bool CanSearch() => NavigationContext != null && !NavigationContext.IsDirty &&
                              (!string.IsNullOrWhiteSpace(this.ZennozaNumber) || this.FromDate != null || this.ToDate != null 
                              || !string.IsNullOrWhiteSpace(_payrollClientId) || !string.IsNullOrWhiteSpace(_vesselId) || IsLDSMissing == true);

        private void Clear()
        {
            ZennozaNumber = string.Empty;
            FromDate = null;
            ToDate = null;
            IsLDSMissing = false;
            TravelDetailList.Clear();
            // Each lookup is reset only if it exists and has a selection.
            if (ClientLookup != null && ClientLookup.SelectedItem != null)
            {
                ClientLookup.SelectedItem = null;
            }
            if (VesselLookup != null && VesselLookup.SelectedItem != null)
            {
                VesselLookup.SelectedItem = null;
            }
            IsAllSelected = false;
            _vesselId = null;
            IsExpanded = false;
            // Clearing the dirty flag re-enables the guards that check NavigationContext.IsDirty.
            this.NavigationContext.ClearIsDirty();
            CloseAddEditPopup();
            RaiseCommandChanges();
        }
        private void Edit()
 
        {
            // Closes any open panel first so its Cleanup runs before the new panel replaces it.
            // SelectedTravelDetail is read without a check because CanEdit requires it to be
            // non-null.
            CloseAddEditPopup();
            // The panel receives the selected row's CtkId and two callbacks: RaiseCommandChanges,
            // and AddEditPopupClosed for when it closes.
            AddEditTravelEvent = new AddEditTravelEventViewModel(SelectedTravelDetail.CtkId, NavigationContext, RaiseCommandChanges, AddEditPopupClosed);
            IsExpanded = true;
        }

        private void CloseAddEditPopup()
        {
            // Disposes and drops the panel but leaves IsExpanded as it is. Add and Edit set
            // IsExpanded to true right after calling this.
            if (AddEditTravelEvent != null)
            {
                AddEditTravelEvent.Cleanup();
                AddEditTravelEvent = null;
            }
            RaiseCommandChanges();
        }

        private bool CanEdit() => SelectedTravelDetail != null && NavigationContext != null && !NavigationContext.IsDirty;

        private void Delete()
        {
            // Asks for confirmation only when at least one row is ticked. The delete itself runs
            // in DeleteTravelDetail, the confirmation callback.
            if (TravelDetailList != null && TravelDetailList.Where(x => x.IsSelected).Any())
            {
                VMService.DialogService.Confirm("Are you sure you want to delete the selected item?", DeleteTravelDetail);
            }
        }

        private async void DeleteTravelDetail(bool? confirm)
        {
            // A null or false answer from the confirmation dialog does nothing.
            if (confirm.GetValueOrDefault())
            {
                var result = false;
                CancellationToken token = GetCurrentCancellationToken();
                AddIsBusy();
                try
                {
                    // Sends the CtkId of every ticked row in a single call. If the call is
                    // cancelled, result stays false and the error alert is shown.
                    result = await VMService.DataService.CrewingDataserviceAPI.DeleteCrewTravelEvent(this.TravelDetailList.Where(x => x.IsSelected).Select(x => x.CtkId).ToList(), token);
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
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Travel event detail deleted succesfully.");
                    // The ids are read again from the ticked rows after the await. Each one goes
                    // through OnCrewTravelDetailChangedAsync with isDeleted true, which only
                    // removes the matching row and makes no service call.
                    var deletedItems = TravelDetailList.Where(x => x.IsSelected).Select(x => x.CtkId).ToList();
                    foreach (var item in deletedItems)
                    {
                        var deleteCrewingDetailTask = OnCrewTravelDetailChangedAsync(item,true);
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to delete travel event detail.");
                }
            }
        }

        /// <summary>
        /// Delete depends on ticked rows, not on SelectedTravelDetail, and is also blocked while
        /// the context is dirty.
        /// </summary>
        private bool CanDelete() => TravelDetailList != null && TravelDetailList.Where(x => x.IsSelected).Any() && !NavigationContext.IsDirty;

        private void AddTravelDetails()
        {
            CloseAddEditPopup();
            // Passes an empty id where Edit passes the row's CtkId, together with the same two
            // callbacks.
            AddEditTravelEvent = new AddEditTravelEventViewModel("", NavigationContext, this.RaiseCommandChanges, AddEditPopupClosed);
            IsExpanded = true;
        }

        private void AddEditPopupClosed()
        {
            // The panel calls this when it closes: it is collapsed, cleaned up and dropped, and
            // command states are refreshed.
            IsExpanded = false;
            if (AddEditTravelEvent != null)
            {
                AddEditTravelEvent.Cleanup();
                AddEditTravelEvent = null;
            }
            RaiseCommandChanges();
        }
        private bool CanAdd() => NavigationContext != null && !NavigationContext.IsDirty;

        /// <summary>
        /// Picks a case by id. A blank id re-runs the full search with the screen's criteria. A
        /// non-blank id with isDeleted false refetches only that event and replaces its row in
        /// place; for example, a row at index 3 is removed and the fresh one inserted at 3, so the
        /// order is kept. A non-blank id with isDeleted true removes the row if it is present.
        /// </summary>
        public async Task OnCrewTravelDetailChangedAsync(string travelId,bool isDeleted)
        {
            if (string.IsNullOrWhiteSpace(travelId))
            {
                await SetTravelEventDetailsAsync();
            }
            else if (!string.IsNullOrWhiteSpace(travelId) && !isDeleted)
            {
                // The request carries only CtkId and none of the screen's filters, so a row that
                // was just edited is fetched even if it no longer matches them.
                var response = await GetTravelEventDetailsAsync(new CrewTravelSearchRequest()
                {
                    CtkId = travelId
                });
                if (response != null && response.Any())
                {
                    var oldItem = TravelDetailList.FirstOrDefault(travelEvent => travelEvent.CtkId == travelId);
                    int index = -1;
                    if (oldItem != null)
                    {
                        index = TravelDetailList.IndexOf(oldItem);
                    }
                    var newItem = new CrewTravelDetailResponseViewModel(response.First(), NavigationContext);
                    // The replacement row needs its own IsSelectedChanged subscription, the same
                    // one CreateCrewTravelDetailVM adds.
                    newItem.IsSelectedChanged += OnIsSelectedChanged;
                    if (index != -1)
                    {
                        TravelDetailList.Remove(oldItem);
                        TravelDetailList.Insert(index, newItem);
                    }
                    else
                    {
                        // An id that is not in the list, such as a newly added event, is appended
                        // at the end.
                        TravelDetailList.Add(newItem);
                    }
                    // Selecting the refreshed row keeps Edit pointed at the current data.
                    SelectedTravelDetail = newItem;
                }
            }
            else if (!string.IsNullOrWhiteSpace(travelId) & isDeleted)
            {
                var oldItem = TravelDetailList.FirstOrDefault(travelDetail => travelDetail.CtkId == travelId);
                if (oldItem != null)
                {
                    TravelDetailList.Remove(oldItem);
                }
            }
        }

        private void OnIsAllSelectedChanged()
        {
            // Applies the header value to each row through UpdateIsSelectedInternally, iterating
            // over a ToList snapshot rather than the live collection.
            TravelDetailList.ToList().ForEach(item => item.UpdateIsSelectedInternally(IsAllSelected));
            RaiseCommandChanges();
        }

        private void OnCrewTravelEventDetailChanged(EntityChangedMessage<CrewTravelDetailResponse> message)
        {
            // Handles only broadcasts whose ContextId equals this screen's navigation context ID.
            // A message with no Entity gives a null id, which triggers a full re-search.
            if (NavigationContext != null && message != null && Equals(message.ContextId, NavigationContext.ID))
            {
                var addoreditTask = OnCrewTravelDetailChangedAsync(message.Entity?.CtkId,false);
            }
        }

        private void ExportExcel()
        {
           Export(TravelDetailList);
        }

        private bool CanExportExcel()
        {
            // Export is enabled as soon as the list has at least one row.
            return TravelDetailList != null && TravelDetailList.Any();
        }

        private void Export(SpecialisedObservableCollection<CrewTravelDetailResponseViewModel> travelDetailList)
        {
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            string customFilePath = string.Empty;
            // The default file name is TravelEventDetails_ followed by a yyMMddHHmmss timestamp.
            // In the filter, {0} receives null, which string.Format renders as empty, and {1}
            // receives the provider's first supported extension.
            var fileDialogParameters = new FileDialogParameters(false) { FileName = "TravelEventDetails_" + DateTime.Now.ToString("yyMMddHHmmss"), Filter = string.Format("{0} Excel Files|*{1}", null, formatProvider.SupportedExtensions.First()) };

            // The callback stores the path only when the dialog reports true. The path is checked
            // right after SaveFileDialog returns, so only a choice reported by then is exported.
            VMService.DialogService.SaveFileDialog(fileDialogParameters, delegate (bool? res, FileDialogParameters param)
            {
                if (res.HasValue && res.Value)
                {
                    customFilePath = param.FileName;
                }
            });
            if (!String.IsNullOrWhiteSpace(customFilePath))
            {
                try
                {
                    // The workbook is built inside the using block, so the stream is closed even if
                    // the export throws.
                    using (var output = File.Create(customFilePath))
                    {
                        var workbook = CreateWorkbook(travelDetailList);
                        formatProvider.Export(workbook, output);
                    }
                }
                catch (IOException exc)
                {
                    // An IOException is logged and the method returns without the success alert or
                    // opening the file. Other exceptions are not caught here.
                    ServiceLocator.Current.GetInstance<ILoggerService>().Error("The process cannot access the file because it is being used by another process.", exc.Message, exc);
                    return;
                }
            }
            else
            {
                customFilePath = string.Empty;
            }

            // A non-empty path reaches this point only after the workbook was written.
            // Process.Start then opens the file with whatever program the shell associates with
            // its extension.
            if (customFilePath != null && !string.IsNullOrEmpty(customFilePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");
                Process.Start(customFilePath);
            }
        }

        /// <summary>
        /// Builds one worksheet: row 0 holds 16 headers in columns 0 to 15, and data rows start at
        /// row 1. The header order must match the order in which AddDataRows writes values, or
        /// values will sit under the wrong headings.
        /// </summary>
        private Workbook CreateWorkbook(SpecialisedObservableCollection<CrewTravelDetailResponseViewModel> crewSearchList)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            int columnIndex = 0;

            if (crewSearchList != null)
            {
                //Headers 
                worksheet.Cells[0, columnIndex].SetValue("Type");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                // Widths are given in points and converted to pixels, so 100 points becomes about
                // 133.33.
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));

                worksheet.Cells[0, ++columnIndex].SetValue("PCN");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));

                worksheet.Cells[0, ++columnIndex].SetValue("ZENNOZA Number");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));

                worksheet.Cells[0, ++columnIndex].SetValue("First Name");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));

                worksheet.Cells[0, ++columnIndex].SetValue("Last Name");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));

                worksheet.Cells[0, ++columnIndex].SetValue("Rank");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));

                worksheet.Cells[0, ++columnIndex].SetValue("Cost Code");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));

                worksheet.Cells[0, ++columnIndex].SetValue("From Date");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));
                // The From Date, To Date and Effective From columns get the application date
                // format.
                worksheet.Columns[columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                worksheet.Cells[0, ++columnIndex].SetValue("ETD");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));

                worksheet.Cells[0, ++columnIndex].SetValue("To Date");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));
                worksheet.Columns[columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                worksheet.Cells[0, ++columnIndex].SetValue("ETA");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));

                worksheet.Cells[0, ++columnIndex].SetValue("Locator Code");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));

                worksheet.Cells[0, ++columnIndex].SetValue("Vessel");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));

                worksheet.Cells[0, ++columnIndex].SetValue("Pay");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                // The Pay column is narrower: 50 points, or about 66.67 pixels.
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth((PointToPixelConverter(50)), false));                

                worksheet.Cells[0, ++columnIndex].SetValue("Effective From");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));
                worksheet.Columns[columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                worksheet.Cells[0, ++columnIndex].SetValue("Notes");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));

                int startRowIndex = 1;
                AddDataRows(workbook, worksheet, startRowIndex, 0, crewSearchList);
            }
            return workbook;
        }

        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, SpecialisedObservableCollection<CrewTravelDetailResponseViewModel> items)
        {
            if (items != null)
            {
                // Adds a custom style named GridDataRowStyle to the workbook and passes it to
                // SpreadsheetHelper.SetGridDataRowStyle.
                CellStyle cellStyleDataRow = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
                cellStyleDataRow = SpreadsheetHelper.SetGridDataRowStyle(cellStyleDataRow);

                for (int i = 0; i < items.Count; i++)
                {
                    // columnIndex restarts at 0 for each row and advances by pre-increment, so
                    // each value lands in the column of its header.
                    var columnIndex = 0;
                    worksheet.Rows[i].SetHeight(new RowHeight((PointToPixelConverter(20)), true));
                    var item = items[i];
                    // Item i goes to sheet row i + 1, so the first item sits directly under the
                    // header.
                    var rowIndex = startRowIndex + i;

                    // A null item leaves its row empty.
                    if (item != null)
                    {
                        worksheet.Cells[rowIndex, columnIndex].SetValue(item.FlightType != null ? item.FlightType.ToString() : string.Empty);

                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.CrewPCN != null ? item.CrewPCN.ToString() : string.Empty);

                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.ZennozaNumber != null ? item.ZennozaNumber.ToString() : string.Empty);

                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.CrewForename != null ? item.CrewForename.ToString() : string.Empty);

                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.CrewSurname != null ? item.CrewSurname.ToString() : string.Empty);
                        
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.RankDescription != null ? item.RankDescription.ToString() : string.Empty);

                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.CostCode != null ? item.CostCode.ToString() : string.Empty);

                        // When a date is missing, the index still advances so later values stay
                        // aligned. With no FromDate, column 7 stays empty and ETD still goes to
                        // column 8.
                        if (item.FromDate.HasValue)
                        {
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.FromDate.Value.Date);
                            worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            columnIndex++;
                        }

                        // The ETD cell is formatted as text ("@"), so the short time taken from
                        // FromDate is stored as a string. It is empty when there is no FromDate.
                        worksheet.Cells[rowIndex, ++columnIndex].SetFormat(new CellValueFormat("@"));
                        string fromTime = item.FromDate.HasValue ? item.FromDate.Value.ToShortTimeString() : string.Empty;
                        worksheet.Cells[rowIndex, columnIndex].SetValue(fromTime);

                        if (item.ToDate.HasValue)
                        {
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.ToDate.Value.Date);
                            worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            columnIndex++;
                        }

                        // ETA works the same way as ETD, taking its time from ToDate.
                        worksheet.Cells[rowIndex, ++columnIndex].SetFormat(new CellValueFormat("@"));
                        string toTime = item.ToDate.HasValue ? item.ToDate.Value.ToShortTimeString() : string.Empty;
                        worksheet.Cells[rowIndex, columnIndex].SetValue(toTime);

                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.LocatorCode != null ? item.LocatorCode.ToString() : string.Empty);

                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.VesselName != null ? item.VesselName.ToString() : string.Empty);

                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.Pay != null ? item.Pay.ToString() : string.Empty);

                        if (item.EffectiveDate.HasValue)
                        {
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.EffectiveDate.Value.Date);
                            worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                          // An empty Effective From still uses up column 14, so Notes stays in
                          // column 15.
                          columnIndex++;
                        }                       

                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.Notes != null ? item.Notes.ToString() : string.Empty);

                    }
                }
            }
        }

        /// <summary>
        /// The column bound is inclusive, so columns = 3 formats columns 0 to 3, four columns in
        /// all. Row 0 is made bold on every pass.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, int columns)
        {
            for (int columnIndex = 0; columnIndex <= columns; columnIndex++)
            {
                worksheet.Rows[0].SetIsBold(true);
                worksheet.Columns[columnIndex].SetFormat(new CellValueFormat("@"));
                worksheet.Columns[columnIndex].SetIsWrapped(true);
                worksheet.Columns[columnIndex].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                worksheet.Columns[columnIndex].SetIsLocked(true);
            }
        }

        /// <summary>
        /// Point to pixel converter
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            // Divides by 0.75 points per pixel; for example, 20 points becomes about 26.67 pixels.
            return point / 0.75;
        }

        private void SelectedClientChanged(BaseScrollItem<ClientSetUpResponseViewModel> selectedClient)
        {
            // Called back by the client lookup created in Initialise. A null selection or entity
            // clears the filter, and commands are refreshed because CanSearch reads the field.
            if (selectedClient != null && selectedClient.Entity != null)
            {
                _payrollClientId = "," + selectedClient.Entity.ClientIdentifier + ",";
            }
            else
            {
                _payrollClientId = null;
            }
            RaiseCommandChanges();
        }

        private void SelectedVesselChanged(BaseScrollItem<VesselDetails> selectedVessel)
        {
            // Called back by the vessel lookup and handled the same way as the client lookup,
            // filling _vesselId.
            if (selectedVessel != null && selectedVessel.Entity != null)
            {
                _vesselId = "," + selectedVessel.Entity.VesselId + ",";
            }
            else
            {
                _vesselId = null;
            }
            RaiseCommandChanges();
        }

        private bool CanClear() => this.NavigationContext != null && !NavigationContext.IsDirty;

        #endregion Private Method

        #region Protected Methods

        private List<MenuItem> InitialiseContextMenu()
        {
            var items = new List<MenuItem>();
            // The menu items are bound to the same command instances as EditCommand and
            // DeleteCommand, so they share the same guards; reading the properties here creates
            // those commands.
            items.Add(new MenuItem() { Label = "Edit", Command = EditCommand, Icon = new ResourceIcon("EditGeometry"), EllipseSize = 15 });
            items.Add(new MenuItem() { Label = "Delete", Command = DeleteCommand, Icon = new ResourceIcon("DeleteGeometry"), EllipseSize = 16 });
            return items;
        }

        protected override void Initialise()
        {
            // Both lookups are built with the current NavigationContext and the selection
            // callbacks above, so they exist only after Initialise has run.
            ClientLookup = new PayrollClientLookupControlViewModel(NavigationContext, SelectedClientChanged);
            VesselLookup = new CrewUserVesselLookupControlViewModel(NavigationContext, SelectedVesselChanged, true);
            ContextMenu = InitialiseContextMenu();
            
            RaiseCommandChanges();
        }
        #endregion Protected Methods

        #region Public Methods

        public override void RaiseCommandChanges()
        {
            // The null-conditional calls skip any command that has not been created yet.
            _addCommand?.RaiseCanExecuteChanged();
            _editCommand?.RaiseCanExecuteChanged();
            _deleteCommand?.RaiseCanExecuteChanged();
            _exportCommand?.RaiseCanExecuteChanged();
            _searchCommand?.RaiseCanExecuteChanged();
            _clearCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // Drops the commands and unregisters from the messenger so this instance stops
            // receiving broadcasts. It then cleans up the list, the selected row and both lookups
            // before handing over to the base Cleanup.
            _searchCommand = null;
            _clearCommand = null;
            _addCommand = null;
            _editCommand = null;
            _deleteCommand = null;
            _exportCommand = null;
            Messenger.Default.Unregister<EntityChangedMessage<CrewTravelDetailResponse>>(this, OnCrewTravelEventDetailChanged);
            AddEditTravelEvent = null;
            if (TravelDetailList != null)
            {
                TravelDetailList.Cleanup();
                TravelDetailList = null;
            }

            if (SelectedTravelDetail != null)
            {
                SelectedTravelDetail.Cleanup();
                SelectedTravelDetail = null;
            }
            if (_clientLookup != null)
            {
                _clientLookup.Cleanup();
                _clientLookup = null;
            }
            if (VesselLookup != null)
            {
                VesselLookup.Cleanup();
                VesselLookup = null;
            }
            base.Cleanup();
        }
        #endregion Public Methods
    }
}
