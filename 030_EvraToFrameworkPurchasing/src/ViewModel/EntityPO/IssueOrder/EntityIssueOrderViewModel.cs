/*
 * This page lets the user choose how an entity order is delivered and then issue it. RefreshAsync
 * reads the company id and order number from a dictionary parameter. It then loads countries and
 * the authorised supplier at the same time and registers validation rules for the manual delivery
 * address. IssueCommand is enabled once any delivery option flag is set. For agent, warehouse or
 * office, issuing builds an EntityIssueOrderDetails with the order preview and target company
 * types, closes the page and opens the issue-order wizard. Any other option issues the order
 * directly through the data service and, when an order identifier is returned, opens the supplier
 * communication page.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;


namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.IssueOrder
{
    /// <summary>
    /// View Model for the issue entity order page
    /// </summary>
    public class EntityIssueOrderViewModel : BaseNavigationViewModel
    {
        #region private variables
        /// <summary>
        /// Set only by RefreshAsync, and used as the company key in every service request this page
        /// makes.
        /// </summary>
        private string _coyId;
        /// <summary>
        /// Set only by RefreshAsync, and used as the order key in every service request this page
        /// makes.
        /// </summary>
        private string _orderNo;

        private bool _isAgent;
        private bool _isWarehouse;
        private bool _isDeliveryToConfirmed;
        private bool _isDeliveryApplicable;
        private AuthorisedEntitySupplierViewModel _authorisedSupplier;
        private string _notes;
        private DateTime? _deliveryDate;
        /// <summary>
        /// The supplier's ex-work days, copied from the authorised supplier. They are used to flag
        /// a delivery date that comes too soon.
        /// </summary>
        private int? _leadTime;
        /// <summary>
        /// Recomputed only in OnDeliveryDateChanged.
        /// </summary>
        private bool _isDeliveryDateLessThanLeadTime;

        private bool _isOffice;
        private bool _isManualDelivery;
        private string _manualDeliveryFAO;
        private string _manualDeliveryAddress;
        private string _manualDeliveryTown;
        private string _manualDeliveryPostcode;
        private string _manualDeliveryCountry;
        private List<Lookup> _countries;

        #endregion

        #region Constructor

        public EntityIssueOrderViewModel()
            : base("Select Delivery Option", "Select Delivery Option", null)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Each delivery option setter, on an actual change, marks the page dirty and re-evaluates
        /// IssueCommand. The flags are not mutually exclusive here; IssueAsync and
        /// SetDeliveryAddressAsync resolve them in a fixed order.
        /// </summary>
        public bool IsAgent
        {
            get { return _isAgent; }
            set
            {
                if (Set(() => IsAgent, ref _isAgent, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsWarehouse
        {
            get { return _isWarehouse; }
            set
            {
                if (Set(() => IsWarehouse, ref _isWarehouse, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsDeliveryToConfirmed
        {
            get { return _isDeliveryToConfirmed; }
            set
            {
                if (Set(() => IsDeliveryToConfirmed, ref _isDeliveryToConfirmed, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsDeliveryApplicable
        {
            get { return _isDeliveryApplicable; }
            set
            {
                if (Set(() => IsDeliveryApplicable, ref _isDeliveryApplicable, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Replacing the supplier neither marks the page dirty nor refreshes commands.
        /// </summary>
        public AuthorisedEntitySupplierViewModel AuthorisedSupplier
        {
            get { return _authorisedSupplier; }
            set { Set(() => AuthorisedSupplier, ref _authorisedSupplier, value); }
        }

        /// <summary>
        /// Notes changes do not mark the page dirty. The text is trimmed when sent, and blank text
        /// is sent as an empty string.
        /// </summary>
        public string Notes
        {
            get { return _notes; }
            set { Set(() => Notes, ref _notes, value); }
        }

        /// <summary>
        /// OnDeliveryDateChanged may set DeliveryDate back to null, which re-enters this setter.
        /// That second pass recomputes the lead-time flag for the null date.
        /// </summary>
        public DateTime? DeliveryDate
        {
            get { return _deliveryDate; }
            set
            {
                if (Set(() => DeliveryDate, ref _deliveryDate, value))
                {
                    AddIsDirty();
                    OnDeliveryDateChanged();
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Changing LeadTime does not recompute IsDeliveryDateLessThanLeadTime until the delivery
        /// date next changes.
        /// </summary>
        public int? LeadTime
        {
            get { return _leadTime; }
            set { Set(() => LeadTime, ref _leadTime, value); }
        }

        public bool IsDeliveryDateLessThanLeadTime
        {
            get { return _isDeliveryDateLessThanLeadTime; }
            set { Set(() => IsDeliveryDateLessThanLeadTime, ref _isDeliveryDateLessThanLeadTime, value); }
        }

        public bool IsOffice
        {
            get { return _isOffice; }
            set
            {
                if (Set(() => IsOffice, ref _isOffice, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsManualDelivery
        {
            get { return _isManualDelivery; }
            set
            {
                if (Set(() => IsManualDelivery, ref _isManualDelivery, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }
        /// <summary>
        /// The manual address fields do not mark the page dirty. They are checked only by the rules
        /// added in AddValidationRules, and only while IsManualDelivery is set.
        /// </summary>
        public string ManualDeliveryFAO
        {
            get { return _manualDeliveryFAO; }
            set { Set(() => ManualDeliveryFAO, ref _manualDeliveryFAO, value); }
        }
        public string ManualDeliveryAddress
        {
            get { return _manualDeliveryAddress; }
            set { Set(() => ManualDeliveryAddress, ref _manualDeliveryAddress, value); }
        }
        public string ManualDeliveryTown
        {
            get { return _manualDeliveryTown; }
            set { Set(() => ManualDeliveryTown, ref _manualDeliveryTown, value); }
        }
        public string ManualDeliveryPostcode
        {
            get { return _manualDeliveryPostcode; }
            set { Set(() => ManualDeliveryPostcode, ref _manualDeliveryPostcode, value); }
        }
        public string ManualDeliveryCountry
        {
            get { return _manualDeliveryCountry; }
            set { Set(() => ManualDeliveryCountry, ref _manualDeliveryCountry, value); }
        }
        /// <summary>
        /// Filled by GetCountriesForDropdown during RefreshAsync.
        /// </summary>
        public List<Lookup> Countries
        {
            get { return _countries; }
            set { Set(() => Countries, ref _countries, value); }
        }
        #endregion

        #region Commands

        private RelayCommand _issueCommand;
        /// <summary>
        /// Gets the issue order command.
        /// </summary>
        public RelayCommand IssueCommand
        {
            get
            {
                // Created on first access. Its enabled state is refreshed through
                // RaiseCommandChanges, which the option setters call.
                return _issueCommand ?? (_issueCommand = new RelayCommand(Issue, CanIssue));
            }
        }
        #endregion

        #region Event Handler

        /// <summary>
        /// Gets Authorised Supplier Details.
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetAuthorisedSupplierDetailsAsync(System.Threading.CancellationToken token)
        {
            // Stays null on cancellation, which leaves LeadTime and AuthorisedSupplier unchanged
            // below.
            AuthorisedEntitySupplier authorisedEntitySupplier = null;
            AddIsBusy();
            try
            {
                // Shares its token with the concurrent countries load started in RefreshAsync.
                authorisedEntitySupplier = await VMService.DataService.PurchasingDataserviceAPI.GetAuthorisedEntitySupplier(new GetAuthorisedEntitySupplierRequest
                {
                    CoyId = _coyId,
                    OrderNo = _orderNo
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (authorisedEntitySupplier != null)
            {
                // LeadTime may be null when the supplier has no ex-work days, and then no delivery
                // date is flagged as too soon.
                LeadTime = authorisedEntitySupplier.EsoExWorkDays;
                AuthorisedSupplier = new AuthorisedEntitySupplierViewModel(authorisedEntitySupplier, NavigationContext);
            }
        }

        /// <summary>
        /// Handles condition to enable/disable order command.
        /// </summary>
        /// <returns></returns>
        private bool CanIssue()
        {
            // True when any of the six option flags is set. The delivery date and address fields
            // do not affect whether issuing is enabled.
            return (IsAgent || IsWarehouse || IsDeliveryToConfirmed || IsOffice || IsDeliveryApplicable) || IsManualDelivery;
        }

        /// <summary>
        /// Handles issuing of the order.
        /// </summary>
        /// <returns></returns>
        private void Issue()
        {
            // Issuing starts only when validation passes; the registered manual-address rules fail
            // when manual delivery has a blank field. IssueAsync runs unawaited, so Issue returns
            // at once.
            if (Validate())
            {
                var issueOrderTask = IssueAsync();
            }
        }
        private async Task IssueAsync()
        {
            var token = GetCurrentCancellationToken();

            // Agent, warehouse and office go through the wizard. Delivery to be confirmed,
            // delivery applicable and manual delivery issue the order directly.
            if (IsAgent || IsWarehouse || IsOffice)
            {
                var selectedOrderDetails = new EntityIssueOrderDetails();
                // The order preview and company types are filled in first, then the supplier is
                // attached. The page closes before the wizard opens with these details.
                await SetDeliveryAddressAsync(selectedOrderDetails, token);
                selectedOrderDetails.SupplierDetail = AuthorisedSupplier;
                CloseAfterSave();
                VMService.ModuleNavigationService.Purchasing.NavigateEntityIssueOrderWizardView(selectedOrderDetails);
            }
            else
            {
                // The page closes after this call whether or not an order identifier came back.
                await DeliveryToBeConfirmedAsync();
                CloseAfterSave();
            }
        }

        private void OnDeliveryDateChanged()
        {
            // Dates earlier than today, compared by calendar day, are cleared. For example, on the
            // 10th a choice of the 9th becomes null, while a later time on the 10th is kept.
            DeliveryDate = DeliveryDate.HasValue && DeliveryDate.Value.Date < DateTime.Now.Date ? (DateTime?)null : DeliveryDate;
            // With LeadTime 5 on the 10th the threshold is the 15th. A date of the 12th sets the
            // flag; a date of the 15th or later clears it. A missing date or lead time clears it.
            IsDeliveryDateLessThanLeadTime = DeliveryDate.HasValue && LeadTime.HasValue && DateTime.Now.AddDays(LeadTime.Value).Date > DeliveryDate.Value.Date ? true : false;
            RaiseCommandChanges();
        }

        private async Task SetDeliveryAddressAsync(EntityIssueOrderDetails issueOrderDetails, System.Threading.CancellationToken token)
        {
            // Stays null if the fetch is cancelled, and is still passed to the preview view model
            // below.
            EntityOrderPreview headerDetails = null;
            AddIsBusy();
            try
            {
                headerDetails = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderByAccountingIdAndOrderNumber(new GetEntityOrderByAccountingIdAndOrderNumberRequest
                {
                    AccountingCompanyId = _coyId,
                    OrderNumber = _orderNo
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (issueOrderDetails != null)
            {
                // The preview is built even when headerDetails is null.
                issueOrderDetails.PurchOrderDetails = new EntityOrderPreviewViewModel(headerDetails, NavigationContext);

                // Only the first set flag is used, checked in the order agent, warehouse, office.
                // The office option adds three company types.
                if (IsAgent)
                {
                    issueOrderDetails.CompanyTypes.Add(CompanyTypeEnum.AgentOffice);

                }
                else if (IsWarehouse)
                {
                    issueOrderDetails.CompanyTypes.Add(CompanyTypeEnum.Warehouse);
                }
                else if (IsOffice)
                {
                    issueOrderDetails.CompanyTypes.Add(CompanyTypeEnum.Office);
                    issueOrderDetails.CompanyTypes.Add(CompanyTypeEnum.Crewing);
                    issueOrderDetails.CompanyTypes.Add(CompanyTypeEnum.Owner);
                }
            }
        }

        /// <summary>
        /// Issues the order with delivery to be confirmed and opens the supplier communication.
        /// </summary>
        /// <returns></returns>
        private async Task DeliveryToBeConfirmedAsync()
        {
            // Manual address fields are sent as they are, even when IsManualDelivery is false.
            // TransportMode is always null on this path, and CountryId takes the
            // ManualDeliveryCountry string.
            var _issueOrderRequest = new IssueEntityOrderRequest
            {
                AccountingCompanyId = _coyId,
                OrderNumber = _orderNo,
                DeliveryDate = DeliveryDate,
                Notes = !string.IsNullOrWhiteSpace(Notes) ? Notes.Trim() : string.Empty,
                TransportMode = null,
                IsManualDelivery = IsManualDelivery,
                ManualDeliveryFAO = ManualDeliveryFAO,
                ManualDeliveryAddress = ManualDeliveryAddress,
                ManualDeliveryPostCode = ManualDeliveryPostcode,
                ManualDeliveryTown = ManualDeliveryTown,
                CountryId = ManualDeliveryCountry
            };

            AddIsBusy();
            // Replaces the page's current cancellation token with a newly created one before the
            // issue call, rather than reusing the token taken during loading.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            EntityPurchaseOrderIdentifier responseIssueOrder = null;
            try
            {
                responseIssueOrder = await VMService.DataService.PurchasingDataserviceAPI.IssueEntityOrder(_issueOrderRequest, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Navigation happens only when the service returned an identifier. A cancelled or
            // empty result leaves the user without the communication page.
            if (responseIssueOrder != null)
            {
                var parameter = new Dictionary<string, object>();
                parameter.Add("AccountingCompanyId", _coyId);
                parameter.Add("OrderNumber", _orderNo);
                parameter.Add("CommunicationEmailSource", CommunicationEmailSource.EntityExtra);
                // Passes this page's ID so the communication page can refer back to the page that
                // opened it.
                parameter.Add("ParentNavigationIdKey", ID);
                // Navigates within the parent navigation context, not this page's own context.
                VMService.ModuleNavigationService.Purchasing.NavigateSendEntityCommunication(NavigationContext.ParentNavigationContext, parameter);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Each rule returns a message only when manual delivery is chosen and the field is empty
        /// or whitespace. A null return means the field is valid.
        /// </summary>
        private void AddValidationRules()
        {
            this.AddPropertyValidation(() => ManualDeliveryAddress, () => { return (IsManualDelivery && string.IsNullOrWhiteSpace(ManualDeliveryAddress)) ? "Address is mandatory." : null; });
            this.AddPropertyValidation(() => ManualDeliveryTown, () => { return (IsManualDelivery && string.IsNullOrWhiteSpace(ManualDeliveryTown)) ? "Town is mandatory." : null; });
            this.AddPropertyValidation(() => ManualDeliveryPostcode, () => { return (IsManualDelivery && string.IsNullOrWhiteSpace(ManualDeliveryPostcode)) ? "Post/Zip code is mandatory." : null; });
            this.AddPropertyValidation(() => ManualDeliveryCountry, () => { return (IsManualDelivery && string.IsNullOrWhiteSpace(ManualDeliveryCountry)) ? "Country is mandatory." : null; });

        }

        /// <summary>
        /// Gets the countries for the dropdown.
        /// </summary>
        /// <returns></returns>
        private async Task GetCountriesForDropdown(System.Threading.CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                // On cancellation Countries keeps its previous value.
                Countries = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

        }

        #endregion

        #region Overriden Methods

        ///<inheritdoc/>
        public override async Task RefreshAsync(object parameter)
        {
            // Any parameter that is not a dictionary leaves the company id and order number
            // unchanged. A dictionary must contain both keys, otherwise the indexer throws.
            Dictionary<string, object> input = parameter as Dictionary<string, object>;

            if (input != null)
            {
                _coyId = input["CoyId"].ToString();
                _orderNo = input["OrderNumber"].ToString();
            }
            var token = GetCurrentCancellationToken();
            // Both loads run concurrently with the same token. RefreshAsync completes only after
            // both have finished.
            await Task.WhenAll(
               GetCountriesForDropdown(token),
               GetAuthorisedSupplierDetailsAsync(token)
               );

            // The rules are registered only after both loads finish, on every call to
            // RefreshAsync.
            AddValidationRules();
        }
        /// <summary>
        /// Raise change to Commands
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The command is created lazily, so it may not exist yet when a setter calls this
            // method.
            if (_issueCommand != null)
            {
                _issueCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        ///<inheritdoc/>
        public override void Cleanup()
        {
            if (_authorisedSupplier != null)
            {
                // The supplier view model is cleaned up before its reference is dropped.
                _authorisedSupplier.Cleanup();
                _authorisedSupplier = null;
            }
            if (Countries != null)
            {
                Countries.Clear();
                // Cleared through the property, so bindings receive a change notification with
                // null.
                Countries = null;
            }
            // Any later access to IssueCommand creates a new command.
            _issueCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
