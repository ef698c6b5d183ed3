/*
 * Drives a screen for entering crew expenses of one transaction type for one month on a vessel.
 * RefreshAsync reads the navigation parameters, fixes the month's selectable date range and builds
 * the expense rows. It then loads the account setup and the account status, so that credit-card
 * and cash currencies are ready before the rows refresh. Attachments are edited on a separate
 * screen using a copied list, and the result comes back through the messenger's "DocumentUpdated"
 * message, which replaces the list on the row that opened it. Save validates the changed rows,
 * sends them, uploads attachments against the returned account ids, then notifies other screens
 * and closes.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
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
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using MessageType = EvraTo.Framework.Common.Model.MessageType;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.Expenses
{
    public class AddExpensesNavigationViewModel : BaseNavigationViewModel
    {
        private string _payId;
        /// <summary>
        /// Account setup headers for the selected month that have no opening balance.
        /// SetupDetailsAsync fills this, and GetAccountDetails reads it to filter the cash
        /// currencies, so it must be loaded first.
        /// </summary>
        private List<VesselAccountSetupResponse> _setupResult;
        private string _vesselId;
        private string _psnId;
        private CrewExpensesCollectionViewModel _expenseData;
        private DateTime _selectableStartDate;
        private DateTime _selectableEndDate;
        private DateTime? _expenseDatePicker;
        private List<Lookup> _currencyList;
        private List<Lookup> _cashCurrencyList;

        private string _vesselCurrency;
        private AccountStatusDetail _selectedAccountDetails;
        private string _headerTitle;
        /// <summary>
        /// The row whose attachment list was last opened. DocumentUpdated prefers it over the
        /// selected row, and Cleanup clears it.
        /// </summary>
        private OBCrewExpensesDetailResponseViewModel _attachmentRow;
        private RelayCommand _saveCommand;
        private RelayCommand<DocumentDetailCollectionViewModel> _navigateAttachmentsCommand;

        public CrewExpensesCollectionViewModel ExpenseData { get => _expenseData; set => Set(() => ExpenseData, ref _expenseData, value); }

        public DateTime SelectableStartDate { get => _selectableStartDate; set => Set(() => SelectableStartDate, ref _selectableStartDate, value); }

        public DateTime SelectableEndDate { get => _selectableEndDate; set => Set(() => SelectableEndDate, ref _selectableEndDate, value); }

        /// <summary>
        /// Date chosen for the whole batch. The setter copies it onto every row through
        /// SetDataForExpense.
        /// </summary>
        public DateTime? ExpenseDatePicker
        {
            get
            {
                return _expenseDatePicker;
            }

            set
            {
                // Set returns true only when the value actually changes, so picking the same date
                // again does not reapply it to the rows.
                if (Set(() => ExpenseDatePicker, ref _expenseDatePicker, value))
                {
                    SetDataForExpense();
                }
            }
        }

        public List<Lookup> CurrencyList { get => _currencyList; set => Set(() => CurrencyList, ref _currencyList, value); }

        public List<Lookup> CashCurrencyList { get => _cashCurrencyList; set => Set(() => CashCurrencyList, ref _cashCurrencyList, value); }

        public string VesselCurrency { get => _vesselCurrency; set => Set(() => VesselCurrency, ref _vesselCurrency, value); }

        public AccountStatusDetail SelectedAccountDetails { get => _selectedAccountDetails; set => Set(() => SelectedAccountDetails, ref _selectedAccountDetails, value); }

        public string HeaderTitle { get => _headerTitle; set => Set(() => HeaderTitle, ref _headerTitle, value); }

        /// <summary>
        /// Created lazily. RaiseCommandChanges therefore has nothing to refresh until the view
        /// first reads this property.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        public RelayCommand<DocumentDetailCollectionViewModel> NavigateAttachmentsCommand => _navigateAttachmentsCommand ?? (_navigateAttachmentsCommand = new RelayCommand<DocumentDetailCollectionViewModel>(NavigateToAttachments));

        public AddExpensesNavigationViewModel()
            : base("Travel Expenses", "Travel Expenses", null)
        {
            // The "DocumentUpdated" token limits this handler to messages sent with that token.
            // Cleanup unregisters it, so a closed screen no longer receives attachment results.
            Messenger.Default.Register<DocumentDetailCollectionViewModel>(this, "DocumentUpdated", DocumentUpdated);
            // Sample values only for the designer. At run time everything is filled by
            // RefreshAsync.
            if (IsInDesignMode)
            {
                HeaderTitle = "Medical";
                SelectedAccountDetails = new AccountStatusDetail();
                SelectedAccountDetails.FromDate = DateTime.Now;
                SelectedAccountDetails.ToDate = DateTime.Now;
                ExpenseData = new CrewExpensesCollectionViewModel();
            }
        }

        public async override Task RefreshAsync(object parameter)
        {
            // Any parameter that is not CrewOnboardParameters leaves the screen unchanged.
            CrewOnboardParameters paramData = parameter as CrewOnboardParameters;
            if (paramData != null)
            {
                _vesselId = paramData.VesselId;
                _selectableStartDate = paramData.SelectedDate.Date;
                VesselCurrency = paramData.AccountCurrencyId;
                Title = paramData.TransactionName + " Expenses";
                HeaderTitle = paramData.TransactionName;
                _psnId = paramData.TransactionType_PsnId;
                SelectedAccountDetails = paramData.SelectedAccountDetails;
                _payId = paramData.PayId;
                // SetHeaderTitle builds on the HeaderTitle assigned just above, so it must run
                // after that assignment and only once per refresh.
                SetHeaderTitle();
                if (_selectableStartDate != null)
                {
                    // Limits selection to the month of the selected day: a day in a 30-day month
                    // gives day 1 to day 30. The range ends at today instead when that month is
                    // the current one.
                    _selectableStartDate = new DateTime(_selectableStartDate.Year, _selectableStartDate.Month, 1);
                    DateTime fromDate = new DateTime(_selectableStartDate.Year, _selectableStartDate.Month, 1);
                    _selectableEndDate = (fromDate.Month == DateTime.Now.Month && fromDate.Year == DateTime.Now.Year) ? DateTime.Now.Date : fromDate.AddMonths(1).AddDays(-1);
                }
                // The rows are created for the credit-card account type, using the selected day
                // rather than the month start.
                ExpenseData = new CrewExpensesCollectionViewModel(NavigationContext, _vesselId, _payId, paramData.SelectedDate.Date, _psnId, VesselCurrency, OBAccountType.CreditCard, paramData.CrewId, paramData.TransactionName);
                // Attached before Refresh so that OnRefreshComplete can apply currency defaults
                // and the batch date once the rows load.
                ExpenseData.OnRefreshComplete += OnRefreshComplete;
                // The setup must load before the account details, because the cash currency filter
                // reads _setupResult.
                await SetupDetailsAsync(GetCurrentCancellationToken(), _selectableStartDate);
                await GetAccountDetails();
                // The rows refresh only after CurrencyList is filled, so OnRefreshComplete can see
                // whether a single credit-card currency exists.
                ExpenseData.Refresh();
                ExpenseData.OnPropertyChange += RaiseCommandChanges;
                // Only rows present when this line runs get the handler. Cleanup detaches it from
                // the rows present at that later time.
                ExpenseData.ToList().ForEach(x => x.SelectionChanged += RaiseCommandChanges);
                // The date fields were written directly, without their setters, so the view is
                // told about them here.
                this.RaisePropertyChanged(() => SelectableEndDate);
                this.RaisePropertyChanged(() => SelectableStartDate);
            }
        }

        /// <summary>
        /// Produces, for example, "Crew Medical Expenses - from to to" with both dates in the
        /// current culture's short format. A blank transaction name gives "Crew Expenses" followed
        /// by the same date suffix.
        /// </summary>
        private void SetHeaderTitle()
        {
            HeaderTitle = !string.IsNullOrWhiteSpace(HeaderTitle) ? ("Crew " + HeaderTitle + " Expenses") : "Crew Expenses";
            HeaderTitle = !string.IsNullOrWhiteSpace(HeaderTitle) && SelectedAccountDetails != null && SelectedAccountDetails.FromDate != null ? HeaderTitle + " - " + SelectedAccountDetails.FromDate.ToShortDateString() : HeaderTitle;
            HeaderTitle = !string.IsNullOrWhiteSpace(HeaderTitle) && SelectedAccountDetails != null && SelectedAccountDetails.ToDate != null ? HeaderTitle + " to " + SelectedAccountDetails.ToDate.ToShortDateString() : HeaderTitle;
        }

        /// <summary>
        /// Called by row property and selection changes so that the Save button re-evaluates
        /// CanSave.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Only rows that are not deleted and are dirty or have a new document are checked.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;
            if (ExpenseData != null && ExpenseData.Any())
            {
                ExpenseData.Where(x => x.IsDeleted != true && (x.IsDirty || x.IsDocumentAdded)).ToList().ForEach(y =>
                {
                    // The non-short-circuit & makes every row run its own Validate, so each row
                    // can show its errors. One failing row still makes the result false.
                    isValid = y.Validate() & isValid;
                });
            }

            // The base checks run only when all rows passed.
            return isValid && base.Validate();
        }

        private void NavigateToAttachments(DocumentDetailCollectionViewModel document)
        {
            if (document != null && document.Parameters != null)
            {
                // The row whose list is opened gets the result in DocumentUpdated, even when the
                // selection moves while the attachment screen is open.
                _attachmentRow = ExpenseData != null ? ExpenseData.FirstOrDefault(x => x.AttachmentList == document) : null;
                // A fresh collection is built so the attachment screen edits a copy. The row's own
                // list changes only when DocumentUpdated replaces it. Uploads are limited to one
                // file.
                DocumentDetailCollectionViewModel docAttachments = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                {
                    SourceId = document.Parameters.SourceId,
                    VesselId = _vesselId,
                    DocumentSubModule = SubModule.CrewExpense,
                    Category = DocumentCategory.PettyCashExpense,
                    MaxUploadFileCount = 1,
                    EtxId = "GLAS00000102"
                });
                if (document.Any())
                {
                    // Each document is copied field by field into a new DocumentDetail, so edits
                    // on the attachment screen do not touch the row's existing view models.
                    docAttachments.AddRange(document.Select(x => new DocumentDetailViewModel(new DocumentDetail()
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
                    }, NavigationContext, false)));
                }
                VMService.ModuleNavigationService.OnboardCrewing.AttachmentsNavigationView(NavigationContext, _vesselId, document.Parameters.SourceId, docAttachments);
            }
        }

        /// <summary>
        /// Runs after the rows load. When exactly one credit-card currency exists, every row
        /// defaults to it; with none or several, the rows keep their own value.
        /// </summary>
        private void OnRefreshComplete()
        {
            if (ExpenseData != null && ExpenseData.Any() && CurrencyList != null && CurrencyList.Count == 1)
            {
                ExpenseData.ToList().ForEach(x => x.ExpenseInputCurrencyId = CurrencyList.FirstOrDefault().Identifier);
            }

            SetDataForExpense();
        }

        /// <summary>
        /// A DateTime.MinValue date skips the call and leaves _setupResult as it was.
        /// </summary>
        private async Task SetupDetailsAsync(CancellationToken token, DateTime date)
        {
            if (date != DateTime.MinValue)
            {
                VesselAccountSetupRequest request = new VesselAccountSetupRequest();
                request.VesselId = _vesselId;
                // The request covers the whole calendar month: a date in a 31-day month asks for
                // day 1 to day 31.
                request.FromDate = new DateTime(date.Year, date.Month, 1);
                request.ToDate = request.FromDate.AddMonths(1).AddDays(-1);
                VesselAccountSetupDetails result = null;
                AddIsBusy();
                try
                {
                    // This uses the current token without replacing it, unlike GetAccountDetails
                    // and SaveCrewDetails.
                    result = await VMService.DataService.VesselOnboardCrewService.GetVesselAccountSetupDetail(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null && result.AccountHeaderDetails != null && result.AccountHeaderDetails.Any())
                {
                    // Headers with an opening balance are dropped here, so only headers without
                    // one reach the cash filter.
                    _setupResult = result.AccountHeaderDetails.Where(x => !x.OpeningBalance.HasValue).ToList();
                }
            }
        }

        private async Task GetAccountDetails()
        {
            List<AccountStatusDetail> data = null;
            // Releasing first cancels or discards any earlier token. The new token then becomes
            // the current one for later calls.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                data = await VMService.DataService.VesselOnboardCrewService.GetOBAccountStatusDetail(new AccountStatusDetailRequest()
                {
                    VesselId
                = _vesselId,
                    AccountType = new List<OBAccountType>(){ OBAccountType.CreditCard,
                OBAccountType.Cash}
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The currency lists are replaced only when data arrives. A cancelled or empty call
            // leaves the previous lists in place.
            if (data != null && data.Any() && SelectableStartDate != null)
            {
                CurrencyList = new List<Lookup>();
                // Credit-card currencies are taken only from accounts whose period starts on the
                // first day of the selectable month.
                CurrencyList.AddRange(data.Where(z => z.AccountType == OBAccountType.CreditCard && z.FromDate.Date == SelectableStartDate.Date).Select(x => new Lookup() { Description = x.AccountCurrency, Identifier = x.AccountCurrency }));
                CashCurrencyList = new List<Lookup>();
                // When the setup has any cash header without an opening balance, each cash
                // currency that appears among those headers is left out. Otherwise every cash
                // account of the month is offered.
                if (_setupResult != null && _setupResult.Any(x => x.AccountTypeId == OBAccountType.Cash.GetKeyValue() && !x.OpeningBalance.HasValue))
                {
                    CashCurrencyList.AddRange(data.Where(z => z.AccountType == OBAccountType.Cash && z.FromDate.Date == SelectableStartDate.Date
                 && !_setupResult.Any(cur => cur.CurId == z.AccountCurrency && cur.AccountTypeId == OBAccountType.Cash.GetKeyValue())).Select(x => new Lookup() { Description = x.AccountCurrency, Identifier = x.AccountCurrency }));
                }
                else
                {
                    CashCurrencyList.AddRange(data.Where(z => z.AccountType == OBAccountType.Cash && z.FromDate.Date == SelectableStartDate.Date).Select(x => new Lookup() { Description = x.AccountCurrency, Identifier = x.AccountCurrency }));
                }
            }
        }

        /// <summary>
        /// Only IsDirty rows enable Save. A row whose only change is an added document does not
        /// enable it.
        /// </summary>
        private bool CanSave()
        {
            return ExpenseData != null && ExpenseData.Any(x => x.IsDirty);
        }

        private void Save()
        {
            if (Validate())
            {
                // Fire and forget: the discarded task is not awaited, and SaveCrewDetails reports
                // its own outcome through dialogs.
                _ = SaveCrewDetails();
            }
        }

        private async Task SaveCrewDetails()
        {
            bool refetchParameter = true;
            UpdateResponse<List<OBCrewExpensesDetailResponse>> results = new UpdateResponse<List<OBCrewExpensesDetailResponse>>();
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                // Rows with a new document are sent even when not dirty, matching the selection in
                // Validate.
                results = await VMService.DataService.VesselOnboardCrewService.SaveCrewExpensesDetail(ExpenseData.Where(x => x.IsDirty || x.IsDocumentAdded).Select(y => y.Entity).ToList(), refetchParameter, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (results != null && results.Result != null)
            {
                // Every row that still holds attachments is matched to the save result by CrewId.
                // Only the first result per crew is used, and a crew with no result gets no
                // upload.
                List<OBCrewExpensesDetailResponseViewModel> cashAdvanceAttachmentDetails = ExpenseData.ToList().Where(x => x.AttachmentList != null && x.AttachmentList.Any()).ToList();
                if (cashAdvanceAttachmentDetails != null)
                {
                    foreach (OBCrewExpensesDetailResponseViewModel item in cashAdvanceAttachmentDetails)
                    {
                        OBCrewExpensesDetailResponse selectedCrewdetail = results.Result.FirstOrDefault(y => y.CrewId == item.CrewId);
                        if (selectedCrewdetail != null)
                        {
                            AddIsBusy();
                            try
                            {
                                // Uploads go to the main account transaction and then to the
                                // interlinked one. Each call is skipped when its id is blank.
                                await SaveTransactionDocument(item, selectedCrewdetail.ObaId);
                                await SaveInterlinkTransactionDocument(item, selectedCrewdetail.InterlinkedObaId);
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
                }

                VMService.DialogService.AlertOnUI(MessageType.Success, "Transaction saved successfully.");
                // Other screens listening on these tokens reload their transaction and landing
                // data.
                Messenger.Default.Send(true, "RefreshTransactions");
                Messenger.Default.Send(true, "RefreshLandingPage");
                CloseAfterSave();
            }
            else
            {
                // Only success closes the screen; on failure the edits stay open. A cancelled save
                // has a non-null result with no Result, so it reports failure.
                VMService.DialogService.AlertOnUI(MessageType.Failure, "Transaction saved failed.");
            }
        }

        private async Task SaveTransactionDocument(OBCrewExpensesDetailResponseViewModel crewExpensesDetail, string obaId)
        {
            if (!string.IsNullOrWhiteSpace(obaId))
            {
                // Uploaded under the PettyCashExpense category with the row's current attachment
                // list.
                await crewExpensesDetail.AttachmentList.UploadAttachments(_vesselId, obaId, DocumentCategory.PettyCashExpense, null);
            }
        }

        private async Task SaveInterlinkTransactionDocument(OBCrewExpensesDetailResponseViewModel crewExpenseDetail, string interlinkedObaId)
        {
            if (!string.IsNullOrWhiteSpace(interlinkedObaId))
            {
                await crewExpenseDetail.AttachmentList.UploadAttachments(_vesselId, interlinkedObaId, DocumentCategory.PettyCashExpense, null);
            }
        }

        /// <summary>
        /// This receives the attachment screen's result. It applies to the row whose attachments
        /// were opened, or to the currently selected row when none was.
        /// </summary>
        private void DocumentUpdated(DocumentDetailCollectionViewModel document)
        {
            // With no expense data or no document the message is ignored. _attachmentRow takes
            // priority over the selected row.
            OBCrewExpensesDetailResponseViewModel target = ExpenseData != null && document != null ? _attachmentRow ?? ExpenseData.SelectedItem : null;
            if (target != null)
            {
                // A new collection is built from the received documents, keyed to the source id
                // that came back from the attachment screen.
                DocumentDetailCollectionViewModel docAttachments = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                {
                    SourceId = document.Parameters.SourceId,
                    VesselId = _vesselId,
                    DocumentSubModule = SubModule.CrewExpense,
                    Category = DocumentCategory.PettyCashExpense,
                    MaxUploadFileCount = 1,
                    EtxId = "GLAS00000102"
                });
                if (document.Any())
                {
                    docAttachments.AddRange(document.Select(x => new DocumentDetailViewModel(new DocumentDetail()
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
                    }, NavigationContext, false)));
                    // Dirty flags on the old attachments are cleared before they are dropped and
                    // the list is replaced.
                    target.AttachmentList.ToList().ForEach(x => x.ClearIsDirty());
                    target.AttachmentList.Clear();
                    target.AttachmentList = docAttachments;
                }
                else
                {
                    // An empty result clears the row's existing list in place and zeroes its
                    // count. The IsDocumentAdded notification is raised on this view model.
                    target.AttachmentList.ToList().ForEach(x => x.ClearIsDirty());
                    target.AttachmentList.Clear();
                    target.AttachmentList.AttachmentCount = 0;
                    this.RaisePropertyChanged(() => target.IsDocumentAdded);
                }
            }
        }

        public void SetDataForExpense()
        {
            if (ExpenseData != null && ExpenseData.Any())
            {
                if (ExpenseDatePicker != null)
                {
                    // SetDate runs on every row. TransactionDate is then set only for rows that
                    // are not leavers, and leavers get null.
                    ExpenseData.ToList().ForEach(x => x.SetDate(ExpenseDatePicker));
                    ExpenseData.ToList().ForEach(x => x.TransactionDate = x.IsLeaver != true ? ExpenseDatePicker : null);
                }
                // The first row is always reselected, which sets the fallback target for DocumentUpdated.
                ExpenseData.SelectedItem = ExpenseData.FirstOrDefault();
            }
        }

        /// <summary>
        /// Undoes the registrations from the constructor and RefreshAsync in the reverse direction,
        /// then releases the lists, commands and row reference before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<DocumentDetailCollectionViewModel>(this, "DocumentUpdated", DocumentUpdated);
            if (ExpenseData != null)
            {
                ExpenseData.OnPropertyChange -= RaiseCommandChanges;
                ExpenseData.OnRefreshComplete -= OnRefreshComplete;
                ExpenseData.ToList().ForEach(x => x.SelectionChanged -= RaiseCommandChanges);
                // The handlers are detached before the collection is cleaned up and dropped, so no
                // row event reaches this view model afterwards.
                ExpenseData.Cleanup();
                ExpenseData = null;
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

            _saveCommand = null;
            _navigateAttachmentsCommand = null;
            _attachmentRow = null;
            base.Cleanup();
        }
    }
}
