/*
 * Drives a dialog that posts the selected disbursement invoices, with an optional step that
 * matches them against the items of a detail list first. Refresh takes a dictionary from the
 * caller, reads the selected invoices and the caller's callbacks from it, fills the display fields
 * from the first invoice, and loads a PFPostInvoiceDisbCollectionViewModel for that company and
 * voucher. Three commands pick the path: plain post, post and create, or post and update. The post
 * and update path builds or receives a DisbPostInvRequest through PostDisbInv. Every confirmed
 * path goes through Save, which reloads company data, checks the post date against the ledger
 * window, asks about future dates, and then calls the callback that matches the flags set by the
 * command before the dialog closes.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.Resource;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureAvailableForPosting;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using MessageType = EvraTo.Framework.Common.Model.MessageType;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.SubViewModels
{
    /// <summary>
    /// Post Invoice View Model
    /// </summary>
    public class PostInvoiceDisbDialogViewModel : BaseNavigationViewModel
    {

        /// <summary>
        /// Company preview taken from the Refresh dictionary. Its cutoff dates, management start
        /// dates and company type set the posting window in Save and in
        /// CalculateAllowedPostingDate.
        /// </summary>
        private AccountingCompanyPreviewWrapperViewModel _accountsPayableViewModel;
        private string _coyID;
        private string _voucher;
        private DisbInvListDetailsReq _disbInvListDetailsReq;
        private string _chhAccAgent;
        private string _agent;
        private string _curr;
        private string _voyage;
        private decimal _amount;
        private PFPostInvoiceDisbCollectionViewModel _disbInvListDetails;
        private List<AvailableForPostingWrapper> _selectedInvoiceList;
        private SpecialisedObservableCollection<string> _warningMessages;
        private DateTime? _postDate;

        private DateTime? _cutOffDate;
        /// <summary>
        /// Fallback lower bound for the posting window when a ledger has no cutoff date. Refresh
        /// chooses it from the vessel and purchase management start dates.
        /// </summary>
        private DateTime? _managementYearStart;

        /// <summary>
        /// The save executed
        /// </summary>
        public Action<DateTime?> SaveExecuted;
        /// <summary>
        /// SaveExecuted, SavePostCreateExecuted and SelectNonProcessedInvoices are all set from the
        /// Refresh dictionary. PostInvoices calls one post callback with the post date and passes
        /// any out-of-window invoices to SelectNonProcessedInvoices.
        /// </summary>
        public Action<DateTime?> SavePostCreateExecuted;
        /// <summary>
        /// The select non processed invoices
        /// </summary>
        public Action<List<AvailableForPostingWrapper>> SelectNonProcessedInvoices;

        /// <summary>
        /// Receives _searchReq on the post and update path. CheckForFuturePostDate posts nothing
        /// unless this or SaveExecuted is set.
        /// </summary>
        public Action<DisbPostInvRequest> DisbSaveExecuted;

        /// <summary>
        /// Request built by the green-match confirmation, or handed back by a follow-up dialog
        /// through PostDisbInv. PostInvoices reads it only while IsPostUpdateCheked is true.
        /// </summary>
        private EvraTo.Contracts.Custom.Accounts.DisbPostInvRequest _searchReq;

        public string CoyID
        {
            get { return _coyID; }
            set { Set(() => CoyID, ref _coyID, value); }
        }

        public string Voucher
        {
            get { return _voucher; }
            set { Set(() => Voucher, ref _voucher, value); }
        }
        public DisbInvListDetailsReq DisbInvListDetailsReq
        {
            get { return _disbInvListDetailsReq; }
            set { Set(() => DisbInvListDetailsReq, ref _disbInvListDetailsReq, value); }
        }
        public string ChhAccAgent
        {
            get { return _chhAccAgent; }
            set { Set(() => ChhAccAgent, ref _chhAccAgent, value); }
        }

        public string Agent
        {
            get { return _agent; }
            set { Set(() => Agent, ref _agent, value); }
        }
        public string Curr
        {
            get { return _curr; }
            set { Set(() => Curr, ref _curr, value); }
        }
        public string Voyage
        {
            get { return _voyage; }
            set { Set(() => Voyage, ref _voyage, value); }
        }
        public decimal Amount
        {
            get { return _amount; }
            set { Set(() => Amount, ref _amount, value); }
        }

        private bool _isPostUpdateCheked;
        private bool _isPostCreateCheked;

        /// <summary>
        /// Plain auto-property without change notification, so a bound view does not see later
        /// assignments.
        /// </summary>
        public bool PostUpdateVisibl
        {
            get;
            set;
        }
        public PFPostInvoiceDisbCollectionViewModel DisbInvListDetails
        {
            get
            {
                return _disbInvListDetails;
            }
            set
            {
                Set(() => DisbInvListDetails, ref _disbInvListDetails, value);
            }
        }


        /// <summary>
        /// Gets or sets the selected invoice list.
        /// </summary>
        /// <value>The selected invoice list.</value>
        public List<AvailableForPostingWrapper> SelectedInvoiceList
        {
            get { return _selectedInvoiceList; }
            // Raises no property change. SetWarnings runs on every assignment, and it returns
            // early when the value is null.
            set { _selectedInvoiceList = value; SetWarnings(); }
        }

        /// <summary>
        /// Gets or sets the warning messages.
        /// </summary>
        /// <value>The warning messages.</value>
        public SpecialisedObservableCollection<string> WarningMessages
        {
            get { return _warningMessages; }
            set { Set(() => WarningMessages, ref _warningMessages, value); }
        }

        /// <summary>
        /// Gets or sets the post date.
        /// </summary>
        /// <value>The post date.</value>
        public DateTime? PostDate
        {
            get { return _postDate; }
            set
            {
                //Adding IsDirty explicility..
                AddIsDirty();
                // Set returns true only when the value actually changes, so command refresh and
                // validation run only then. AddIsDirty above runs on every assignment, even an
                // unchanged one.
                if (this.Set(ref _postDate, value, "PostDate"))
                {
                    RaiseCommandChanges();
                    this.Validate();
                }
                // Warnings are rebuilt on any non-null assignment, including an unchanged value.
                // Clearing the date removes them.
                if (value.HasValue)
                {
                    SetWarnings();
                }
                else
                {
                    WarningMessages = null;
                }
            }
        }

        /// <summary>
        /// Gets or sets the invoice number.
        /// </summary>
        /// <value>The invoice number.</value>
        public string InvoiceNumber { get; set; }

        public bool IsPostUpdateCheked
        {
            get
            {
                return _isPostUpdateCheked;
            }
            set
            {
                Set(() => IsPostUpdateCheked, ref _isPostUpdateCheked, value);
            }
        }

        public bool IsPostCreateCheked
        {
            get
            {
                return _isPostCreateCheked;
            }
            set
            {
                Set(() => IsPostCreateCheked, ref _isPostCreateCheked, value);
            }
        }

        #region commands
        private RelayCommand _postUpdateCommand;
        public RelayCommand PostUpdateCommand
        {
            get
            {
                // Each command is created on its first get. Until then its field is null, which is
                // why RaiseCommandChanges checks each field before raising.
                return _postUpdateCommand ?? (_postUpdateCommand = new RelayCommand(PostUpdateList, CanPostUpdateList));
            }
        }

        private RelayCommand _postCommand;
        public RelayCommand PostCommand
        {
            get
            {
                return _postCommand ?? (_postCommand = new RelayCommand(PostList, CanPostList));
            }
        }
        private RelayCommand _postCreateCommand;
        public RelayCommand PostCreateCommand
        {
            get
            {
                return _postCreateCommand ?? (_postCreateCommand = new RelayCommand(PostCreateList, CanPostCreateList));
            }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="PostInvoiceDisbDialogViewModel" /> class.
        /// </summary>
        public PostInvoiceDisbDialogViewModel()
            : base("Advance Selection", "Advance Selection", new ResourceIcon("AccountsPayableGeometry"))
        {
            // The designer gets a fixed date and sample warning lines to render. Validation rules
            // are added only at run time.
            if (IsInDesignMode)
            {
                PostDate = DateTime.Now.Date;
                WarningMessages = new SpecialisedObservableCollection<string>
                    {
                        "The date is earlier than the last PO Accruals posted date for this company",
                        "The date is earlier than the last Crew Travel Accruals posted date for this company",
                        "The date is earlier than the last Crew Wages Accruals posted date for this company",
                        "The date is earlier than the last Disbursements Accruals posted date for this company",
                        "There is the possibility of duplicate Ledger postings"
                    };
            }
            else
            {
                AddValidationRules();
            }
        }

        /// <summary>
        /// Refreshes the specific parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void Refresh(object parameter)
        {
            // A null parameter leaves the dialog as it was and skips the base refresh.
            if (parameter != null)
            {
                // If the parameter is not a string-keyed dictionary, this block is skipped and the
                // fields keep the values from any earlier Refresh.
                var input = parameter as Dictionary<string, object>;
                if (input != null)
                {
                    // Every key read here must be present and hold the cast type. A missing key
                    // makes the dictionary indexer throw KeyNotFoundException, and a wrong type
                    // makes the cast throw.
                    _accountsPayableViewModel = (AccountingCompanyPreviewWrapperViewModel)input["Selected Acounting Company Preview Wrapper ViewModel"];
                    _cutOffDate = _accountsPayableViewModel.PurchaseLedgerCutOffDate;
                    // Uses the vessel start date when it is set and not in the future, or when the
                    // purchase start date is unset or in the future. Otherwise it uses the
                    // purchase start date. Example: vessel date unset and purchase date last year
                    // gives the purchase date; vessel date next month and purchase date unset
                    // gives the vessel date.
                    _managementYearStart = (_accountsPayableViewModel.VesselManagementStartDate.HasValue && _accountsPayableViewModel.VesselManagementStartDate.Value.Date <= DateTime.Today) || !(_accountsPayableViewModel.VesPurchManagementStartDate.HasValue && _accountsPayableViewModel.VesPurchManagementStartDate.Value.Date <= DateTime.Today) ? _accountsPayableViewModel.VesselManagementStartDate : _accountsPayableViewModel.VesPurchManagementStartDate;
                    InvoiceNumber = (string)input["DisplayInvoiceNumber"];
                    SelectedInvoiceList = (List<AvailableForPostingWrapper>)input["SelectedItems"];
                    SaveExecuted = (Action<DateTime?>)input["PostAction"];
                    SelectNonProcessedInvoices = (Action<List<AvailableForPostingWrapper>>)input["SelectInvalidInvoices"];
                    DisbSaveExecuted = (Action<DisbPostInvRequest>)input["DisbPostAction"];
                    SavePostCreateExecuted = (Action<DateTime?>)input["PostAndCreateAction"];
                    // InvoiceNumber is an auto-property, so the view is notified here by hand.
                    RaisePropertyChanged(() => InvoiceNumber);
                    // Header fields come from the first selected invoice only. On an empty list,
                    // FirstOrDefault leaves the strings null and Amount at 0.
                    Agent = SelectedInvoiceList.Select(x => x.Entity.SupplierName).FirstOrDefault();
                    Curr = SelectedInvoiceList.Select(x => x.Entity.CurrencyId).FirstOrDefault();
                    Voyage = SelectedInvoiceList.Select(x => x.Entity.VoyageNumber).FirstOrDefault();
                    Amount = SelectedInvoiceList.Select(x => x.Entity.Amount).FirstOrDefault();
                    Voucher = SelectedInvoiceList.Select(x => x.Entity.VoucherNumber).FirstOrDefault();
                    // Sets today at midnight through the PostDate setter. That marks the dialog
                    // dirty, validates the date and rebuilds the warnings, now that
                    // SelectedInvoiceList is already set.
                    PostDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day);
                }

                // Asks the detail list for the company and voucher of the first selected invoice.
                var disbInvListDetailsReq = new DisbInvListDetailsReq
                {
                    DisbInvListDetailsSearchReq = new DisbInvListDetailsSearchReq()
                    {
                        CoyId = SelectedInvoiceList.Select(x => x.Entity.AccountingCompanyID).FirstOrDefault(),
                        Voucher = SelectedInvoiceList.Select(x => x.Entity.VoucherNumber).FirstOrDefault()
                    }
                };

                DisbInvListDetails = new PFPostInvoiceDisbCollectionViewModel(NavigationContext, disbInvListDetailsReq);
                // Read right after construction, before Search refreshes the list.
                ChhAccAgent = DisbInvListDetails.ChhAccAgent;

                // A change to any list item re-evaluates whether the three commands can run.
                DisbInvListDetails.OnItemChanged += RaiseCommandChanges;

                Search();
                // CoyID is taken from the first invoice after the list search. PostUpdateList and
                // the green-match request later read it.
                CoyID = SelectedInvoiceList.Select(x => x.Entity.AccountingCompanyID).FirstOrDefault();
                // The base refresh runs only after this dialog's own state is in place.
                base.Refresh(parameter);
            }
        }

        /// <summary>
        /// Search list.
        /// </summary>
        private void Search()
        {
            if (DisbInvListDetails != null)
            {
                // Busy is shown only for as long as the list's Refresh call takes to return.
                AddIsBusy();
                DisbInvListDetails.Refresh();
                RemoveIsBusy();
                // When the list finishes refreshing, the command states are re-evaluated so the
                // buttons follow the loaded items.
                DisbInvListDetails.OnRefreshComplete += OnRefreshComplete;
            }
        }
        private void OnRefreshComplete()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Notifies only commands that already exist. One that has not been fetched yet reads
            // its state when it is created.
            if (_postUpdateCommand != null)
            {
                _postUpdateCommand.RaiseCanExecuteChanged();
            }
            if (_postCommand != null)
            {
                _postCommand.RaiseCanExecuteChanged();
            }
            if (_postCreateCommand != null)
            {
                _postCreateCommand.RaiseCanExecuteChanged();
            }
        }

        public bool CanPostUpdateList()
        {
            // Post and update needs a loaded list, at least one selected item and a post date.
            // Otherwise it returns false.
            if (DisbInvListDetails != null && DisbInvListDetails.Any() && DisbInvListDetails.SelectedItems != null && DisbInvListDetails.SelectedItems.Any()
                && PostDate != null)
            {
                // With one selected item, an Amber or Green match enables the command. Red or any
                // other colour does not.
                if (DisbInvListDetails.SelectedItemCount == 1)
                {
                    if (DisbInvListDetails.SelectedItems.Any(x => x.ComparatorWarningTypeColor == KPI.Amber) ||
                        DisbInvListDetails.SelectedItems.Any(x => x.ComparatorWarningTypeColor == KPI.Green))
                    {
                        return true;
                    }
                }
                else if (DisbInvListDetails.SelectedItemCount > 1)
                {
                    if (DisbInvListDetails.SelectedItems.Any(x => x.ComparatorWarningTypeColor == KPI.Green))
                    {
                        // Distinct compares the anonymous objects on all three values. Example:
                        // two Green items with the same voyage, company name and currency give one
                        // group and enable the command; differing voyages give two groups.
                        var distinctGroup = DisbInvListDetails.SelectedItems.Select(x => new { x.Entity.GltVoyage, x.Entity.CmpName, x.Entity.CurrId }).Distinct();
                        // distinctGroup is a lazy query, so Any and Count each run the projection
                        // again.
                        if (distinctGroup.Any() && distinctGroup != null && distinctGroup.Count() == 1)
                        {
                            return true;
                        }
                        else if(DisbInvListDetails.SelectedItems.Any(x => x.ComparatorWarningTypeColor == KPI.Green) && DisbInvListDetails.SelectedItems.Any(x => x.ComparatorWarningTypeColor == KPI.Amber))
                        {
                            // This alert is raised from inside the CanExecute check. It appears
                            // each time the command state is re-queried while a mixed Green and
                            // Amber selection spans more than one group, and the check then
                            // returns false.
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Voyage code of selected advances and disbursement invoice do not match.");
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // Without any Green item, a selection of several items never enables the
                        // command. Mixing Amber with Red returns false with no alert.
                        if (DisbInvListDetails.SelectedItems.Any(x => x.ComparatorWarningTypeColor == KPI.Amber) && DisbInvListDetails.SelectedItems.Any(x => x.ComparatorWarningTypeColor == KPI.Red))
                        {
                            return false;
                        }
                        // An Amber item is itself not Green, so this test holds whenever any Amber
                        // item is selected here, which shows the voyage alert.
                        if (DisbInvListDetails.SelectedItems.Any(x => x.ComparatorWarningTypeColor == KPI.Amber) &&
                            DisbInvListDetails.SelectedItems.Any(x => x.ComparatorWarningTypeColor != KPI.Green))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Voyage code of selected advances and disbursement invoice do not match.");
                        }
                    }
                }
            }
            return false;
        }

        public void PostUpdateList()
        {
            // The flag is set before confirmation, so cancelling leaves it set until a plain post
            // or a post and create is confirmed.
            IsPostUpdateCheked = true;
            // Arguments for the Amber follow-up dialogs. They include PostDisbInv, which the
            // dialog can call to post the request it builds.
            var parameter = new Dictionary<string, object>();
            parameter.Add("CoyId", CoyID);
            parameter.Add("VoucherNo", Voucher);
            parameter.Add("Posting Date", PostDate);
            // Passes the single SelectedItem, while the Green path below reads the whole
            // SelectedItems collection.
            parameter.Add("SelectedItems", DisbInvListDetails.SelectedItem);
            parameter.Add("Voyage", SelectedInvoiceList.Select(x => x.Entity.VoyageNumber).FirstOrDefault());
            parameter.Add("PostDisbInv", new Action<DisbPostInvRequest>(PostDisbInv));
            parameter.Add("CmpId", SelectedInvoiceList.Select(x => x.Entity.SupplierId).FirstOrDefault());

            // The path is chosen by the colour of SelectedItem. A Green match posts straight after
            // a Yes confirmation.
            if (DisbInvListDetails.SelectedItem.ComparatorWarningTypeColor == KPI.Green)
            {
                VMService.DialogService.Confirm(new DialogParameters
                {
                    Content = string.Format(Messages.PostAndUpdateInvoice),
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = async response =>
                    {
                        if (response.HasValue && response.Value)
                        {
                            var request = new DisbPostInvRequest();
                            request.AccountingCompanyId = CoyID;
                            request.voucherId = Voucher;
                            request.postingDate = PostDate.Value;
                            // The request carries the GltId of every selected item. The company
                            // and voyage come from the first selected item. Answering No builds
                            // nothing, and the flag set above stays set.
                            request.gltID = DisbInvListDetails.SelectedItems.Select(x => x.Entity.GltId).ToList();
                            request.disbPostEnum = DataServices.Shared.Enumerations.Accounts.DisbPostInvVoyageEnums.ReplaceVoyageDisbBudget;
                            request.cmpID = DisbInvListDetails.SelectedItems.Select(x => x.Entity.CmpId).FirstOrDefault();
                            request.voyageCode = DisbInvListDetails.SelectedItems.Select(x => x.Entity.GltVoyage).FirstOrDefault();
                            PostDisbInv(request);
                        }
                    }
                });
            }
            else if (DisbInvListDetails.SelectedItem.ComparatorWarningTypeColor == KPI.Amber)
            {
                // The warning text must match exactly, including the trailing space. An Amber item
                // with neither warning, or a Red item, opens no dialog.
                if (DisbInvListDetails.SelectedItem.WarningList.Contains("Advance has different Voyage code from invoice - match rejected. "))
                {
                    VMService.ModuleNavigationService.AccountsPayable.PostAndUpdateDisbDialog(NavigationContext, parameter);
                }
                else if (DisbInvListDetails.SelectedItem.WarningList.Contains("Advance has different Agent from invoice - match rejected. "))
                {
                    VMService.ModuleNavigationService.AccountsPayable.PostAndUpdateAgentDisbDialog(NavigationContext, parameter);
                }
            }
        }

        public void PostDisbInv(DisbPostInvRequest request)
        {
            // The request must be stored before Save, because PostInvoices reads it once the date
            // checks pass.
            _searchReq = request;
            Save();
        }

        public bool CanPostList()
        {
            // Plain post needs only a post date. It ignores the detail list and its selection.
            if (PostDate != null)
            { return true; }
            return false;
        }

        public void PostList()
        {
            VMService.DialogService.Confirm(new DialogParameters
            {
                Content = string.Format(Messages.PostInvoice),
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async response =>
                {
                    if (response.HasValue && response.Value)
                    {
                        // Clearing this flag makes PostInvoices use the plain path, unless
                        // IsPostCreateCheked is still set from an earlier post and create.
                        IsPostUpdateCheked = false;
                        Save();
                    }
                }
            });
        }

        public bool CanPostCreateList()
        {
            if (PostDate != null)
            { return true; }
            return false;
        }

        public void PostCreateList()
        {
            IsPostCreateCheked = true;
            VMService.DialogService.Confirm(new DialogParameters
            {
                Content = string.Format(Messages.PostAndCreateNewAdvance),
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async response =>
                {
                    if (response.HasValue && response.Value)
                    {
                        // Clears the post and update flag so that PostInvoices reaches the post
                        // and create branch, which checks this flag second.
                        IsPostUpdateCheked = false;
                        Save();
                    }
                }
            });
        }

        /// <summary>
        /// Adds the validation rules.
        /// </summary>
        private void AddValidationRules()
        {
            /* PostDate Validation Start */
            AddPropertyValidation(() => PostDate, () =>
            {
                // Only presence is checked here. The range check against the ledger window happens
                // in Save.
                if (!PostDate.HasValue)
                {
                    return Messages.PostDateMissingValidationMessage;
                }

                return null;
            });
            /* PostDate Validation End */
        }

        /// <summary>
        /// Sets the warnings.
        /// </summary>
        public void SetWarnings()
        {
            // The null guard lets PostDate be assigned before any invoices arrive without touching
            // WarningMessages.
            if (SelectedInvoiceList == null)
            {
                return;
            }

            // A fresh collection is assigned on each call. Ledger warning text is added only when
            // that new collection has entries at the count check; otherwise WarningMessages ends
            // up null.
            WarningMessages = new SpecialisedObservableCollection<string>();

            if (WarningMessages.Count > 0)
            {
                WarningMessages.Add(string.Format(Messages.DuplicateLedgerPostingWarning));
            }
            else
            {
                WarningMessages = null;
            }
        }

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns><c>true</c> if this instance can save; otherwise, <c>false</c>.</returns>
        private bool CanSave()
        {
            // True only when the dialog is dirty and a post date is set. The PostDate setter calls
            // AddIsDirty on every assignment.
            return IsDirty && PostDate.HasValue;
        }

        /// <summary>
        /// Save as an asynchronous operation.
        /// </summary>
        private async void Save()
        {
            // Without a company preview, Save only toggles busy and posts nothing.
            AddIsBusy();

            if (_accountsPayableViewModel != null)
            {
                // Awaits the company's additional info before the agents ledger cutoff is read
                // from AccountingCompanyDetail.
                await _accountsPayableViewModel.GetAccountCompanyAdditionalInfo();

                // Validate re-runs the PostDate rule, and the HasValue test guards the .Value
                // reads that follow.
                if (Validate() && PostDate.HasValue)
                {
                    var invalidInvoiceList = new List<AvailableForPostingWrapper>();
                    // Latest allowed date per ledger. Example: with a purchase cutoff of 31 March
                    // and a threshold of 30 days, the window runs from 1 April to 30 April.
                    var poAllowedDate = CalculateAllowedPostingDate(_accountsPayableViewModel.PurchaseLedgerCutOffDate, _managementYearStart);
                    var agentAdvAllowedDate = CalculateAllowedPostingDate(_accountsPayableViewModel.AccountingCompanyDetail.AgentsLedgerCutoffDate, _managementYearStart);
                    // Earliest allowed date: the day after the cutoff. With no cutoff, it is the
                    // management start date, or today when that is also missing.
                    var leastPOSelectableDate = _accountsPayableViewModel.PurchaseLedgerCutOffDate == null ? _managementYearStart != null ? _managementYearStart.Value.Date : DateTime.Now.Date : _accountsPayableViewModel.PurchaseLedgerCutOffDate.Value.Date.AddDays(1);
                    var leastAgentADVSelectableDate = _accountsPayableViewModel.AccountingCompanyDetail.AgentsLedgerCutoffDate == null ? _managementYearStart != null ? _managementYearStart.Value.Date : DateTime.Now.Date : _accountsPayableViewModel.AccountingCompanyDetail.AgentsLedgerCutoffDate.Value.Date.AddDays(1);
                    int poInvalidCount = 0, agentADVInvalidCount = 0;
                    // The test uses only PostDate and never the invoice itself, so either every
                    // selected invoice is counted invalid or none is.
                    SelectedInvoiceList.ForEach(x =>
                    {
                        if (PostDate.Value.Date < leastPOSelectableDate || PostDate.Value.Date > poAllowedDate.Date)
                        {
                            poInvalidCount++;
                            invalidInvoiceList.Add(x);
                        }
                    });

                    // agentADVInvalidCount is still 0 here, so PostInvoices raises no
                    // agents-ledger alert from this call.
                    CheckForFuturePostDate(poInvalidCount, agentADVInvalidCount, invalidInvoiceList, poAllowedDate, agentAdvAllowedDate, leastPOSelectableDate, leastAgentADVSelectableDate);
                }
            }
            RemoveIsBusy();
        }

        private void CheckForFuturePostDate(int poInvalidCount, int agentADVInvalidCount, List<AvailableForPostingWrapper> invalidInvoiceList, DateTime poAllowedDate, DateTime agentAdvAllowedDate, DateTime leastPOSelectableDate, DateTime leastAgentADVSelectableDate)
        {
            // With neither a plain nor a disbursement callback set, nothing is posted and the
            // dialog stays open.
            if (SaveExecuted != null || DisbSaveExecuted != null)
            {
                // Any date after today needs an extra Yes. Answering No stops the post and keeps
                // the dialog open.
                if (PostDate.Value.Date > new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day))
                {
                    VMService.DialogService.Confirm(new DialogParameters()
                    {
                         CancelButtonContent = "No",
                         OkButtonContent = "Yes",
                         Content = "Future Post Date selected. Do you want to continue ?",
                         Closed = (response) => {
                             // PostInvoices runs only on Yes.
                             if (response.HasValue && response.Value)
                             {
                                 PostInvoices(poInvalidCount, agentADVInvalidCount, invalidInvoiceList, poAllowedDate, agentAdvAllowedDate, leastPOSelectableDate, leastAgentADVSelectableDate);
                             }
                         }
                    });
                }
                else
                {
                    PostInvoices(poInvalidCount, agentADVInvalidCount, invalidInvoiceList, poAllowedDate, agentAdvAllowedDate, leastPOSelectableDate, leastAgentADVSelectableDate);
                }
            }
        }

        private void PostInvoices(int poInvalidCount, int agentADVInvalidCount, List<AvailableForPostingWrapper> invalidInvoiceList, DateTime poAllowedDate, DateTime agentAdvAllowedDate, DateTime leastPOSelectableDate, DateTime leastAgentADVSelectableDate)
        {
            // The alert shows the allowed window, from the earliest to the latest date, in the
            // application date format, together with the count of invoices outside it.
            if (poInvalidCount != 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format(Messages.PostActionAllowanceLimitMessage, leastPOSelectableDate.ToString(Constants.ApplicationDateFormat), poAllowedDate.ToString(Constants.ApplicationDateFormat), poInvalidCount, "Invoice(s)", "Purchase Ledger CutOff"));
            }
            if (agentADVInvalidCount != 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format(Messages.PostActionAllowanceLimitMessage, leastAgentADVSelectableDate.ToString(Constants.ApplicationDateFormat), agentAdvAllowedDate.ToString(Constants.ApplicationDateFormat), agentADVInvalidCount, "Invoice(s)", "Agents Ledger CutOff"));
            }
            // The caller is told which invoices fell outside the window. The alerts and this call
            // do not stop the post; the chosen callback below still runs.
            if (invalidInvoiceList != null && invalidInvoiceList.Any())
            {
                SelectNonProcessedInvoices(invalidInvoiceList);
            }

            // The path is chosen by flags set when the command runs: post and update, then post
            // and create, then plain post. A confirmed plain post or post and create clears the post
            // and update flag; otherwise a chosen path is used on every later save from this instance.
            if (IsPostUpdateCheked)
            {
                if (_searchReq != null)
                {
                    if (DisbSaveExecuted != null)
                    {
                        DisbSaveExecuted(_searchReq);
                    }
                }
            }
            else if (IsPostCreateCheked)
            {
                SavePostCreateExecuted(PostDate.Value);
            }
            else
            {
                SaveExecuted(PostDate.Value);
            }
            // The dialog closes after a callback has been called, on whichever of the three
            // branches ran.
            CloseAfterSave();
        }

        /// <summary>
        /// Calculates the last allowed posting date for the given company.
        /// </summary>
        /// <param name="cutoffDate">The cutoff date.</param>
        /// <param name="managementStartDate">The management start date.</param>
        /// <param name="finYearStartDate">The fin year start date.</param>
        /// <returns></returns>
        private DateTime CalculateAllowedPostingDate(DateTime? cutoffDate, DateTime? managementStartDate, DateTime? finYearStartDate = null)
        {
            // The threshold in days comes from the global settings: the entity value for entity
            // companies, otherwise the vessel value. It is 0 without a company preview.
            var threshold = _accountsPayableViewModel != null ? _accountsPayableViewModel.AccountingCompanyType == DataServices.Shared.Enumerations.Accounts.AccountingCompanyType.Entity.GetKeyValue() ? VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays : VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays : 0;
            // With a cutoff, the latest date is cutoff plus threshold. Without one, it is
            // management start plus threshold minus one, so the start day counts as day one.
            // Example: start 1 January with threshold 10 gives 10 January. With neither date, it
            // is today.
            var allowedDate = cutoffDate == null ? managementStartDate == null ? DateTime.Now.Date : managementStartDate.Value.AddDays(threshold - 1) : cutoffDate.Value.AddDays(threshold);
            // The value in minus18Months is today plus 18 months, and it serves as an upper cap.
            var minus18Months = DateTime.Now.Date.AddMonths(18);
            // The earlier of the cap and the computed date wins. A cutoff far in the future still
            // gives at most today plus 18 months.
            DateTime lastAllowedDate = minus18Months.Date < allowedDate.Date ? minus18Months : allowedDate;
            return lastAllowedDate;
        }

        public override void Cleanup()
        {
            // Releases the warning collection and empties the detail list before the base cleanup.
            if (_warningMessages != null)
            {
                _warningMessages.Cleanup();
            }

            if (_disbInvListDetails != null)
            {
                _disbInvListDetails.Clear();
            }
            // Dropping the commands means a later get creates new RelayCommand instances.
            _postCommand = null;
            _postCreateCommand = null;
            _postUpdateCommand = null;
            base.Cleanup();
        }
    }
}
