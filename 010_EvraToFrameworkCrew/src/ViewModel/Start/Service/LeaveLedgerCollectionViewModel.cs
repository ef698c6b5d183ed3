/*
 * Shows one crew member's leave ledger as a paged, scrollable list, lets the user filter it with
 * three mutually exclusive radio flags, and supports viewing, adding and exporting entries.
 * Picking a filter writes the leave type list onto a shared request, reloads the employment
 * detail, the current balance and the entry counts concurrently, and then refreshes the base
 * collection, whose GetItems pages through the data service and lifts an open onboard entry to the
 * top with its days computed up to today. Add and view open a separate add/edit form; a save in
 * that form calls RefreshAfterSave, which fetches only the saved entry by id through the same
 * shared request and splices it into the loaded items. Export fetches the whole ledger with its
 * own request into a cached list, asks for a file path and writes an xlsx workbook with one row
 * per entry plus a total row. The data calls wrap themselves in AddIsBusy/RemoveIsBusy and swallow
 * cancellation, leaving earlier values in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Helpers;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public class LeaveLedgerCollectionViewModel : BaseScrollCollection<CrewPersonalLeavesDetailsViewModel>
    {
        /// <summary>
        /// Employment detail of the crew member, taken as the first one returned by
        /// CrewEmploymentDetails; its LeaveType must equal 2 before entries can be added, and
        /// LeaveStartDate is exposed only then.
        /// </summary>
        private CrewEmploymentTypeDetail _crewEmploymentType;
        /// <summary>
        /// Full ledger fetched for export only; it is cleared at the start of every export and
        /// filled by GetCrewPersonalLeavesDetailsAsync when called with isForExport true.
        /// </summary>
        private List<CrewPersonalLeavesDetails> _leaveLedgerDetailsList;

        private string _crewId;
        /// <summary>
        /// Request shared by paging and by the single-entry refresh: the radio filters set its
        /// LeaveTypeList, RefreshAfterSave sets PrlId, and GetItems clears PrlId again before each
        /// page.
        /// </summary>
        private CrewPersonalLeavesDetailRequest _crewPersonalLeaveDetailRequest;
        /// <summary>
        /// Crew row this view model was opened for; it supplies the crew id and the name, company
        /// number and rank written into the export.
        /// </summary>
        private CrewWorkingList _crewWorkingList;

        private List<MenuItem> _contextMenu;
        public List<MenuItem> ContextMenu
        {
            get { return _contextMenu; }
            set { Set(() => ContextMenu, ref _contextMenu, value); }
        }

        private LeaveLedgerAddEditViewModel _leaveLedgerAddEdit;
        public LeaveLedgerAddEditViewModel LeaveLedgerAddEdit
        {
            get { return _leaveLedgerAddEdit; }
            set { Set(() => LeaveLedgerAddEdit, ref _leaveLedgerAddEdit, value); }
        }

        /// <summary>
        /// Supplies IsOpeningBalanceAvailable to the add/edit form and TotalLeaveUsed to
        /// IsAnyLeaveUsed.
        /// </summary>
        private CrewPersonalLeaveDetailsCount _leaveDetailsCount;
        public CrewPersonalLeaveDetailsCount LeaveDetailsCount
        {
            get { return _leaveDetailsCount; }
            set { Set(() => LeaveDetailsCount, ref _leaveDetailsCount, value); }
        }

        /// <summary>
        /// Balance from the data service; it is copied onto the open onboard row in the list and in
        /// the export.
        /// </summary>
        private decimal _currentBalanceLeaves;
        public decimal CurrentBalanceLeaves
        {
            get { return _currentBalanceLeaves; }
            set { Set(() => CurrentBalanceLeaves, ref _currentBalanceLeaves, value); }
        }

     
        /// <summary>
        /// Null unless the employment detail has LeaveType 2; ExportLeaveLedger fetches data only
        /// when this has a value. CrewEmploymentDetails raises its change because the value is
        /// derived from _crewEmploymentType.
        /// </summary>
        public DateTime? LeaveStartDate => _crewEmploymentType?.LeaveType == 2 ? _crewEmploymentType.LeaveStartDate : null;

        /// <summary>
        /// True only when a count has loaded and its TotalLeaveUsed is below zero; it is re-raised
        /// after each count load.
        /// </summary>
        public bool IsAnyLeaveUsed => LeaveDetailsCount != null && LeaveDetailsCount.TotalLeaveUsed < 0;
        
        private bool _isAllSelected;
        public bool IsAllSelected
        {
            get { return _isAllSelected; }
            set
            {
                // Set returns true only when the value changed, so a reload happens only on a
                // change to true with no unsaved edits. Clearing the other two flags reaches their
                // setters with false, so they do not reload again. With unsaved edits the flag
                // still changes but the list is not reloaded. The All filter passes no type list.
                var val = Set(() => IsAllSelected, ref _isAllSelected, value);
                if (val && value && !NavigationContext.IsDirty)
                {
                    IsManualSelected =  IsServiceSelected = false;
                    UpdateListBasedOnRadioButtonSelection();
                }
            }
        }

        private bool _isServiceSelected;
        public bool IsServiceSelected
        {
            get { return _isServiceSelected; }
            set
            {
                // Same pattern as IsAllSelected; this filter restricts the list to the onboard
                // leave type.
                var val = Set(() => IsServiceSelected, ref _isServiceSelected, value);
                if (val && value && !NavigationContext.IsDirty)
                {
                    IsAllSelected = IsManualSelected = false;
                    UpdateListBasedOnRadioButtonSelection(new List<string>{PRLLeaveTypeMaster.Onboard.GetCachedKey()});
                }
            }
        }

        private bool _isManualSelected;
        public bool IsManualSelected
        {
            get { return _isManualSelected; }
            set
            {
                // Same pattern as IsAllSelected; this filter keeps only the adjustment, credit,
                // debit and opening balance types.
                var val = Set(() => IsManualSelected, ref _isManualSelected, value);
                if (val && value && !NavigationContext.IsDirty)
                {
                    IsAllSelected = IsServiceSelected = false;
                    UpdateListBasedOnRadioButtonSelection(new List<string>{PRLLeaveTypeMaster.Adjustment.GetCachedKey(), PRLLeaveTypeMaster.Credit.GetCachedKey(),
                        PRLLeaveTypeMaster.Debit.GetCachedKey(), PRLLeaveTypeMaster.OpeningBalance.GetCachedKey()});
                }
            }
        }

        private int _leaveTotalRecords;
        /// <summary>
        /// Total reported by the last page fetch; it is reset to 0 at the start of each GetItems
        /// and incremented when a saved new entry is inserted locally.
        /// </summary>
        public int LeaveTotalRecords
        {
            get { return _leaveTotalRecords; }
            set { Set(() => LeaveTotalRecords, ref _leaveTotalRecords, value); }
        }

        public LeaveLedgerCollectionViewModel(INavigationContext context, CrewWorkingList crewWorkingList) : base(context, false)
        {
            AutoPage = true;
            _crewWorkingList = crewWorkingList;
            _crewId = _crewWorkingList.CrewId;
            // The request must exist before IsAllSelected is set, because the setter's reload
            // writes LeaveTypeList onto it.
            _crewPersonalLeaveDetailRequest = new CrewPersonalLeavesDetailRequest { CrewId = _crewId };
            // Setting the All flag through its setter starts the first load unless the navigation
            // context is already dirty; the load is async void, so the constructor continues
            // before it finishes.
            IsAllSelected = true;
            
            // Any bool message sent with this token reloads the employment detail; the bool itself
            // is not used.
            Messenger.Default.Register<bool>(this, "RefreshAfterCrewEmploymentChange", RefreshAfterCrewEmploymentChange);
            ContextMenu = InitialiseContextMenu();
        }

        protected override async Task<ScrollResult<List<CrewPersonalLeavesDetailsViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Reset first so a cancelled, failed or empty fetch reports zero records.
            LeaveTotalRecords = 0;
            if (_crewPersonalLeaveDetailRequest!=null)
            {
                // Clears the id that RefreshAfterSave may have left on the shared request, so the
                // page query is not narrowed to one entry.
                _crewPersonalLeaveDetailRequest.PrlId = null;
                PagedResponse<List<CrewPersonalLeavesDetails>> response = new PagedResponse<List<CrewPersonalLeavesDetails>>();
                AddIsBusy();
                try
                {
                    // A cancelled call is swallowed and leaves the empty response created above,
                    // which the checks below turn into an empty result.
                    response = await VMService.DataService.CrewingDataserviceAPI.GetCrewPersonalLeavesDetailsPaged(new CorePagedRequest<CrewPersonalLeavesDetailRequest>(request, _crewPersonalLeaveDetailRequest), token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.Result != null && response.Result.Any())
                {
                    var searchResult = response.Result.Select(x => new CrewPersonalLeavesDetailsViewModel(x, NavigationContext, false)).ToList();
                    // Only the first open onboard entry (no EndDate) on the fetched page is moved,
                    // and its figures are recomputed for today.
                    if (searchResult != null && searchResult.Any(x=> x.LeaveTypeId==PRLLeaveTypeMaster.Onboard.GetCachedKey() && !x.EndDate.HasValue)) //Moving the Onboard balance leave with progress on the top of the list.
                    {
                        var onboardRecord = searchResult.FirstOrDefault(x=> x.LeaveTypeId==PRLLeaveTypeMaster.Onboard.GetCachedKey() && !x.EndDate.HasValue);
                        // Both ends count: an EffectiveDate ten days before today gives 10 + 1 =
                        // 11 service days, and with a LeaveRatio of 0.5 Days becomes 5.5; a
                        // missing ratio counts as 0. BalanceDays takes CurrentBalanceLeaves, so
                        // the balance must be loaded first, as
                        // UpdateListBasedOnRadioButtonSelection does before refreshing.
                        var days = (decimal)(DateTime.Now.Date - onboardRecord.EffectiveDate.Value.Date).TotalDays + 1;
                        onboardRecord.Days = days * onboardRecord.LeaveRatio.GetValueOrDefault();
                        onboardRecord.ServiceDays = (int)days;
                        onboardRecord.BalanceDays = CurrentBalanceLeaves;
                        
                        searchResult.Remove(onboardRecord);
                        searchResult.Insert(0, onboardRecord);
                    }
                    LeaveTotalRecords = response.TotalRecords;
                    return new ScrollResult<List<CrewPersonalLeavesDetailsViewModel>>(searchResult, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                }
            }
            return ScrollResult<List<CrewPersonalLeavesDetailsViewModel>>.EmptyResult();
        }
        
        protected override void OnSelectedItemChanged()
        {
            // Acts only while the add/edit form is open and an item is selected.
            if (LeaveLedgerAddEdit != null && LeaveLedgerAddEdit.IsExpanded && SelectedItem != null)
            {
                // With unsaved edits the user is warned and the method returns before
                // re-evaluating commands or calling the base, so the rest of the selection
                // handling is skipped.
                if (NavigationContext.IsDirty)
                {
                    ShowSaveOrCancelMessage();
                    return;
                }

                // In view mode the form is rebuilt for the newly selected entry.
                if (LeaveLedgerAddEdit.IsInViewMode)
                {
                    ViewLeaveLedger();
                }
            }

            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }

        private RelayCommand _viewCommand;
        public RelayCommand ViewCommand
        {
            get
            {
                // Created lazily; View can run only while an item is selected, and
                // RaiseCommandChanges re-queries that rule.
                return _viewCommand ?? (_viewCommand = new RelayCommand(ViewLeaveLedger, CanViewLeaveLedger));
            }
        }

        private RelayCommand _addCommand;
        public RelayCommand AddCommand
        {
            get
            {
                // Add and Export have no CanExecute rule, so they stay enabled and do their
                // guarding inside their handlers.
                return _addCommand ?? (_addCommand = new RelayCommand(AddLeaveLedger));
            }
        }

        private RelayCommand _exportCommand;
        public RelayCommand ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand(ExportLeaveLedger));
            }
        }

        /// <summary>
        /// Collapses the form without discarding it; it is called after a saved entry has been
        /// merged into the list.
        /// </summary>
        private void DropLeaveLedgerAddEditForm()
        {
            if (LeaveLedgerAddEdit != null)
            {
                LeaveLedgerAddEdit.IsExpanded = false;
            }
        }

        private List<MenuItem> InitialiseContextMenu()
        {
            var res = new List<MenuItem>();
            // The View menu entry is added only when the module security check grants permission,
            // so the menu can be empty.
            if (VMService.ModuleService.GetSecurityKey("Crew", "5EFB0AA8-BFC3-4E59-8A25-3C2A06517D09").Permission)
            {
                res.Add(new MenuItem
                {
                    Label = "View" ,Command = ViewCommand,
                    Icon = new ResourceIcon("ViewGeometry"), EllipseSize = 16d
                });
            }
            return res;
        }

        /// <summary>
        /// Runs the three loads concurrently with one cancellation token and refreshes only after
        /// all three have finished, so the new balance and type filter are in place before Refresh.
        /// Passing null leaves LeaveTypeList unset, which is the All filter.
        /// </summary>
        private async void UpdateListBasedOnRadioButtonSelection(List<string> leaveTypeList=null)
        {
            _crewPersonalLeaveDetailRequest.LeaveTypeList = leaveTypeList;
            var token = GetCurrentCancellationToken();
            await Task.WhenAll(CrewEmploymentDetails(token), GetCrewBalanceLeaveAsync(token), GetCrewPersonalLeavesDetailCount(token));
            Refresh();
            RaiseCommandChanges();
        }

        #region Add

        /// <summary>
        /// Unsaved edits block the add, and so does missing employment detail or a LeaveType other
        /// than 2.
        /// </summary>
        private async void AddLeaveLedger()
        {
            if (NavigationContext.IsDirty)
            {
                ShowSaveOrCancelMessage();
                return;
            }
            
            if (_crewEmploymentType == null || _crewEmploymentType.LeaveType !=2)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning,"You cannot add leave ledger because employment leave type is not active.");
                return;
            }

            // The previous form is dropped first; the new one gets RefreshAfterSave as its save
            // callback, so a save merges the new entry into this list.
            ResetAddEditForm();
            LeaveLedgerAddEdit = new LeaveLedgerAddEditViewModel(NavigationContext,RefreshAfterSave);
            // Passes a blank entry, false where ViewLeaveLedger passes true, the leave start date,
            // and whether an opening balance already exists.
            await LeaveLedgerAddEdit.SetProperties(new CrewPersonalLeavesDetails(), false, _crewEmploymentType?.LeaveStartDate, LeaveDetailsCount.IsOpeningBalanceAvailable);
            LeaveLedgerAddEdit.SetCrewId(_crewId);
            LeaveLedgerAddEdit.IsExpanded = true;
        }

        #endregion

        #region View

        /// <summary>
        /// Only the View command has a CanExecute rule, so only it is re-queried.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_viewCommand != null)
            {
                _viewCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Keeps the first returned employment detail; an empty or cancelled response leaves the
        /// previous one in place and skips the LeaveStartDate notification.
        /// </summary>
        private async Task CrewEmploymentDetails(CancellationToken token)
        {
            List<CrewEmploymentTypeDetail> response = null;
            AddIsBusy();

            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetCrewEmploymentTypeDetail(new CrewEmploymentTypeDetailRequest{CrewIds = new List<string>{_crewId}}, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                _crewEmploymentType = response.FirstOrDefault();
                RaisePropertyChanged(() => LeaveStartDate);
            }
        }

        /// <summary>
        /// The bool from the message is ignored; nothing is loaded until a crew id is known.
        /// </summary>
        private async void RefreshAfterCrewEmploymentChange(bool refreshAfterSave)
        {
            //Do not check if not selected
            if (string.IsNullOrWhiteSpace(_crewId))
            {
                return;
            }
            
            await CrewEmploymentDetails(GetCurrentCancellationToken());
        }
        
        private void ShowSaveOrCancelMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Warning, "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }

        /// <summary>
        /// Collects every page, 2000 records per request, through the shared paging helper. For
        /// export the list is cached in _leaveLedgerDetailsList; otherwise the first returned entry
        /// is taken as the just-saved one and merged into the loaded items, and then the form is
        /// collapsed. An empty or cancelled result changes nothing, so the form stays open.
        /// </summary>
        private async Task GetCrewPersonalLeavesDetailsAsync(CrewPersonalLeavesDetailRequest request, bool isForExport, CancellationToken token)
        {
            List<CrewPersonalLeavesDetails> response = new List<CrewPersonalLeavesDetails>();
            AddIsBusy();

            try
            {
                response = await SharedFunctions.GetTotalItemsByPagedServiceAsync(2000, pageRequest => 
                    VMService.DataService.CrewingDataserviceAPI.GetCrewPersonalLeavesDetailsPaged(new CorePagedRequest<CrewPersonalLeavesDetailRequest>(pageRequest, request), token));
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response is { } && response.Any())
            {
                if (isForExport)
                {
                    _leaveLedgerDetailsList = response;
                }
                else
                {
                    SetAfterSingleRefresh(response, request.PrlId);
                    RaiseCommandChanges();
                    DropLeaveLedgerAddEditForm();
                }
            }
        }

        /// <summary>
        /// Rebuilds a row view model from the first entry of the response and merges it by PrlId.
        /// In an edit, the existing row with the same id is replaced at the same index. In an add,
        /// the row goes to index 1 when an open onboard row is loaded, which keeps that row first,
        /// and otherwise to index 0; LeaveTotalRecords then goes up by one.
        /// </summary>
        private void SetAfterSingleRefresh(List<CrewPersonalLeavesDetails> response, string prlId)
        {
            var crewPrlViewModel = new CrewPersonalLeavesDetailsViewModel(response.FirstOrDefault(), NavigationContext, false);
            var updateViewModel = Items != null && Items.Any() ? Items.FirstOrDefault(x => x.PrlId == prlId) : null;
            
            //Update existing item is available in the selected Crew History (Edit Scenario).
            if (updateViewModel != null)
            {
                var index = Items.IndexOf(updateViewModel);
                Remove(updateViewModel);
                Insert(index, crewPrlViewModel);
            }
            else
            {   //Add the refreshed item if not available in the selected Crew History (Add Scenario).
                if (Items!=null && Items.Any(x => x.LeaveTypeId == PRLLeaveTypeMaster.Onboard.GetCachedKey() && !x.EndDate.HasValue))
                {
                    Insert(1, crewPrlViewModel);
                    //Update the balance for the onboarding progress balance days overall after adding a new entry
                    var item = Items.FirstOrDefault(x => x.LeaveTypeId == PRLLeaveTypeMaster.Onboard.GetCachedKey() && !x.EndDate.HasValue);
                    // The open onboard row shows the running balance, so after an add it takes the
                    // newly fetched CurrentBalanceLeaves.
                    item.BalanceDays = CurrentBalanceLeaves;
                }
                else
                {
                    Insert(0, crewPrlViewModel);
                }
                
                LeaveTotalRecords++;
            }

            // Setting SelectedItem runs OnSelectedItemChanged, and that happens before the caller
            // collapses the form.
            SelectedItem = Items.FirstOrDefault(x => x.PrlId == response.FirstOrDefault().PrlId);
        }

        /// <summary>
        /// Skipped without a crew id; a cancelled call keeps the previous count. IsAnyLeaveUsed is
        /// re-raised in either case because it reads LeaveDetailsCount.
        /// </summary>
        private async Task GetCrewPersonalLeavesDetailCount(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                AddIsBusy();
                try
                {
                    LeaveDetailsCount = await VMService.DataService.CrewingDataserviceAPI.GetCrewPersonalLeavesDetailCount(_crewId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                RaisePropertyChanged(() => IsAnyLeaveUsed);
            }
        }

        #endregion

        #region Edit

        /// <summary>
        /// Called by the add/edit form after a save, with the saved entry's id. The balance is
        /// awaited first because SetAfterSingleRefresh copies CurrentBalanceLeaves onto the onboard
        /// row. Then the id is put on the shared request so the detail fetch returns only that
        /// entry, and that fetch runs alongside the count reload.
        /// </summary>
        private async void RefreshAfterSave(string PrlId)
        {
            var token = GetCurrentCancellationToken();

            await GetCrewBalanceLeaveAsync(token);
            _crewPersonalLeaveDetailRequest.PrlId = PrlId;
            await Task.WhenAll(GetCrewPersonalLeavesDetailsAsync(_crewPersonalLeaveDetailRequest, false, token), GetCrewPersonalLeavesDetailCount(token));
        }
        
        /// <summary>
        /// Skipped without a crew id; a cancelled call keeps the previous balance.
        /// </summary>
        private async Task GetCrewBalanceLeaveAsync(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                AddIsBusy();
                try
                {
                    CurrentBalanceLeaves = await VMService.DataService.CrewingDataserviceAPI.GetCrewBalanceLeave(_crewId, token);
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
        
        #endregion
        
        #region View

        /// <summary>
        /// Blocked with a warning while edits are unsaved. The form gets a clone of the selected
        /// entity, so edits in it do not touch the row, and it gets no save callback. It needs
        /// SelectedItem to be set, which CanViewLeaveLedger checks on the command path.
        /// </summary>
        private async void ViewLeaveLedger()
        {
            if (!NavigationContext.IsDirty)
            {
                ResetAddEditForm();
                LeaveLedgerAddEdit = new LeaveLedgerAddEditViewModel(NavigationContext, null);
                await LeaveLedgerAddEdit.SetProperties(SelectedItem.Entity.GetClone(), true, null, LeaveDetailsCount.IsOpeningBalanceAvailable);
                LeaveLedgerAddEdit.IsExpanded = true;
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }
        
        private bool CanViewLeaveLedger()
        {
            return SelectedItem != null;
        }
        
        /// <summary>
        /// Setting the property to null raises a change, so the view drops the old form before a
        /// new one is assigned.
        /// </summary>
        private void ResetAddEditForm()
        {
            if (LeaveLedgerAddEdit != null)
            {
                LeaveLedgerAddEdit = null;
            }
        }
        #endregion
        
        private async void ExportLeaveLedger()
        {
            // Starts from an empty cache, so a failed or cancelled fetch ends in the no-details
            // warning instead of exporting rows from an earlier export.
            if (_leaveLedgerDetailsList != null && _leaveLedgerDetailsList.Any())
            { 
                _leaveLedgerDetailsList.Clear(); 
            }
            
            // Data is fetched only when LeaveStartDate has a value, which needs employment
            // LeaveType 2 with a start date.
            if (_crewPersonalLeaveDetailRequest != null && LeaveStartDate is { })
            {
                // The export ignores the current type filter and any single-entry id, so it always
                // covers the whole ledger. It uses its own request, so the grid keeps its filter.
                var exportRequest = new CrewPersonalLeavesDetailRequest { CrewId = _crewPersonalLeaveDetailRequest.CrewId };
                await GetCrewPersonalLeavesDetailsAsync(exportRequest, true, GetCurrentCancellationToken());
            }

            if (_leaveLedgerDetailsList != null && _leaveLedgerDetailsList.Any())
            {
                IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
                var customFilePath = string.Empty;
                // The file name is LeaveReport_ followed by the crew forename, the company number
                // and a yyyyMMddHHmm timestamp; the filter uses the first extension the xlsx
                // provider reports.
                var parameters = new FileDialogParameters(false)
                {
                    FileName = $"LeaveReport_{_crewWorkingList.CrewForeName}_{_crewWorkingList.PersonalCompanyNumber}_{DateTime.Now.ToString("yyyyMMddHHmm")}",
                    Filter = " Excel Files|*" + formatProvider.SupportedExtensions.First()
                };
                // The path is read right after this call, so a file is written only if the
                // callback has already run with a confirmed dialog; a cancelled dialog leaves the
                // path empty, and then nothing is written or announced.
                VMService.DialogService.SaveFileDialog(parameters, (res, param) =>
                {
                    if (res.HasValue && res.Value) { customFilePath = param.FileName; }
                });

                if (!string.IsNullOrWhiteSpace(customFilePath))
                {
                    AddIsBusy();
                    try
                    {
                        using (var stream = System.IO.File.Create(customFilePath))
                        {
                            var workbook = CreateWorkbook(_leaveLedgerDetailsList);
                            formatProvider.Export(workbook, stream);
                        }
                    }
                    catch (System.IO.IOException e)
                    {
                        // An IOException, such as the file being open in another process, is
                        // logged and ends the export without the success message; the busy count
                        // is still released in finally.
                        ServiceLocator.Current.GetInstance<ILoggerService>().Error(
                            "The process cannot access the file because it is being used by another process.", e.Message, e, false, "");
                        return;
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
                else
                {
                    customFilePath = string.Empty;
                }

                if (customFilePath!=null && !string.IsNullOrWhiteSpace(customFilePath))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");
                    // After the success alert, Process.Start opens the saved file by its path.
                    System.Diagnostics.Process.Start(customFilePath);
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "There is no details to export.");
            }
        }

        /// <summary>
        /// Writes 14 header cells in row 0, columns 0 to 13, through SetUpColumn, then the data
        /// rows from row 1 in ascending UpdatedOn order. OrderBy(...).ToList() builds a new list,
        /// so the reordering in AddDataRows does not change the order of _leaveLedgerDetailsList.
        /// </summary>
        private Workbook CreateWorkbook(List<CrewPersonalLeavesDetails> ledgerDetails)
        {
            var workbook = new Workbook();
            var worksheet = workbook.Worksheets.Add();
            int headerRow = 0, index = 0;

            if (ledgerDetails != null)
            {
                this.SetUpColumn(worksheet, headerRow, index++, "NAME", 150);
                this.SetUpColumn(worksheet, headerRow, index++, "PCN", 100);
                this.SetUpColumn(worksheet, headerRow, index++, "RANK", 100);
                this.SetUpColumn(worksheet, headerRow, index++, "TYPE", 100);
                this.SetUpColumn(worksheet, headerRow, index++, "STATUS", 100);
                this.SetUpColumn(worksheet, headerRow, index++, "SUB STATUS", 100);
                this.SetUpColumn(worksheet, headerRow, index++, "FROM", 80);
                this.SetUpColumn(worksheet, headerRow, index++, "TO", 80);
                this.SetUpColumn(worksheet, headerRow, index++, "VESSEL", 150);
                this.SetUpColumn(worksheet, headerRow, index++, "SERVICE DAYS", 100);
                this.SetUpColumn(worksheet, headerRow, index++, "LEAVE RATIO", 100);
                this.SetUpColumn(worksheet, headerRow, index++, "DAYS", 50);
                this.SetUpColumn(worksheet, headerRow, index++, "BALANCE", 70);
                this.SetUpColumn(worksheet, headerRow, index++, "NOTES", 150);
                headerRow++;

                this.AddDataRows(worksheet, headerRow, ledgerDetails.OrderBy(x=> x.UpdatedOn).ToList());
            }
            return workbook;
        }

        /// <summary>
        /// Writes one row per entry starting at startRowIndex, then a bold, gray total row beneath
        /// them. Each field advances exactly one column whether or not it has a value, so the
        /// columns stay aligned with the headers; empty dates and numbers get only a format.
        /// </summary>
        private void AddDataRows(Worksheet worksheet, int startRowIndex, List<CrewPersonalLeavesDetails> items)
        {
            if (items != null)
            {
                var count = items.Count;
                string crewName = string.Empty, pcn = _crewWorkingList.PersonalCompanyNumber, decimalFormat = "#,##0.00";
                
                // The open onboard entry gets the same today-based figures as in GetItems and is
                // moved to the end: with 5 items it is removed, leaving 4, and inserted at count -
                // 1 = 4.
                var onboardRecord = items.FirstOrDefault(x=> x.LeaveTypeId == PRLLeaveTypeMaster.Onboard.GetCachedKey() && !x.EndDate.HasValue);
                
                if (onboardRecord!=null)
                {
                    var dayDifference = (decimal)(DateTime.Now.Date - onboardRecord.EffectiveDate.Value.Date).TotalDays + 1;
                    onboardRecord.Days = dayDifference * onboardRecord.LeaveRatio.GetValueOrDefault();
                    onboardRecord.ServiceDays = (int)dayDifference;
                    onboardRecord.BalanceDays = CurrentBalanceLeaves;
                    items.Remove(onboardRecord);
                    items.Insert(count - 1, onboardRecord);
                }
                

                // The name is "Surname, Forename Middle" when all three parts are present,
                // "Surname, Forename" when the middle name is blank, and empty when the forename
                // or surname is blank.
                if (!string.IsNullOrWhiteSpace(_crewWorkingList.CrewForeName) && !string.IsNullOrWhiteSpace(_crewWorkingList.CrewSurName)
                                                                              && !string.IsNullOrWhiteSpace(_crewWorkingList.CrewMiddleName))
                {
                    crewName = _crewWorkingList.CrewSurName + ", " + _crewWorkingList.CrewForeName + " " + _crewWorkingList.CrewMiddleName;
                }

                if (!string.IsNullOrWhiteSpace(_crewWorkingList.CrewForeName) && !string.IsNullOrWhiteSpace(_crewWorkingList.CrewSurName)
                                                                              && string.IsNullOrWhiteSpace(_crewWorkingList.CrewMiddleName))
                {
                    crewName = _crewWorkingList.CrewSurName + ", " + _crewWorkingList.CrewForeName;
                }

                int columnIndex, rowIndex = 0;
                for (int i = 0; i < count; i++)
                {
                    columnIndex = 0;
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                    var item = items[i];
                    // Onboard rows show the rank recorded on the entry; all other rows show the
                    // crew member's current rank.
                    var rank = item.LeaveTypeId == PRLLeaveTypeMaster.Onboard.GetCachedKey() ? item.RankDescription : _crewWorkingList.CrewRank;
                    rowIndex = startRowIndex + i;
                    worksheet.Cells[rowIndex, columnIndex].SetValue(crewName);
                    worksheet.Cells[rowIndex, ++columnIndex].SetValue(pcn);
                    worksheet.Cells[rowIndex, ++columnIndex].SetValue(rank);
                    worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.LeaveTypeName);
                    worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.StatusDesc);
                    worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.SubStatusDesc);
                    if (item.EffectiveDate.HasValue)
                    {
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.EffectiveDate.Value);
                        worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                    }
                    else
                    {
                        worksheet.Cells[rowIndex, ++columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                    }

                    worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    if (item.EndDate.HasValue)
                    {
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.EndDate.Value);
                        worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                    }
                    else
                    {
                        worksheet.Cells[rowIndex, ++columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                    }

                    worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.VesselName);
                    if (item.ServiceDays.HasValue)
                    {
                        // Numbers are cast to double for the cell value. Service days use the
                        // whole-number format "0", and ratios, days and balance use #,##0.00, so
                        // 1234.5 shows as 1,234.50.
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue((double)item.ServiceDays.Value);
                        worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat("0"));
                    }
                    else
                    {
                        worksheet.Cells[rowIndex, ++columnIndex].SetFormat(new CellValueFormat("0"));
                    }

                    worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    if (item.LeaveRatio.HasValue)
                    {
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue((double)item.LeaveRatio.Value);
                        worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat(decimalFormat));
                    }
                    else
                    {
                        worksheet.Cells[rowIndex, ++columnIndex].SetFormat(new CellValueFormat(decimalFormat));
                    }

                    worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    if (item.Days.HasValue)
                    {
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue((double)item.Days.Value);
                        worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat(decimalFormat));
                    }
                    else
                    {
                        worksheet.Cells[rowIndex, ++columnIndex].SetFormat(new CellValueFormat(decimalFormat));
                    }

                    worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    worksheet.Cells[rowIndex, ++columnIndex].SetValue((double)item.BalanceDays);
                    worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat(decimalFormat));
                    worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.Notes);
                }
                //Add total balance
                worksheet.Cells[++rowIndex, 10].SetValue("Total Balance Days:");
                // The line above moves one row below the last data row: with 3 entries from row 1,
                // the data fill rows 1 to 3 and the label lands on row 4 in column 10, under LEAVE
                // RATIO.
                worksheet.Cells[rowIndex, 10].SetIsBold(true);
                // Column 11, under DAYS, gets the sum of Days; the nullable Sum skips entries with
                // no Days.
                worksheet.Cells[rowIndex, 11].SetValue((double)items.Sum(x => x.Days).Value);
                worksheet.Cells[rowIndex, 11].SetFormat(new CellValueFormat(decimalFormat));
                worksheet.Cells[rowIndex, 11].SetIsBold(true);
                // The gray fill spans all 14 columns, 0 to 13, of the total row.
                var cellRange = new CellRange(rowIndex, 0, rowIndex, 13);
                worksheet.Cells[cellRange].SetFill(new PatternFill(PatternType.Solid, Colors.LightGray, Colors.Transparent));
            }
        }

        private void SetUpColumn(Worksheet worksheet, int headerRow, int index, string title, int widthInPoints)
        {
            // Header cell setup: the title is bold, locked, gray-filled and centered, and the
            // column width is given in points and converted to pixels.
            worksheet.Cells[headerRow, index].SetValue(title);
            worksheet.Cells[headerRow, index].SetIsBold(true);
            worksheet.Cells[headerRow, index].SetIsLocked(true);
            worksheet.Cells[headerRow, index].SetFill(new PatternFill(PatternType.Solid, Colors.LightGray,
                Colors.Transparent));
            worksheet.Cells[headerRow, index].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            worksheet.Columns[index].SetWidth(new ColumnWidth(PointToPixelConverter(widthInPoints), false));
        }

        /// <summary>
        /// Converts point to pixel
        /// </summary>
        /// <param name="point">Point</param>
        /// <returns>Return point converted to pixel</returns>
        private static double PointToPixelConverter(double point)
        {
            // Dividing by 0.75 matches 96 pixels per 72-point inch: 150 points become 200 pixels,
            // and the 20-point row height becomes about 26.67.
            return point / 0.75;
        }

        public override void Cleanup()
        {
            // Releases the commands, the child form after its own Cleanup, the cached lists and
            // the held references, and then runs the base cleanup.
            _viewCommand = null;
            _addCommand = null;
            _exportCommand = null;

            if (_leaveLedgerAddEdit != null)
            {
                _leaveLedgerAddEdit.Cleanup();
                _leaveLedgerAddEdit = null;
            }

            if (_crewEmploymentType!=null)
            {
                _crewEmploymentType = null;
            }

            if (_leaveDetailsCount!=null)
            {
                _leaveDetailsCount = null;
            }

            if (_crewPersonalLeaveDetailRequest!=null)
            {
                _crewPersonalLeaveDetailRequest = null;
            }

            if (_leaveLedgerDetailsList!=null)
            {
                _leaveLedgerDetailsList.Clear();
                _leaveLedgerDetailsList = null;
            }

            if (_crewWorkingList!=null)
            {
                _crewWorkingList = null;
            }

            if (_contextMenu!=null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }
            base.Cleanup();
        }
    }
}
