using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using Enumerations = EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.DispatchDirect
{
    /// <summary>
    /// Communication wizard for the  dispatch direct
    /// </summary>

    public class DispatchDirectCommunicationViewModel : WizardStepViewModel
    {
        #region Fields

        private TechnicalDocumentCollectionViewModel _documentsList;
        private ObservableCollection<String> _cCRecepientsList;
        private bool _isValidEmail = true;
        private RelayCommand _onEmailAddressChangedCommand;
        private ProgressIndicator _progress;
        private String _orderNotes;
        private int? _creditDays;
        private bool _includeOrderNotes;
        private Boolean _includeSupplierOrderNotes;
        private string _enterEmailAddress;
        private Boolean _isIncludeAgentInEmail;
        private SupplierOrderInfoDetail _supplierOrder;
        private Boolean _isIncludePrice = false;
        private Boolean _isServiceTypeOrder;
        private Boolean _isPrint;
        private Boolean _isEmailCommunicationSelected;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DispatchDirectCommunicationViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="raiseCommandChangesAction">The raise command changes action.</param>
        /// <param name="dispatchDirectRequest">The dispatch direct request.</param>
        public DispatchDirectCommunicationViewModel(INavigationContext context,
            Action raiseCommandChangesAction, DispatchDirectRequestWrapper dispatchDirectRequest)
            : base(context, "Issue Dispatch Direct", raiseCommandChangesAction, dispatchDirectRequest)
        {
            // The handler is attached before any address is added, so every change to the list
            // refreshes the wizard commands.
            this.CCRecipientsList = new ObservableCollection<String>();
            this.CCRecipientsList.CollectionChanged += CCRecipientsList_CollectionChanged;
            // Include-notes starts off and is turned on only once loaded notes turn out to be
            // non-empty.
            this.IncludeOrderNotes = false;

            if (this.SharedData != null)
            {
                // Only a Service order type counts as a service order. Without order details it is
                // treated as not a service order, which forces prices on when the request is
                // built.
                if (this.SharedData.OrderDetails != null && this.SharedData.OrderDetails.OrderType == PurchaseOrderType.Service)
                {
                    IsServiceTypeOrder = true;
                }
                else
                {
                    IsServiceTypeOrder = false;
                }
            }

            // The load is started without awaiting, so the constructor returns before notes,
            // supplier details and documents arrive.
            var task = GetDetails();
            //Add validation rules
            AddValidationRules();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DispatchDirectCommunicationViewModel" /> class.
        /// </summary>
        public DispatchDirectCommunicationViewModel()
        {
            this.CCRecipientsList = new ObservableCollection<String>();
            this.CCRecipientsList.CollectionChanged += CCRecipientsList_CollectionChanged;

            // Check whether we're running in design mode
            if (IsInDesignMode)
            {
                // Sample values for the designer only; at runtime this constructor sets up just
                // the CC list.
                this.IncludeOrderNotes = true;
                this.IsEmailCommunicationSelected = true;
                this.IsPrint = false;
                EnterEmailAddress = "user@gmail.com";
                this.CCRecipientsList.Add(EnterEmailAddress);
                this.OrderNotes = "Test order notes";
                this.IsServiceTypeOrder = true;
                this.IsIncludePrice = true;
                this.DocumentsList = new TechnicalDocumentCollectionViewModel(this.NavigationContext);
                this.DocumentsList.Add(new SupportingDocumentViewModel(this.NavigationContext, new TechnicalDocument { Title = "Order quote details" }));
                this.DocumentsList.Add(new SupportingDocumentViewModel(this.NavigationContext, new TechnicalDocument { Title = "Agent details" }));
                this.DocumentsList.Add(new SupportingDocumentViewModel(this.NavigationContext, new TechnicalDocument { Title = "Order sataus details" }));
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the documents list.
        /// </summary>
        /// <value>The documents list.</value>
        public TechnicalDocumentCollectionViewModel DocumentsList
        {
            get
            {
                return this._documentsList;
            }
            set
            {
                this.Set(() => this.DocumentsList, ref this._documentsList, value);
            }
        }

        /// <summary>
        /// Gets or sets the progress.
        /// </summary>
        /// <value>The progress.</value>
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        /// <summary>
        /// Gets or sets the order notes.
        /// </summary>
        /// <value>The order notes.</value>
        public String OrderNotes
        {
            get { return _orderNotes; }
            set { Set(() => OrderNotes, ref _orderNotes, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [include order notes].
        /// </summary>
        /// <value><c>true</c> if [include order notes]; otherwise, <c>false</c>.</value>
        public Boolean IncludeOrderNotes
        {
            get { return _includeOrderNotes; }
            set { Set(() => IncludeOrderNotes, ref _includeOrderNotes, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [include supplier order notes].
        /// </summary>
        /// <value><c>true</c> if [include supplier order notes]; otherwise, <c>false</c>.</value>
        public Boolean IncludeSupplierOrderNotes
        {
            get { return _includeSupplierOrderNotes; }
            set { Set(() => IncludeSupplierOrderNotes, ref _includeSupplierOrderNotes, value); }
        }

        /// <summary>
        /// Gets or sets the CC recipients list.
        /// </summary>
        /// <value>The CC recipients list.</value>
        public ObservableCollection<String> CCRecipientsList
        {
            get { return _cCRecepientsList; }
            set { Set(() => CCRecipientsList, ref _cCRecepientsList, value); }
        }

        /// <summary>
        /// Gets or sets the enter email address.
        /// </summary>
        /// <value>The enter email address.</value>
        public string EnterEmailAddress
        {
            get { return _enterEmailAddress; }
            set
            {
                if (Set(() => EnterEmailAddress, ref _enterEmailAddress, value))
                {
                    // A blank box counts as valid, so an empty field never blocks moving on. Only
                    // non-blank text is checked against the email pattern, after trimming.
                    this._isValidEmail = !String.IsNullOrWhiteSpace(this.EnterEmailAddress) ? Regex.IsMatch(this.EnterEmailAddress.Trim(), Enumerations.EnumsHelper.GetKeyValue(Enumerations.Common.RegexType.Email)) : true;

                    // Validation and command refresh run only when the value actually changed,
                    // since Set returns false for an equal value.
                    this.Validate();
                    this.RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [include agent in email].
        /// </summary>
        /// <value><c>true</c> if [include agent in email]; otherwise, <c>false</c>.</value>
        public Boolean IsIncludeAgentInEmail
        {
            get { return _isIncludeAgentInEmail; }
            set { Set(() => IsIncludeAgentInEmail, ref _isIncludeAgentInEmail, value); }
        }

        /// <summary>
        /// Gets or sets the supplier order.
        /// </summary>
        /// <value>The supplier order.</value>
        public SupplierOrderInfoDetail SupplierOrder
        {
            get { return _supplierOrder; }
            set { Set(() => SupplierOrder, ref _supplierOrder, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [include price].
        /// </summary>
        /// <value><c>true</c> if [include price]; otherwise, <c>false</c>.</value>
        public Boolean IsIncludePrice
        {
            get { return _isIncludePrice; }
            set { Set(() => IsIncludePrice, ref _isIncludePrice, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [is service type order].
        /// </summary>
        /// <value><c>true</c> if [is service type order]; otherwise, <c>false</c>.</value>
        public Boolean IsServiceTypeOrder
        {
            get { return _isServiceTypeOrder; }
            set { Set(() => IsServiceTypeOrder, ref _isServiceTypeOrder, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is print.
        /// </summary>
        /// <value><c>true</c> if this instance is print; otherwise, <c>false</c>.</value>
        public Boolean IsPrint
        {
            get { return _isPrint; }
            set
            {
                if (Set(() => IsPrint, ref _isPrint, value))
                {
                    this.RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is email communication selected.
        /// </summary>
        /// <value><c>true</c> if this instance is email communication selected; otherwise, <c>false</c>.</value>
        public Boolean IsEmailCommunicationSelected
        {
            get { return _isEmailCommunicationSelected; }
            set
            {
                if (Set(() => IsEmailCommunicationSelected, ref _isEmailCommunicationSelected, value))
                {
                    if (this.IsEmailCommunicationSelected)
                    {
                        // Validity is recomputed only when email is switched on. Switching it off
                        // leaves the last result in place, and CanGoNext ignores it in print mode.
                        this._isValidEmail = !String.IsNullOrWhiteSpace(this.EnterEmailAddress) ? Regex.IsMatch(this.EnterEmailAddress.Trim(), Enumerations.EnumsHelper.GetKeyValue(Enumerations.Common.RegexType.Email)) : true;
                    }
                    this.RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets the credit days.
        /// </summary>
        /// <value>The credit days.</value>
        public int? CreditDays
        {
            get { return _creditDays; }
            set { Set(() => CreditDays, ref _creditDays, value); }
        }

        /// <summary>
        /// Gets the on email address changed command.
        /// </summary>
        /// <value>The on email address changed command.</value>
        public RelayCommand OnEmailAddressChangedCommand
        {
            get
            {
                // The command is created on first use and reused afterwards. Cleanup drops it, so
                // a later get creates a fresh one.
                return (this._onEmailAddressChangedCommand) ?? (this._onEmailAddressChangedCommand = new RelayCommand(OnEmailAddressChanged));
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates the progess.
        /// </summary>
        private void CreateProgess()
        {
            // At most one indicator exists at a time, and its completion handler is attached only
            // once.
            if (this.Progress == null)
            {
                this.Progress = new ProgressIndicator();
                this.Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// Handles the progress complete event of the progress indicator.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            this.CleanupProgess();
        }

        /// <summary>
        /// CCs the recipients list_ collection changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="NotifyCollectionChangedEventArgs" /> instance containing the event data.</param>
        private void CCRecipientsList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // CanGoNext depends on whether the CC list has any entries, so each add or remove must
            // re-evaluate the wizard commands.
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Validates the email.
        /// </summary>
        private void OnEmailAddressChanged()
        {
            // Validate runs first so an invalid entry shows its error even though it is not added.
            this.Validate();
            if (!String.IsNullOrWhiteSpace(this.EnterEmailAddress) && Regex.IsMatch(this.EnterEmailAddress.Trim(), Enumerations.EnumsHelper.GetKeyValue(Enumerations.Common.RegexType.Email)))
            {
                // The trimmed address is added without a duplicate check, so the same address can
                // appear more than once.
                this.CCRecipientsList.Add(this.EnterEmailAddress.Trim());
                // Clearing the box goes through the setter, which resets the validity flag to true
                // because the text is now blank.
                this.EnterEmailAddress = null;
            }
        }

        /// <summary>
        /// Adds the validation rules.
        /// </summary>
        private void AddValidationRules()
        {
            this.ValidationRules.Add("EnterEmailAddress", () =>
            {
                // The rule only applies while email is selected, and blank text is not an error.
                if (this.IsEmailCommunicationSelected == true && !String.IsNullOrWhiteSpace(this.EnterEmailAddress)
                    && !Regex.IsMatch(this.EnterEmailAddress.Trim(), Enumerations.EnumsHelper.GetKeyValue(Enumerations.Common.RegexType.Email)))
                {
                    return "Entered email address is invalid.";
                }
                return null;
            });
        }

        /// <summary>
        /// Gets the details.
        /// </summary>
        private async Task GetDetails()
        {
            if (this.SharedData != null && this.SharedData != null && this.SharedData.OrderDetails != null)
            {
                this.AddIsBusy();

                // Any earlier load still in flight is cancelled before a new token is created, so
                // an older response does not overwrite newer data.
                this.ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = this.CreateCurrentCancelationToken();

                try
                {
                    // Notes and supplier details load in parallel, and both must finish before
                    // busy is cleared. A cancelled load is swallowed so that busy is still
                    // removed.
                    await Task.WhenAll(GetOrderNotesAsync(this.SharedData.OrderDetails, cancelToken), GetAuthoriseSupplierOrder(this.SharedData.OrderDetails, cancelToken));
                }
                catch (OperationCanceledException)
                {

                }
                catch (Exception)
                {
                    // A failed load leaves notes or supplier details unset; busy is still removed.
                }

                this.RemoveIsBusy();

                // The documents list is created lazily here, unless it was set earlier, as the
                // design-time constructor does.
                if (this.DocumentsList == null)
                {
                    this.DocumentsList = new TechnicalDocumentCollectionViewModel(this.NavigationContext);
                }

                if (this.SharedData.OrderDetails != null)
                {
                    // The document list is pointed at this order's company and number before
                    // refreshing, so it loads that order's documents.
                    this.DocumentsList.SetDataForRefresh(this.SharedData.OrderDetails.AccountingCompanyId, this.SharedData.OrderDetails.OrderNumber);
                    this.DocumentsList.Refresh();
                }
            }
        }

        /// <summary>
        /// Gets the order notes.
        /// </summary>
        /// <param name="orderPreview">The order preview.</param>
        /// <param name="cancelToken">The cancel token.</param>
        /// <returns>response order</returns>
        private async Task GetOrderNotesAsync(OrderPreview orderPreview, CancellationToken cancelToken)
        {
            IPurchasingServiceCoreAPI dataService = this.VMService.DataService.PurchasingDataserviceAPI;
            this.OrderNotes = await dataService.GetPurchaseOrderNotes(new GetPurchaseOrderNotesRequest() { AccountingCompanyId = orderPreview.AccountingCompanyId, OrderNumber = orderPreview.OrderNumber }, cancelToken);

            // Include-notes defaults to on only when notes exist. This overwrites whatever the
            // user had ticked if the load finishes later.
            this.IncludeOrderNotes = !String.IsNullOrWhiteSpace(this.OrderNotes);
        }

        /// <summary>
        /// Gets the authorise supplier order.
        /// </summary>
        /// <param name="orderPreview">The order preview.</param>
        /// <param name="cancelToken">The cancel token.</param>
        /// <returns>response order</returns>
        private async Task GetAuthoriseSupplierOrder(OrderPreview orderPreview, CancellationToken cancelToken)
        {
            SupplierOrderInfoDetail request = new SupplierOrderInfoDetail { CoyId = orderPreview.AccountingCompanyId, OrdOrderNo = orderPreview.OrderNumber };
            this.SupplierOrder = await this.VMService.DataService.PurchasingDataserviceAPI.GetAuthorisedSupplierByOrder(request, cancelToken);

            // Credit days come from the first payment entry only. They become null when the
            // company has no payment entries, and stay unchanged when no supplier order is
            // returned.
            if (this.SupplierOrder != null)
                this.CreditDays = this.SupplierOrder?.Company?.CompanyPayments?.Any() != true ? new int?() : this.SupplierOrder?.Company?.CompanyPayments.FirstOrDefault().CopCreditDays;
        }

        /// <summary>
        /// Determines whether CanGoNext
        /// </summary>
        /// <returns>Returns true if CanGoNext else false</returns>
        public override Boolean CanGoNext()
        {
            // && binds tighter than ||, so this reads IsPrint || (email && recipient && valid).
            // Print mode always allows moving on, whatever the email box holds. Email mode needs a
            // carrier email or at least one CC address, and a valid or blank email box.
            return this.IsPrint
                || this.IsEmailCommunicationSelected
                    && (this.SharedData.FreightCarrier != null && this.SharedData.FreightCarrier.Entity != null && !String.IsNullOrWhiteSpace(this.SharedData.FreightCarrier.Entity.CmpEmail) || (this.CCRecipientsList != null && this.CCRecipientsList.Any()))
                && this._isValidEmail;
        }

        /// <summary>
        /// Go to next step
        /// </summary>
        public override void GoNext()
        {
            if (this.CanGoNext())
            {
                // Only service orders let the user choose whether prices are shown. Every other
                // order type always sends prices, whatever IsIncludePrice holds.
                Boolean isIncludePrice = IsServiceTypeOrder == true ? IsIncludePrice : true;

                this.SharedData.IsEmailCommunicate = IsEmailCommunicationSelected;

                var request = new IssueOrderEmailRequest();
                request.AccountingCompanyId = this.SharedData.OrderDetails.AccountingCompanyId;
                request.OrderNumber = this.SharedData.OrderDetails.OrderNumber;
                request.IncludeOrderNotes = this.IncludeOrderNotes;
                request.IncludeSupplierOrderNotes = this.IncludeSupplierOrderNotes;
                request.CommunicationType = CommunicationEmailSource.DispatchDirectMessage;
                request.IsIncludePrice = isIncludePrice;
                request.DeliverToCompanyType = base.SharedData.Entity.DeliverToCompanyType;

                if (this.SharedData.IsEmailCommunicate)
                {
                    // The attachment list is created empty for every email request, so it is never
                    // null when email is chosen, even with nothing selected.
                    request.AttachmentDocumentIds = new List<string>();
                    // Only documents flagged as stored in the cloud become attachments; the rest
                    // of the selection is ignored. An item with no entity contributes an empty
                    // identifier rather than being dropped.
                    if (this.DocumentsList != null && this.DocumentsList.SelectedItems != null && this.DocumentsList.SelectedItems.Any(x => x.IsDocumentInCloud == true))
                        request.AttachmentDocumentIds.AddRange(
                            this.DocumentsList.SelectedItems
                            .Where(x => x.IsDocumentInCloud == true)
                            .Select(document => document == null || document.Entity == null ? "" : document.Entity.DocumentIdentifier));

                    request.IsIncludeAgentInEmail = this.IsIncludeAgentInEmail;
                    // CcRecipients is only assigned when at least one address was added. With an
                    // empty list the request keeps whatever default it was built with.
                    if (this.CCRecipientsList != null && this.CCRecipientsList.Any())
                    {
                        request.CcRecipients = new List<string>();
                        // The list is copied, so later edits to CCRecipientsList do not change a
                        // request already stored in shared data.
                        request.CcRecipients = this.CCRecipientsList.ToList<string>();
                    }
                }
                else if (this.IsPrint)
                {
                    request.IsFileDownload = true;
                }

                // The request is only stored when CanGoNext passes. Otherwise any earlier request
                // in shared data stays as it was.
                this.SharedData.DipatchDirectEmailRequest = request;
            }
        }

        /// <summary>
        /// Determines whether CanGoBack
        /// </summary>
        /// <returns>Returns true if CanGoBack else false</returns>
        public override Boolean CanGoBack()
        {
            return true;
        }

        /// <summary>
        /// Go to previous steps
        /// </summary>
        public override void GoBack()
        {
        }

        /// <summary>
        /// Raised when the step is selected.
        /// Object of the element that called IWizardViewModel.SelecteStepActionCommand command.
        /// </summary>
        protected override void OnSelected()
        {
            // set visibility of controls on selected
            this.IsEmailCommunicationSelected = !String.IsNullOrWhiteSpace(this.SharedData.FreightCarrier?.Entity?.CmpEmail);
            // Email and print start out mutually exclusive each time the step is shown. Email is
            // chosen when the carrier has an email address, and print otherwise.
            this.IsPrint = !this.IsEmailCommunicationSelected;

            // The commands are refreshed again after both flags are set, so CanGoNext sees the
            // final pair.
            this.RaiseCommandChanges();
            
            base.OnSelected();
        }

        /// <summary>
        /// Cleanups the progess.
        /// </summary>
        private void CleanupProgess()
        {
            // The cleanup runs through the UI dispatcher, so the Progress property change is
            // raised there whichever thread ends the progress.
            Application.Current.Dispatcher.Invoke(delegate
            {
                if (this.Progress != null)
                {
                    // The handler is detached before the indicator is dropped, so the old
                    // indicator holds no reference back to this view model.
                    this.Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                    this.Progress = null;
                }
            });
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (this.SupplierOrder != null)
            {
                this.SupplierOrder = null;
            }

            // Release Commands
            if (this._onEmailAddressChangedCommand != null)
            {
                this._onEmailAddressChangedCommand = null;
            }

            if (this.CCRecipientsList != null)
            {
                // The handler is detached before Clear, so clearing does not re-evaluate commands
                // during teardown.
                this.CCRecipientsList.CollectionChanged -= CCRecipientsList_CollectionChanged;
                this.CCRecipientsList.Clear();
                this.CCRecipientsList = null;
            }

            if (this.DocumentsList != null)
            {
                // The items are cleaned up before the collection is cleared, while they are still
                // reachable.
                this.DocumentsList.CleanupItems();
                this.DocumentsList.Clear();
                this.DocumentsList.Cleanup();
                this.DocumentsList = null;
            }

            // Progress is released before the base cleanup runs.
            CleanupProgess();
            base.Cleanup();
        }

        #endregion
    }
}
