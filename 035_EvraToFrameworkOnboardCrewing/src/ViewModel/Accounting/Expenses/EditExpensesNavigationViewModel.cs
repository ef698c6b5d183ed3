/*
 * Backs a screen for adding or editing a crew member's cash-advance expense rows for one vessel
 * and month. RefreshAsync reads the navigation parameters, builds the
 * CrewExpensesCollectionViewModel of rows, then loads the month's account setup and account status
 * to fill the currency lists. Edit mode reloads existing rows; add mode hooks change events so the
 * save command follows edits. Save validates the rows, sends the dirty ones to the onboard crew
 * service, uploads their attachments against the returned or existing transaction ids, broadcasts
 * refresh messages and closes. Attachment edits come back through the "DocumentUpdated" messenger
 * channel, and Cleanup detaches the handlers and clears dirty state.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;


namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.Expenses
{
    /// <summary>
    /// Navigation view model for the expense edit screen; the base class supplies
    /// NavigationContext, busy counting, cancellation tokens and the Title shown.
    /// </summary>
    public class EditExpensesNavigationViewModel : BaseNavigationViewModel
    {
        #region Variables

        /// <summary>
        /// Account setup header rows for the selected month that have no opening balance; filled by
        /// SetupDetailsAsync and read by GetAccountDetails to drop opening-balance cash currencies
        /// that are already set up.
        /// </summary>
        private List<VesselAccountSetupResponse> _setupResult;
        private string _vesselId;
        private string _crewId;
        private bool _isEditMode;
        private List<OBColumnHeader> _categoryList;
        private DateTime? _selectedMonth;
        /// <summary>
        /// Both range bounds start at the current time and are only narrowed to the selected month
        /// once RefreshAsync gets a month.
        /// </summary>
        private DateTime _selectableStartDate = DateTime.Now;
        private DateTime _selectableEndDate = DateTime.Now;
        /// <summary>
        /// Collection of expense rows; its events drive RaiseCommandChanges, and it is replaced on
        /// every refresh.
        /// </summary>
        private CrewExpensesCollectionViewModel _expensesDetails;
        private OBCrewExpensesSummaryResponseWrapperViewModel _selectedItem;
        private List<Lookup> _currencyList;
        private List<Lookup> _cashCurrencyList;
        /// <summary>
        /// Account currency id passed in through the parameters and handed to the expense
        /// collection when it is built.
        /// </summary>
        private string _vesselCurrency;
        private RelayCommand _saveCommand;
        private RelayCommand<DocumentDetailCollectionViewModel> _navigateAttachmentsCommand;

        #endregion

        #region Properties

        public bool IsEditMode
        {
            get { return _isEditMode; }
            set { Set(() => IsEditMode, ref _isEditMode, value); }
        }

        /// <summary>
        /// Lower bound of the dates the user may pick: the first day of the selected month.
        /// </summary>
        public DateTime SelectableStartDate
        {
            get { return _selectableStartDate; }
            set { Set(() => SelectableStartDate, ref _selectableStartDate, value); }
        }

        /// <summary>
        /// Upper bound of pickable dates: today for the current month, otherwise the month's last
        /// day.
        /// </summary>
        public DateTime SelectableEndDate
        {
            get { return _selectableEndDate; }
            set { Set(() => SelectableEndDate, ref _selectableEndDate, value); }
        }

        public List<OBColumnHeader> CategoryList
        {
            get { return _categoryList; }
            set { Set(() => CategoryList, ref _categoryList, value); }
        }

        /// <summary>
        /// Holds the date part of the passed SelectedDate, not the first of the month; CurrencyList
        /// filtering compares account rows against this exact day.
        /// </summary>
        public DateTime? SelectedMonth
        {
            get { return _selectedMonth; }
            set { Set(() => SelectedMonth, ref _selectedMonth, value); }
        }

        public CrewExpensesCollectionViewModel ExpensesDetails
        {
            get { return _expensesDetails; }
            set { Set(() => ExpensesDetails, ref _expensesDetails, value); }
        }

        /// <summary>
        /// Wrapper for the crew summary row the screen was opened from; Validate copies its CrewId
        /// and SetId onto new rows in add mode.
        /// </summary>
        public OBCrewExpensesSummaryResponseWrapperViewModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                if (Set(() => SelectedItem, ref _selectedItem, value))
                {
                }
            }
        }

        /// <summary>
        /// Currencies offered for cash-advance transactions in the selected month, built in
        /// GetAccountDetails.
        /// </summary>
        public List<Lookup> CurrencyList
        {
            get { return _currencyList; }
            set { Set(() => CurrencyList, ref _currencyList, value); }
        }

        /// <summary>
        /// Currencies offered for opening-balance cash, limited to accounts starting on
        /// SelectableStartDate and not already set up.
        /// </summary>
        public List<Lookup> CashCurrencyList
        {
            get { return _cashCurrencyList; }
            set { Set(() => CashCurrencyList, ref _cashCurrencyList, value); }
        }

        public string VesselCurrency
        {
            get { return _vesselCurrency; }
            set { Set(() => VesselCurrency, ref _vesselCurrency, value); }
        }
        /// <summary>
        /// Created on first read; CanSave is re-queried whenever RaiseCommandChanges calls
        /// RaiseCanExecuteChanged.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        /// <summary>
        /// Created on first read; opens the attachments view for the expense row whose document
        /// collection is passed as the parameter.
        /// </summary>
        public RelayCommand<DocumentDetailCollectionViewModel> NavigateAttachmentsCommand
        {
            get { return _navigateAttachmentsCommand ?? (_navigateAttachmentsCommand = new RelayCommand<DocumentDetailCollectionViewModel>(NavigateToAttachments)); }
        }
        #endregion

        /// <summary>
        /// Registers for "DocumentUpdated" messages so attachment changes made on the attachments
        /// view flow back to the selected row; Cleanup unregisters the same token and handler.
        /// </summary>
        public EditExpensesNavigationViewModel() : base("Edit Expenses", "Edit Expenses")
        {
            Messenger.Default.Register<DocumentDetailCollectionViewModel>(this, "DocumentUpdated", DocumentUpdated);
        }


        /// <summary>
        /// Loads the screen from a CrewOnboardParameters object; any other parameter type leaves
        /// the screen unchanged. Steps run in order: copy parameters, build the row collection,
        /// fetch setup details, then account status, and only then refresh or hook rows, because
        /// currency lists depend on both fetches.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            //Set data for displaying crew expenses
            var crewOnboardParameters = parameter as CrewOnboardParameters;
            if (crewOnboardParameters != null)
            {
                // The vessel id is kept in a field because every service call, upload and
                // attachment navigation below needs it.
                _vesselId = crewOnboardParameters.VesselId;
                IsEditMode = crewOnboardParameters.IsEditMode;
                SelectedMonth = crewOnboardParameters.SelectedDate.Date;
                VesselCurrency = crewOnboardParameters.AccountCurrencyId;

                if (crewOnboardParameters.SharedObject != null)
                {
                    // If SharedObject is not a summary response, the cast yields null, _crewId
                    // becomes null and the wrapper is built around null.
                    var selOBCrewExpensesSummaryResponse = crewOnboardParameters.SharedObject as OBCrewExpensesSummaryResponse;
                    _crewId = selOBCrewExpensesSummaryResponse?.CrewId;
                    SelectedItem = new OBCrewExpensesSummaryResponseWrapperViewModel(selOBCrewExpensesSummaryResponse, NavigationContext, true);
                    selOBCrewExpensesSummaryResponse = null;
                }
               
                CategoryList = crewOnboardParameters.ObColumnHeaderList;
                if (SelectedMonth != null && SelectedMonth.HasValue)
                {
                    // Worked example: a selected day 17 of a past 30-day month gives a range from
                    // day 1 to day 30; if that month is the current one, the end is today's date
                    // instead.
                    SelectableStartDate = new DateTime(SelectedMonth.Value.Year, SelectedMonth.Value.Month, 1);
                    var firstOfMonth = SelectableStartDate;
                    SelectableEndDate = SelectableStartDate.Year == DateTime.Now.Year && SelectableStartDate.Month == DateTime.Now.Month
                        ? DateTime.Now.Date
                        : firstOfMonth.AddMonths(1).AddDays(-1);
                }
                // The collection is built for the TransactionCashAdvances account type and the
                // crew id, falling back to the current time when no month was passed.
                ExpensesDetails = new CrewExpensesCollectionViewModel(NavigationContext, _vesselId,null, (SelectedMonth != null && SelectedMonth.HasValue) ? SelectedMonth.Value : DateTime.Now, null, VesselCurrency, OBAccountType.TransactionCashAdvances, _crewId, crewOnboardParameters.TransactionName);
                // Hooked before any refresh so that SetDataForExpense runs once the rows finish
                // loading.
                ExpensesDetails.OnRefreshComplete += OnRefreshComplete;
                
                //Get setup details
                await SetupDetailsAsync(GetCurrentCancellationToken(), SelectableStartDate);

                //Get ob account status
                await GetAccountDetails();

                //update page title
                if (IsEditMode)
                {
                    // Edit mode reloads the stored rows; the change handlers are wired later by
                    // SetDataForExpense when OnRefreshComplete fires.
                    Title = "Edit Expenses";
                    ExpensesDetails.Refresh();
                }
                else
                {
                    Title = "Add Expenses";

                    // Add mode has no refresh to wait for, so handlers are wired here directly,
                    // including CollectionChanged so adding or removing rows re-evaluates the save
                    // command.
                    ExpensesDetails.OnPropertyChange += RaiseCommandChanges;
                    ExpensesDetails.CollectionChanged += RaiseCommandChange;
                    // Only rows present at this moment get a SelectionChanged handler.
                    ExpensesDetails.ToList().ForEach(x => x.SelectionChanged += RaiseCommandChanges);
                }
            }
        }

        /// <summary>
        /// Adapter so collection change events can reuse RaiseCommandChanges, whose signature has
        /// no event arguments.
        /// </summary>
        private void RaiseCommandChange(object sender, NotifyCollectionChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Re-queries SaveCommand's CanSave and asks the expense collection to raise its own change
        /// notifications; both null checks allow calls before the command or collection exist.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            if (ExpensesDetails != null)
            {
                ExpensesDetails.RaiseChanges();

            }
        }

        /// <summary>
        /// Returns true only when the rows pass the checks and the base validation passes; an alert
        /// is shown when add mode has no live row.
        /// </summary>
        public override bool Validate()
        {
            var isValid = true;

            // IsDeleted != true treats null as not deleted, so add mode needs at least one row
            // whose flag is false or null.
            if (!IsEditMode && (ExpensesDetails == null || !ExpensesDetails.Any(x => x.IsDeleted != true)))
            {
                isValid = false;
                VMService.DialogService.AlertOnUI(MessageType.AlertMessage, "At least one expense required.");
            }

            //Change to set parent reference for new selected items
            //Default this for add mode as child navigation context isn't added yet
            if (isValid)
            {
                if (!IsEditMode)
                {
                    // Stamps crew and set ids on every live row before validation; with no
                    // SelectedItem they become empty strings.
                    ExpensesDetails.Where(x => x.IsDeleted != true).ToList().ForEach(y =>
                    {
                        y.CrewId = SelectedItem != null ? SelectedItem.CrewId : "";
                        y.SetId = SelectedItem != null ? SelectedItem.SetId : "";
                    });
                }

                //Validate children, if there's any
                ExpensesDetails.Where(x => x.IsDeleted != true && (x.IsDirty || x.IsDocumentAdded)).ToList().ForEach(y =>
                {
                    // The non-short-circuit & makes every dirty or document-added row run its
                    // Validate even after an earlier row has failed.
                    isValid = y.Validate() & isValid;
                });
            }

            // base.Validate is only reached when the row checks passed, because && stops at a
            // false isValid.
            return isValid && base.Validate();
        }

        /// <summary>
        /// Opens the attachments view for one expense row; nothing happens when the collection or
        /// its Parameters is null.
        /// </summary>
        private void NavigateToAttachments(DocumentDetailCollectionViewModel document)
        {
            if (document != null && document.Parameters != null)
            {
                // A new collection with fixed attachment settings, allowing one uploaded file, is
                // built for the row's SourceId.
                var documents = new DocumentDetailCollectionViewModel(NavigationContext,
                        new AttachmentParameters
                        {
                            SourceId = document.Parameters.SourceId,
                            VesselId = _vesselId,
                            DocumentSubModule = SubModule.CloudCrewingCounselling,
                            Category = DocumentCategory.OnboardCrewingAttachments,
                            MaxUploadFileCount = 1,
                            EtxId = "GLAS00000102"
                        });

                if (document.Any())
                {
                    // Each document is rebuilt from a new DocumentDetail with its fields copied
                    // one by one, so the collection handed to the attachments view holds its own
                    // item objects.
                    documents.AddRange(Enumerable.Select(document,
                            x => new DocumentDetailViewModel(new DocumentDetail
                            {
                                CategoryName = x.CategoryName,
                                CloudDocumentStatus = x.CloudDocumentStatus,
                                CloudFileName = x.CloudFileName,
                                CreatedOn = x.CreatedOn,
                                DatId = x.DatId,
                                DctId = x.DctId,
                                Description = x.Description,
                                EttId = x.EttId,
                                FilePath = x.FilePath,
                                IsDeleted = x.IsDeleted,
                                Originator = x.Originator,
                                RequiredToSync = x.RequiredToSync,
                                SourceId = x.SourceId,
                                SsmId = x.SsmId,
                                ThbId = x.ThbId,
                                Title = x.Title,
                                UniqueIdentifier = x.UniqueIdentifier,
                                VesId = x.VesId
                            }, NavigationContext)));
                }
                VMService.ModuleNavigationService.OnboardCrewing.AttachmentsNavigationView(NavigationContext, _vesselId, document.Parameters.SourceId, documents);
            }

        }

        /// <summary>
        /// Fired by the expense collection after it finishes loading.
        /// </summary>
        private void OnRefreshComplete()
        {
            SetDataForExpense();
        }

        /// <summary>
        /// Fetches the vessel account setup for the calendar month containing date and keeps the
        /// header rows without an opening balance; DateTime.MinValue skips the call.
        /// </summary>
        private async Task SetupDetailsAsync(CancellationToken token, DateTime date)
        {
            if (date != DateTime.MinValue)
            {
                VesselAccountSetupRequest request = new VesselAccountSetupRequest
                {
                    VesselId = _vesselId,
                    FromDate = new DateTime(date.Year, date.Month, 1)
                };
                // ToDate is the month's last day: one month after the first, minus a day.
                request.ToDate = request.FromDate.AddMonths(1).AddDays(-1);

                VesselAccountSetupDetails result = null;
                // AddIsBusy and RemoveIsBusy are paired in try/finally so the busy count drops
                // even when the service call throws.
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.VesselOnboardCrewService.GetVesselAccountSetupDetail(request, token);
                }
                catch (OperationCanceledException)
                {
                    //Ignore any cancellation exception that may be thrown
                }
                finally
                {
                    RemoveIsBusy();
                }

                // When the call is cancelled or returns no header rows, _setupResult keeps
                // whatever it held before.
                if (result != null && result.AccountHeaderDetails != null && result.AccountHeaderDetails.Any())
                {
                    _setupResult = result.AccountHeaderDetails.Where(x => x.OpeningBalance == null).ToList();
                }
            }
        }

        /// <summary>
        /// Loads account status rows for the vessel's cash-advance and opening-balance-cash
        /// accounts and turns them into the two currency lookup lists.
        /// </summary>
        private async Task GetAccountDetails()
        {
            List<AccountStatusDetail> data = null;
            // A new cancellation token is taken from the base class before the call, so this
            // request uses its own token rather than the one SetupDetailsAsync used.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                data = await VMService.DataService.VesselOnboardCrewService.GetOBAccountStatusDetail(
                    new AccountStatusDetailRequest
                    {
                        VesselId = _vesselId,
                        AccountType = new List<OBAccountType>
                        {
                            OBAccountType.TransactionCashAdvances,
                            OBAccountType.OpeningBalanceCash
                        }
                    }, token);
            }
            catch (OperationCanceledException)
            {
                //Ignore any cancellation exception that may be thrown
            }
            finally
            {
                RemoveIsBusy();
            }

            // Without data or a selected month, both currency lists keep their earlier values.
            if (data != null && data.Any() && SelectedMonth != null && SelectedMonth.HasValue)
            {
                CurrencyList = new List<Lookup>();
                // Only cash-advance accounts whose FromDate date equals SelectedMonth's date are
                // listed; Identifier and Description both carry the currency code.
                CurrencyList.AddRange(data.Where(z => z.AccountType == OBAccountType.TransactionCashAdvances && z.FromDate.Date == SelectedMonth.Value.Date).Select(x => new Lookup
                {
                    Description = x.AccountCurrency,
                    Identifier = x.AccountCurrency
                }));
                
                CashCurrencyList = new List<Lookup>();
                // When setup rows exist for opening-balance cash without an opening balance, a
                // currency is offered only if no such setup row names it. Example: status rows for
                // two currencies, one with a matching setup row, leaves one currency in the list.
                if (_setupResult != null && _setupResult.Any(x => x.AccountTypeId == OBAccountType.OpeningBalanceCash.GetKeyValue() && x.OpeningBalance == null))
                {
                    CashCurrencyList.AddRange(data.Where(z => z.AccountType == OBAccountType.OpeningBalanceCash && z.FromDate.Date == SelectableStartDate.Date &&
                        !_setupResult.Any(cur => cur.CurId == z.AccountCurrency && cur.AccountTypeId == OBAccountType.OpeningBalanceCash.GetKeyValue())).Select(x => new Lookup
                        {
                            Description = x.AccountCurrency,
                            Identifier = x.AccountCurrency
                        }));
                }
                else
                {
                    // With no matching setup rows, every opening-balance-cash account starting on
                    // the first of the month is offered.
                    CashCurrencyList.AddRange(data.Where(z => z.AccountType == OBAccountType.OpeningBalanceCash && z.FromDate.Date == SelectableStartDate.Date).Select(x => new Lookup
                    {
                        Description = x.AccountCurrency,
                        Identifier = x.AccountCurrency
                    }));
                }

            }
        }

        /// <summary>
        /// Save is enabled only while the navigation context reports unsaved changes.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Save returns once validation passes and the save task has started; SaveCrewDetails then
        /// runs on as its own task.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                var dummy = SaveCrewDetails();
            }
        }

        /// <summary>
        /// Save crew expense details
        /// </summary>
        /// <returns></returns>
        private async Task SaveCrewDetails()
        {
            // Passed to both service calls along with the token; its effect lies inside the data
            // service.
            bool refetchParameter = true;
            var results = new UpdateResponse<List<OBCrewExpensesDetailResponse>>();
            // Snapshot taken before saving, with the same filter as the rows sent, so a row's
            // position here matches its position in the response list used in add mode.
            var savedDetails = ExpensesDetails.Where(x => x.IsDirty || x.IsDocumentAdded).ToList();
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // Edit mode updates and add mode creates; both send dirty rows and rows with added
                // documents, but only call the service when at least one row is dirty.
                if (IsEditMode && ExpensesDetails.Any(x => x.IsDirty))
                {
                    results = await VMService.DataService.VesselOnboardCrewService.UpdateCrewExpenseDetail(ExpensesDetails.Where(x => x.IsDirty || x.IsDocumentAdded).Select(y => y.Entity).ToList(), refetchParameter, token);
                }
                else if (ExpensesDetails.Any(x => x.IsDirty))
                {
                    results = await VMService.DataService.VesselOnboardCrewService.SaveCrewExpensesDetail(ExpensesDetails.Where(x => x.IsDirty || x.IsDocumentAdded).Select(y => y.Entity).ToList(), refetchParameter, token);
                }
            }
            catch (OperationCanceledException)
            {
                //Ignore any cancellation exception that may be thrown
            }
            finally
            {
                RemoveIsBusy();
            }

            // Edit mode saves rows that already have ids, so attachments upload against each row's
            // own ObaId, and attachment-only changes still lead to uploads and closing.
            if (IsEditMode)
            {
                //Cater for document only changes
                if (results != null || ExpensesDetails.Any(x => x.AttachmentList != null && x.AttachmentList.Any(y => y.IsDirty)))
                {
                    //Save transaction attachments
                    if (ExpensesDetails.Any(x => x.AttachmentList != null && x.AttachmentList.Any()))
                    {
                        // Only rows with at least one dirty attachment are uploaded, one at a
                        // time, each wrapped in its own busy count.
                        foreach (var crewExpensesDetail in ExpensesDetails.Where(x => x.AttachmentList != null && x.AttachmentList.Any(y => y.IsDirty)).ToList())
                        {
                            AddIsBusy();
                            try
                            {
                                await crewExpensesDetail.AttachmentList.UploadAttachments(_vesselId, crewExpensesDetail.ObaId, DocumentCategory.PettyCashExpense);

                                //Save for interlinked transaction
                                if (!string.IsNullOrWhiteSpace(crewExpensesDetail.InterlinkedObaId))
                                {
                                    if (crewExpensesDetail.AttachmentList.Any(x => !string.IsNullOrWhiteSpace(x.DatId)))
                                    {
                                        // Before the second upload against the interlinked
                                        // transaction, the first attachment that has a DatId takes
                                        // the row's InterlinkDatId.
                                        crewExpensesDetail.AttachmentList.Where(x => !string.IsNullOrWhiteSpace(x.DatId)).FirstOrDefault().DatId = crewExpensesDetail.InterlinkDatId;
                                    }
                                    await crewExpensesDetail.AttachmentList.UploadAttachments(_vesselId, crewExpensesDetail.InterlinkedObaId, DocumentCategory.PettyCashExpense);
                                }
                            }
                            catch (OperationCanceledException)
                            {
                                //Ignore any cancellation exception that may be thrown
                            }
                            finally
                            {
                                RemoveIsBusy();
                            }
                        }
                    }
                    if (results != null)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.InformationMessage, "Transaction saved successfully.");
                    }

                    // These messages tell other listening views to reload transactions and the
                    // landing page before this screen closes.
                    Messenger.Default.Send(true, "RefreshTransactions");
                    Messenger.Default.Send(true, "RefreshLandingPage");
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.AlertMessage, "Transaction saved failed.");
                }
            }
            else
            {
                // Add mode needs the service's result list, because new transaction ids exist only
                // in that response.
                if (results != null && results.Result != null)
                {
                    //Save transaction attachments
                    var cashAdvanceAttachmentDetails = ExpensesDetails.ToList().Where(x => x.AttachmentList != null && x.AttachmentList.Any()).ToList();
                    if (cashAdvanceAttachmentDetails != null)
                    {
                        foreach (var crewExpensesDetail in cashAdvanceAttachmentDetails)
                        {
                            // Response rows are matched by their position in the list of rows that
                            // were sent for saving.
                            var savedIndex = savedDetails.IndexOf(crewExpensesDetail);
                            var selectedCrewdetail = savedIndex >= 0 && savedIndex < results.Result.Count ? results.Result[savedIndex] : null;
                            if (selectedCrewdetail != null)
                            {
                                AddIsBusy();
                                try
                                {
                                    // The interlinked upload follows the main one in the same try,
                                    // so a cancellation during the first upload skips the second
                                    // for that row.
                                    await SaveTransactionDocument(crewExpensesDetail, selectedCrewdetail.ObaId);

                                    //Save for interlinked transaction
                                    await SaveInterlinkTransactionDocument(crewExpensesDetail, selectedCrewdetail.InterlinkedObaId);
                                }
                                catch (OperationCanceledException)
                                {
                                    //Ignore any cancellation exception that may be thrown
                                }
                                finally
                                {
                                    RemoveIsBusy();
                                }
                            }
                        }
                    }

                    // Success is reported and the screen closes even if some rows had no matching
                    // response row for their uploads.
                    VMService.DialogService.AlertOnUI(MessageType.InformationMessage, "Transaction saved successfully.");
                    Messenger.Default.Send(true, "RefreshTransactions");
                    Messenger.Default.Send(true, "RefreshLandingPage");
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.AlertMessage, "Transaction saved failed.");
                }
            }
        }


        /// <summary>
        /// Save attachment details
        /// </summary>
        /// <param name="crewExpensesDetail"></param>
        /// <param name="obaId"></param>
        /// <returns></returns>
        private async Task SaveTransactionDocument(OBCrewExpensesDetailResponseViewModel crewExpensesDetail, string obaId)
        {
            if (!string.IsNullOrWhiteSpace(obaId))
            {
                await crewExpensesDetail.AttachmentList.UploadAttachments(_vesselId, obaId, DocumentCategory.PettyCashExpense);
            }
        }

        /// <summary>
        /// Save Interlink Transactions attachments
        /// </summary>
        /// <param name="crewExpenseDetail"></param>
        /// <returns></returns>
        private async Task SaveInterlinkTransactionDocument(OBCrewExpensesDetailResponseViewModel crewExpenseDetail, string interlinkedObaId)
        {
            //No need to check if there's ObaId as it should earilier created in SaveTransactionDocument()
            if (!string.IsNullOrWhiteSpace(interlinkedObaId))
            {
                await crewExpenseDetail.AttachmentList.UploadAttachments(_vesselId, interlinkedObaId, DocumentCategory.PettyCashExpense);
            }
        }
        /// <summary>
        /// Handles a "DocumentUpdated" message by replacing the selected expense row's attachments
        /// with copies of the sent documents. Needs a selected row and non-null Parameters on the
        /// message, since SourceId is read without a check.
        /// </summary>
        private void DocumentUpdated(DocumentDetailCollectionViewModel document)
        {
            if (ExpensesDetails != null && ExpensesDetails.SelectedItem != null && document != null)
            {
                var newDocuments = new DocumentDetailCollectionViewModel(NavigationContext,
                        new AttachmentParameters
                        {
                            SourceId = document.Parameters.SourceId,
                            VesselId = _vesselId,
                            DocumentSubModule = SubModule.CloudCrewingCounselling,
                            Category = DocumentCategory.OnboardCrewingAttachments,
                            MaxUploadFileCount = 1,
                            EtxId = "GLAS00000102"
                        });

                if (document.Any())
                {
                    newDocuments.AddRange(Enumerable.Select(document,
                            x => new DocumentDetailViewModel(new DocumentDetail
                            {
                                CategoryName = x.CategoryName,
                                CloudDocumentStatus = x.CloudDocumentStatus,
                                CloudFileName = x.CloudFileName,
                                CreatedOn = x.CreatedOn,
                                DatId = x.DatId,
                                DctId = x.DctId,
                                Description = x.Description,
                                EttId = x.EttId,
                                FilePath = x.FilePath,
                                IsDeleted = x.IsDeleted,
                                Originator = x.Originator,
                                RequiredToSync = x.RequiredToSync,
                                SourceId = x.SourceId,
                                SsmId = x.SsmId,
                                ThbId = x.ThbId,
                                Title = x.Title,
                                UniqueIdentifier = x.UniqueIdentifier,
                                VesId = x.VesId
                            }, NavigationContext)));
                    // Dirty flags on the old attachment items are cleared before they are dropped,
                    // and a new collection is assigned instead of being filled in place.
                    ExpensesDetails.SelectedItem.AttachmentList.ToList().ForEach(x => x.ClearIsDirty());
                    ExpensesDetails.SelectedItem.AttachmentList.Clear();
                    ExpensesDetails.SelectedItem.AttachmentList = newDocuments;
                }
                else
                {
                    // An empty message empties the row's attachments, zeroes the count and raises
                    // IsDocumentAdded so bindings re-read it.
                    ExpensesDetails.SelectedItem.AttachmentList.ToList().ForEach(x => x.ClearIsDirty());
                    ExpensesDetails.SelectedItem.AttachmentList.Clear();
                    ExpensesDetails.SelectedItem.AttachmentList.AttachmentCount = 0;
                    RaisePropertyChanged(() => ExpensesDetails.SelectedItem.IsDocumentAdded);
                }
            }
        }
        /// <summary>
        /// Section for event
        /// </summary>
        public void SetDataForExpense()
        {
            if (ExpensesDetails != null && ExpensesDetails.Any())
            {
                ExpensesDetails.SelectedItem = ExpensesDetails.FirstOrDefault();
                // Handlers are added on each refresh completion, and rows get SelectionChanged
                // handlers as they exist at this moment.
                ExpensesDetails.OnPropertyChange += RaiseCommandChanges;
                ExpensesDetails.ToList().ForEach(x => x.SelectionChanged += RaiseCommandChanges);

            }
        }

        /// <summary>
        /// Undoes RefreshAsync's wiring: unregisters the messenger handler, detaches collection and
        /// row events, clears dirty flags on rows and on the navigation context, and drops the
        /// lists and commands.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<DocumentDetailCollectionViewModel>(this, "DocumentUpdated", DocumentUpdated);
            if (ExpensesDetails != null)
            {
                ExpensesDetails.OnPropertyChange -= RaiseCommandChanges;
                ExpensesDetails.OnRefreshComplete -= OnRefreshComplete;
                ExpensesDetails.CollectionChanged -= RaiseCommandChange;
                // Each row loses its handler and its dirty flag before the collection's own
                // Cleanup runs.
                ExpensesDetails.ToList().ForEach(x => { x.SelectionChanged -= RaiseCommandChanges; x.ClearIsDirty(); });
                ExpensesDetails.Cleanup();
                ExpensesDetails = null;
            }

            if (_selectedItem != null)
            {
                _selectedItem.Cleanup();
                _selectedItem = null;
            }

            if (NavigationContext != null)
            {
                // Clearing the context's dirty flag leaves no unsaved-changes state behind once
                // the screen is closed.
                NavigationContext.ClearIsDirty();
            }
            
            if (_currencyList != null)
            {
                _currencyList.Clear();
                _currencyList = null;
            }

            if (_cashCurrencyList != null)
            {
                _cashCurrencyList.Clear();
                _cashCurrencyList = null;
            }

            if (_setupResult != null)
            {
                _setupResult.Clear();
                _setupResult = null;
            }

            // Nulled commands are rebuilt by their getters if read again, using the same handlers.
            _saveCommand = null;
            _navigateAttachmentsCommand = null;

            base.Cleanup();
        }
    }
}
