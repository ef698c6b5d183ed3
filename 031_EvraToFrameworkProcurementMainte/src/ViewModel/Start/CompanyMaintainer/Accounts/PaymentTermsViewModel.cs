/*
 * Backs the payment terms tab of a company maintenance screen. It loads a company's payment terms,
 * the country list and the hold reasons, lets the user edit them, and saves them back through the
 * purchasing data service. Refresh with a company id builds everything: it fetches lookup data in
 * parallel, loads or creates the terms entity, wraps it in a CompanyPaymentTermsViewModel, and
 * listens to that wrapper so hold details and command states stay current. Four company codes are
 * kept on this view model while editing and are copied onto the entity only in Save. After a save
 * or a discount change, a "RefreshCompanyMaintainer" message tells the rest of the maintainer that
 * the company was updated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Contracts.DtoClasses;
using CompanyPaymentTermsTypes = EvraTo.Contracts.DtoClasses.CompanyPaymentTermsTypes;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.ProcurementMaintenance.ViewModel.Data.Enumerations;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Accounts.ManageDiscount;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Accounts
{
    /// <summary>
    /// Refresh receives the company id as its string parameter.
    /// </summary>
    public class PaymentTermsViewModel : TabItemViewModel<string>
    {
        #region Constructors
        /// <summary>
        /// Parameterless constructor for the designer. It uses a design navigation context and
        /// fills sample values (countries, a selected location, sample payee details) only when
        /// IsInDesignMode is true; otherwise it sets up just the lookup and the two communication
        /// choices.
        /// </summary>
        public PaymentTermsViewModel()
            : base(NavigationContext.DesignContext(), "PAYMENT TERMS", false)
        {
            LocationLookup = new LocationLookupControlViewModel(NavigationContext, null);
            PreferredCommunicationList = new List<PreferredCommunication>()
            {
                PreferredCommunication.Email,PreferredCommunication.Fax
            };
            if (IsInDesignMode)
            {
                HasPermission = false;
                // In design mode the list is replaced by one holding only Email, so the designer
                // shows a single choice.
                PreferredCommunicationList = new List<PreferredCommunication>()
                {
                    PreferredCommunication.Email
                };
                SelectedPreferredCommunication = PreferredCommunication.Email;
                CountryList = new List<Lookup>()
                {
                    new Lookup()
                    {
                        Identifier="IND",
                        Description="INDIA"
                    }
                };
                CountryList.Add(new Lookup()
                {
                    Identifier = "ARE",
                    Description = "United Arab Emirates"
                });
                // LastOrDefault picks the second sample entry, whose Identifier "ARE" matches the
                // sample CountryId below, so the designer shows a consistent selection.
                SelectedCountry = CountryList.LastOrDefault();
                LocationLookup = new LocationLookupControlViewModel(NavigationContext.DesignContext(), "GLAS00006723");
                LocationLookup.SelectedItem = new BaseScrollItem<Lookup>(new Lookup()
                {
                    Identifier = "GLAS00000001",
                    Description = "Engine Room"
                });
                CompanyPaymentTerms = new CompanyPaymentTermsViewModel(new CompanyPaymentTerms()
                {
                    CompanyId = "MONA00000276",
                    CreditDays = 45,
                    PayeeAddress = "PO BOX 12089",
                    PayeeName = "SAMPLE SUPPLIER",
                    PayeeTown = "DUBAI",
                    PayeeState = "Emirate of Sharjah",
                    PayeePostCode = "62247",
                    CountryId = "ARE",
                    PayeeFax = "000000000000",
                    PayeeEmail = "payee@supplier.example",
                    PreferredCommunication = "Email"
                }, NavigationContext.DesignContext());
            }
        }
        /// <summary>
        /// Runtime constructor. It only prepares the lookups and the fixed Email/Fax choice list;
        /// no data is loaded until Refresh is called with a company id.
        /// </summary>
        public PaymentTermsViewModel(INavigationContext navigationContext)
            : base(navigationContext, "PAYMENT TERMS", false)
        {
            LocationLookup = new LocationLookupControlViewModel(NavigationContext, null);
            PreferredCommunicationList = new List<PreferredCommunication>()
            {
                PreferredCommunication.Email,PreferredCommunication.Fax
            };
            InitialiseDetails();
        }
        #endregion

        #region Private Fields

        /// <summary>
        /// False while Refresh is loading values and true afterwards. The four company code setters
        /// check it, so values written during loading do not mark the tab dirty.
        /// </summary>
        private bool _isInitialLoad;

        private EarlyPaymentDiscountCollectionViewModel _discountCollection;
        /// <summary>
        /// Loaded once by GetCompanyHoldReasons and reused on later refreshes while it is non-null;
        /// Cleanup resets it to null.
        /// </summary>
        private List<PurchasingAttributeLookupCodeDetail> _companyHoldReasons;

        #endregion

        #region Private Fields For Bellow Properties

        private string _companyId;
        private CompanyPaymentTermsViewModel _companyPaymentTerms;
        private List<Lookup> _countryList;
        private Lookup _selectedCountry;
        private ChartDetailAccountLookupControlViewModel _accountCodeLookup;
        private List<PreferredCommunication> _preferredCommunicationList;
        private PreferredCommunication? _selectedPreferredCommunication;
        private bool _isEmailRequired;
        private bool _isFaxRequired;
        private LocationLookupControlViewModel _locationLookup;
        private bool _hasPermission;

        /// <summary>
        /// Edited copies of the company codes. Save writes them onto
        /// CompanyPaymentTerms.Entity.Company, so changes here reach the server only through Save.
        /// </summary>
        private string _cmpAlternateCode;
        private string _cmpAuxiliaryCode;
        private string _cmpCoyId;
        private string _cmpHoldingCoy;

        /// <summary>
        /// Assigned only in Refresh and CompanyPaymentTerms_PropertyChanged, which raise the change
        /// notification themselves because the property has no setter.
        /// </summary>
        private bool _isHoldDetailsEnabled;

        private string _groupCurrency;

        #endregion

        #region Public Properties
        public EarlyPaymentDiscountCollectionViewModel DiscountCollection
        {
            get { return _discountCollection; }
            set { Set(() => DiscountCollection, ref _discountCollection, value); }
        }
        public List<PurchasingAttributeLookupCodeDetail> CompanyHoldReasons
        {
            get { return _companyHoldReasons; }
            set
            {
                Set(() => CompanyHoldReasons, ref _companyHoldReasons, value);
            }
        }
        /// <summary>
        /// Holds the company id last passed to Refresh; Cancel reloads with it.
        /// </summary>
        private string CompanyId
        {
            get { return _companyId; }
            set { Set(() => CompanyId, ref _companyId, value); }
        }
        public CompanyPaymentTermsViewModel CompanyPaymentTerms
        {
            get { return _companyPaymentTerms; }
            set { Set(() => CompanyPaymentTerms, ref _companyPaymentTerms, value); }
        }
        public List<Lookup> CountryList
        {
            get { return _countryList; }
            set { Set(() => CountryList, ref _countryList, value); }
        }
        public Lookup SelectedCountry
        {
            get { return _selectedCountry; }
            set { Set(() => SelectedCountry, ref _selectedCountry, value); }
        }
        public ChartDetailAccountLookupControlViewModel AccountCodeLookup
        {
            get { return _accountCodeLookup; }
            set { Set(() => AccountCodeLookup, ref _accountCodeLookup, value); }
        }
        public List<PreferredCommunication> PreferredCommunicationList
        {
            get { return _preferredCommunicationList; }
            set
            {
                Set(() => PreferredCommunicationList, ref _preferredCommunicationList, value);
            }
        }
        /// <summary>
        /// OnSelectedPreferredCommunicationChanged runs after every assignment, even when Set
        /// reports no change, so the required flags always match the current value.
        /// </summary>
        public PreferredCommunication? SelectedPreferredCommunication
        {
            get { return _selectedPreferredCommunication; }
            set
            {
                Set(() => SelectedPreferredCommunication, ref _selectedPreferredCommunication, value);
                OnSelectedPreferredCommunicationChanged();
            }
        }
        public bool IsEmailRequired
        {
            get { return _isEmailRequired; }
            set { Set(() => IsEmailRequired, ref _isEmailRequired, value); }
        }
        public bool IsFaxRequired
        {
            get { return _isFaxRequired; }
            set { Set(() => IsFaxRequired, ref _isFaxRequired, value); }
        }
        public LocationLookupControlViewModel LocationLookup
        {
            get { return _locationLookup; }
            set { Set(() => LocationLookup, ref _locationLookup, value); }
        }

        public bool HasPermission
        {
            get
            {
                return _hasPermission;
            }
            set
            {
                Set(() => HasPermission, ref _hasPermission, value);
            }
        }
        public string CmpAlternateCode
        {
            get { return _cmpAlternateCode; }
            set
            {
                // Set returns true only when the value changed. When _isInitialLoad is also true,
                // an edit marks the tab dirty and re-checks Save and Manage Discounts; assignments
                // made during Refresh leave the dirty state alone.
                if (Set(() => CmpAlternateCode, ref _cmpAlternateCode, value) && _isInitialLoad)
                { AddIsDirty(); RaiseCommandChanges(); }
            }
        }
        public string CmpAuxiliaryCode
        {
            get { return _cmpAuxiliaryCode; }
            set
            {
                if (Set(() => CmpAuxiliaryCode, ref _cmpAuxiliaryCode, value) && _isInitialLoad)
                { AddIsDirty(); RaiseCommandChanges(); }
            }
        }
        public string CmpCoyId
        {
            get { return _cmpCoyId; }
            set
            {
                if (Set(() => CmpCoyId, ref _cmpCoyId, value) && _isInitialLoad)
                { AddIsDirty(); RaiseCommandChanges(); }
            }
        }
        public string CmpHoldingCoy
        {
            get { return _cmpHoldingCoy; }
            set
            {
                if (Set(() => CmpHoldingCoy, ref _cmpHoldingCoy, value) && _isInitialLoad)
                { AddIsDirty(); RaiseCommandChanges(); }
            }
        }

        /// <summary>
        /// Read-only: true only when the user has permission and the loaded terms report the
        /// company as on hold.
        /// </summary>
        public bool IsHoldDetailsEnabled
        {
            get
            {
                return _isHoldDetailsEnabled;
            }
        }

        public string GroupCurrency
        {
            get { return _groupCurrency; }
            set { Set(() => GroupCurrency, ref _groupCurrency, value); }
        }
        #endregion

        #region Commands

        private GalaSoft.MvvmLight.Command.RelayCommand _saveCommand;

        /// <summary>
        /// Created on first access and then reused; CanSave decides whether it can run.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ??
                    (_saveCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Save, CanSave));
            }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _cancelCommand;

        public GalaSoft.MvvmLight.Command.RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ??
                    (_cancelCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Cancel));
            }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _manageDiscountsCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand ManageDiscountsCommand
        {
            get
            {
                return _manageDiscountsCommand ??
                    (_manageDiscountsCommand = new GalaSoft.MvvmLight.Command.RelayCommand(OpenManageDiscountsView, CanManageDiscounts));
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Sets up the account code lookup filter for active balance sheet accounts that are PO
        /// accounts and not paying accounts. Refresh later narrows the filter to one chart header.
        /// </summary>
        private void InitialiseDetails()
        {
            AccountCodeLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, null, "EntityAccountCode");
            AccountCodeLookup.Filter = new ChartAccountDetailRequest()
            {
                ChdPosting = AccountType.BalanceSheet.GetKeyValue(),
                IsPayingAccount = false,
                FetchOnlyActiveAccounts = true,
                IsPOAccountsOnly = true,
            };
            // Falls back to "USD" when global settings are missing or their group currency is
            // blank; for example, a GroupCurrency of "  " yields "USD".
            GroupCurrency = !(VMService.ModuleService.GlobalSettings == null ||
                            string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency)) ?
                            VMService.ModuleService.GlobalSettings.GroupCurrency : "USD";
        }
        /// <summary>
        /// Loads the country list used to pick SelectedCountry. A cancelled load is swallowed and
        /// leaves CountryList unchanged. The finally block keeps the busy counter balanced with
        /// AddIsBusy.
        /// </summary>
        private async Task GetDialogSystemData(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                CountryList = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Email and Fax are exclusive. Choosing Email sets IsEmailRequired true and IsFaxRequired
        /// false, and choosing Fax does the reverse; null clears both.
        /// </summary>
        private void OnSelectedPreferredCommunicationChanged()
        {
            if (SelectedPreferredCommunication != null)
            {
                IsEmailRequired = SelectedPreferredCommunication == PreferredCommunication.Email;
                IsFaxRequired = SelectedPreferredCommunication == PreferredCommunication.Fax;
            }
            else
            {
                IsEmailRequired = false;
                IsFaxRequired = false;
            }
        }
        /// <summary>
        /// If the terms have unsaved changes, the user is asked to confirm before they are
        /// discarded; otherwise they are discarded at once. Either way, discarding clears the
        /// navigation dirty flag and reloads from the server with the current company id.
        /// </summary>
        private void Cancel()
        {
            if (CompanyPaymentTerms.IsDirty)
            {
                DialogParameters parameters = new DialogParameters()
                {
                    Content = "Do you want to abandon your unsaved changes?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = (value) =>
                    {
                        // The dialog passes true for "Yes"; any other result, null included,
                        // keeps the edits.
                        if (!Object.Equals(value, true)) return;
                        NavigationContext.ClearIsDirty();
                        Refresh(CompanyId);
                    }
                };

                VMService.DialogService.Confirm(parameters);
            }
            else
            {
                NavigationContext.ClearIsDirty();
                Refresh(CompanyId);
            }
        }
        /// <summary>
        /// Save is enabled when the loaded terms entity has unsaved edits, or when the navigation
        /// context reports itself dirty.
        /// </summary>
        private bool CanSave()
        {
            return (CompanyPaymentTerms != null && CompanyPaymentTerms.Entity != null && CompanyPaymentTerms.IsDirty) ||
                (NavigationContext != null && NavigationContext.IsDirty);
        }
        /// <summary>
        /// Declared async void because it is a command handler. Nothing awaits it, so every
        /// exception from the service call is caught below.
        /// </summary>
        private async void Save()
        {
            // If validation fails, the save stops without any message from this method.
            if (CompanyPaymentTerms != null && CompanyPaymentTerms.Validate())
            {
                // Copies the edited company codes onto the entity so they are sent with the
                // request.
                if (CompanyPaymentTerms.Entity.Company != null)
                {
                    CompanyPaymentTerms.Entity.Company.CmpAlternateCode = CmpAlternateCode;
                    CompanyPaymentTerms.Entity.Company.CmpAuxiliaryCode = CmpAuxiliaryCode;
                    CompanyPaymentTerms.Entity.Company.CmpCoyId = CmpCoyId;
                    CompanyPaymentTerms.Entity.Company.CmpHoldingCoy = CmpHoldingCoy;
                }
                // The previous token is released and a new one is created; Refresh uses the same
                // current-token mechanism.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                var saveCompleted = true;

                try
                {
                    var request = new SaveCompanyPaymentTermsRequest()
                    {
                        CompanyPaymentTerms = CompanyPaymentTerms.Entity,
                        RefetchAfterSave = true
                    };
                    // The request asks for a refetch after saving, but only the returned CopId is
                    // copied back onto the entity being edited.
                    var response = await VMService.DataService.PurchasingDataserviceAPI.SaveCompanyPaymentTerms(request, token);
                    CompanyPaymentTerms.Entity.CopId = response.Result.CopId;
                }
                catch (Exception)
                {
                    // A cancellation or any other exception is treated as a failed save, so the
                    // failure message is shown.
                    saveCompleted = false;
                }
                finally
                {
                    RemoveIsBusy();
                }

                // On success, both dirty flags are cleared, so CanSave becomes false. An Update
                // change for this company id is then broadcast on the "RefreshCompanyMaintainer"
                // token, together with the navigation context id (or an empty string when there is
                // no context).
                if (saveCompleted)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info,
                        String.Format("{0} saved successfully", "Company Payment Terms"));
                    if (CompanyPaymentTerms != null)
                    {
                        CompanyPaymentTerms.ClearIsDirty();
                    }
                    if (NavigationContext != null)
                    {
                        NavigationContext.ClearIsDirty();
                    }

                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<EntityChangedMessage<string>>(new EntityChangedMessage<string>(_companyId,
                        ChangeTypes.Update,
                        NavigationContext != null ? NavigationContext.ID : string.Empty), "RefreshCompanyMaintainer");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error,
                        String.Format("{0} save failed", "Company Payment Terms"));
                }
            }
        }

        /// <summary>
        /// Makes both commands re-query CanSave and CanManageDiscounts, so bound buttons update
        /// after an edit or a reload.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (ManageDiscountsCommand != null)
            {
                ManageDiscountsCommand.RaiseCanExecuteChanged();
            }

        }

        /// <summary>
        /// Runs on any property change of the wrapped terms. It recomputes hold enablement and
        /// command states in full rather than checking which property changed.
        /// </summary>
        private void CompanyPaymentTerms_PropertyChanged(object sender, PropertyChangedEventArgs eventArg)
        {
            _isHoldDetailsEnabled = HasPermission && CompanyPaymentTerms != null && CompanyPaymentTerms.IsCompanyOnHold;
            RaisePropertyChanged(() => IsHoldDetailsEnabled);
            RaiseCommandChanges();
        }

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Main load sequence. It is async void, so callers such as Cancel do not wait for it.
        /// Order matters: the country list must be loaded before SelectedCountry is matched, and
        /// _isInitialLoad stays false until the end so the company code assignments below do not
        /// count as edits.
        /// </summary>
        public override async void Refresh(string parameter)
        {
            _isInitialLoad = false;
            // A fresh token is created for this load and passed to every fetch below.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Countries and hold reasons load concurrently. Both loaders swallow cancellation, so
            // WhenAll completes normally even if they are cancelled.
            await Task.WhenAll(GetDialogSystemData(token), GetCompanyHoldReasons(token));

            // Permission is read from a fixed security key in the ProcurementMaintenance module
            // and gates IsHoldDetailsEnabled.
            HasPermission = VMService.ModuleService.GetSecurityKey("ProcurementMaintenance",
                          "429909AB-CAB9-4F04-9601-7A0EC8A86CCB").Permission;

            CompanyId = parameter;
            CompanyPaymentTerms companyPaymentTerms = null;
            // A null or blank id skips the fetch, and a cancelled fetch leaves the result null;
            // both cases fall through to a new, empty entity below.
            if (!string.IsNullOrWhiteSpace(CompanyId))
            {
                AddIsBusy();
                try
                {
                    companyPaymentTerms = await VMService.DataService.PurchasingDataserviceAPI.GetCompanyPaymentTermsByCompanyId(CompanyId, token);
                }
                catch (OperationCanceledException)
                {

                }
                RemoveIsBusy();
            }

            // When no stored terms exist, a new entity carrying only the company id is edited, so
            // the form starts empty for this company.
            if (companyPaymentTerms == null)
            {
                companyPaymentTerms = new CompanyPaymentTerms();
                companyPaymentTerms.CompanyId = CompanyId;
            }

            // Ensures Company is non-null, so the block below and Save always have an object to
            // read and write the company codes on.
            if (companyPaymentTerms != null && companyPaymentTerms.Company == null)
            {
                companyPaymentTerms.Company = new CompanyPaymentTermsTypes.Company();
            }


            if (companyPaymentTerms.Company != null)
            {
                CmpAlternateCode = companyPaymentTerms.Company.CmpAlternateCode;
                CmpAuxiliaryCode = companyPaymentTerms.Company.CmpAuxiliaryCode;
                CmpCoyId = companyPaymentTerms.Company.CmpCoyId;
                CmpHoldingCoy = companyPaymentTerms.Company.CmpHoldingCoy;
                if (AccountCodeLookup != null)
                {
                    // The holding account selection is built directly from the stored account id
                    // and chart description rather than looked up, and the lookup filter is
                    // limited to the entity's chart header.
                    AccountCodeLookup.SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse()
                    {
                        AccountId = companyPaymentTerms.Company.CmpHoldingAccId,
                        ChartDescription = companyPaymentTerms.ChdDesc
                    }, NavigationContext);
                    if (AccountCodeLookup.Filter != null)
                    {
                        AccountCodeLookup.Filter.ChartHeaderId = companyPaymentTerms.ChhId;
                    }
                }
            }

            // A new wrapper is created on every refresh. The handler keeps hold enablement and
            // commands in step with later edits.
            CompanyPaymentTerms = new CompanyPaymentTermsViewModel(companyPaymentTerms, NavigationContext);
            CompanyPaymentTerms.PropertyChanged += CompanyPaymentTerms_PropertyChanged;

            if (CompanyPaymentTerms != null)
            {
                // The country is matched by Identifier against the entity's CountryId. It is null
                // when there is no list or no match.
                SelectedCountry = CountryList != null ? CountryList.FirstOrDefault(x => x.Identifier == CompanyPaymentTerms.Entity.CountryId) : null;
                // The stored text is compared with the enum name, so "Email" selects
                // PreferredCommunication.Email. Any other text, including null, leaves nothing
                // selected and both required flags false.
                SelectedPreferredCommunication = PreferredCommunicationList.FirstOrDefault(x => x.ToString() == CompanyPaymentTerms.Entity.PreferredCommunication);
            }

            _isHoldDetailsEnabled = HasPermission && CompanyPaymentTerms != null && CompanyPaymentTerms.IsCompanyOnHold;
            RaisePropertyChanged(() => IsHoldDetailsEnabled);

            // The discount list is rebuilt for the current company on each refresh and loaded
            // through its own Refresh.
            DiscountCollection = new EarlyPaymentDiscountCollectionViewModel(NavigationContext, CompanyId, null);
            DiscountCollection.Refresh();

            // From here on, edits to the company codes mark the tab dirty.
            _isInitialLoad = true;

            RaiseCommandChanges();
        }

        /// <summary>
        /// Fetches only when no hold reasons are cached. A cancelled fetch leaves the field null,
        /// so the next Refresh tries again.
        /// </summary>
        private async Task GetCompanyHoldReasons(CancellationToken token)
        {
            if (_companyHoldReasons == null)
            {
                AddIsBusy();
                try
                {
                    var request = new GetPurchAttributeByLookupCodeRequest();
                    request.LookupCodeList = new List<PurchAttributeLookupCode> { PurchAttributeLookupCode.CompanyHoldReason };
                    CompanyHoldReasons = await VMService.DataService.PurchasingDataserviceAPI.GetPurchAttributeByLookupCode(request, token);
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
        /// Opens the discount dialog for the current company and passes RefreshDiscountCollection
        /// to it as a callback.
        /// </summary>
        private void OpenManageDiscountsView()
        {
            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToManageDiscountsDialogView(NavigationContext, CompanyId, RefreshDiscountCollection);
        }
        /// <summary>
        /// Blocked while the navigation context has unsaved changes, so pending edits must be saved
        /// or cancelled before discounts can be managed.
        /// </summary>
        private bool CanManageDiscounts()
        {
            return NavigationContext != null && !NavigationContext.IsDirty;
        }
        /// <summary>
        /// Reloads the discounts and notifies the company maintainer with the same message and
        /// token as a successful save. Nothing happens when no collection exists.
        /// </summary>
        private void RefreshDiscountCollection()
        {
            if (DiscountCollection != null)
            {
                DiscountCollection.Refresh();
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<EntityChangedMessage<string>>(new EntityChangedMessage<string>(_companyId,
                    ChangeTypes.Update,
                    NavigationContext != null ? NavigationContext.ID : string.Empty), "RefreshCompanyMaintainer");
            }
        }
        /// <summary>
        /// Releases what Refresh and the constructors built. It detaches the change handler before
        /// cleaning up the terms wrapper, cleans up the child view models, empties and drops the
        /// lists, and clears the commands so later access recreates them. Setting
        /// SelectedPreferredCommunication to null also resets both required flags.
        /// </summary>
        public override void Cleanup()
        {
            _manageDiscountsCommand = null;
            if (_discountCollection != null)
            {
                _discountCollection.Cleanup();
                _discountCollection = null;
            }
            if (CountryList != null)
            {
                CountryList.Clear();
                CountryList = null;
            }
            if (_companyHoldReasons != null)
            {
                _companyHoldReasons.Clear();
                _companyHoldReasons = null;
            }
            if (PreferredCommunicationList != null)
            {
                PreferredCommunicationList.Clear();
                PreferredCommunicationList = null;
            }
            if (_companyPaymentTerms != null)
            {
                _companyPaymentTerms.PropertyChanged -= CompanyPaymentTerms_PropertyChanged;
                _companyPaymentTerms.Cleanup();
                _companyPaymentTerms = null;
            }
            SelectedCountry = null;
            SelectedPreferredCommunication = null;
            _saveCommand = null;
            _cancelCommand = null;

            if (_locationLookup != null)
            {
                _locationLookup.Cleanup();
                _locationLookup = null;
            }
            if (_accountCodeLookup != null)
            {
                _accountCodeLookup.Cleanup();
                _accountCodeLookup = null;
            }
            base.Cleanup();
        }
        #endregion

    }
}
