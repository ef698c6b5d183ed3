/*
 * Loads, edits and saves one company bank detail record. RefreshAsync first loads the country and
 * currency lookups, then reads a parameter dictionary and either fetches the existing record or
 * builds a blank one. SaveCommand runs Save, which validates the edited bank detail and copies it
 * into the record. ValidateDefaultBank then fetches the company's other bank details and checks
 * the default-bank rule for the chosen currency. SaveBankDetails upserts the record, clears dirty
 * state, sends a refresh message and closes. All four async steps replace the shared cancellation
 * token before they start.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.CompanyBankDetailTypes;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.BankDetails
{
    public class BankDetailsAddEditNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Fields

        private Action<object> _closeAction;
        /// <summary>
        /// Company id read from the "CompanyId" parameter; it seeds a new record and selects whose
        /// bank details are fetched for the default-currency check.
        /// </summary>
        private string _companyId;
        /// <summary>
        /// Id of the record being viewed or edited; a null or blank value means a new record is
        /// being added.
        /// </summary>
        private string _companyBankId;
        private CompanyBankDetailViewModel _companyBankDetail;
        /// <summary>
        /// Editable wrapper whose entity Save copies into CompanyBankDetail.Entity.BankDetail, so
        /// edits made through it are what gets saved.
        /// </summary>
        private BankDetailViewModel _bankDetails;
        private List<Lookup> _countryList;
        private List<Lookup> _currencyList;
        /// <summary>
        /// Bool form of the entity's DefaultBank value: 1 maps to true and any other value to
        /// false; Save writes it back as 1 or 0.
        /// </summary>
        private bool _isBankCurrencyDefault;
        /// <summary>
        /// The company's bank details as last fetched by GetCurrentbankList; only
        /// ValidateDefaultBank reads it.
        /// </summary>
        private List<CompanyBankDetail> _currentbankList;
        private bool _isView;
        #endregion Fields

        #region Commands

        private RelayCommand _saveCommand;
        #endregion Commands

        #region Bindable Properties
        public CompanyBankDetailViewModel CompanyBankDetail
        {
            get { return _companyBankDetail; }
            set { Set(() => CompanyBankDetail, ref _companyBankDetail, value); }
        }
        public BankDetailViewModel BankDetails
        {
            get => _bankDetails;
            set => Set(() => BankDetails, ref _bankDetails, value);
        }
        public List<Lookup> CountryList
        {
            get => _countryList;
            set => Set(() => CountryList, ref _countryList, value);
        }
        public List<Lookup> CurrencyList
        {
            get => _currencyList;
            set => Set(() => CurrencyList, ref _currencyList, value);
        }
        public bool IsBankCurrencyDefault
        {
            get => _isBankCurrencyDefault;
            set => Set(() => IsBankCurrencyDefault, ref _isBankCurrencyDefault, value);
        }
        public bool IsView
        {
            get => _isView;
            set => Set(ref _isView, value);
        }
        #endregion Bindable Properties

        #region Constructors

        public BankDetailsAddEditNavigationViewModel()
            : base("Add / Edit Bank Detail", "Add / Edit Bank Detail", new ResourceIcon("InvoiceGeometry"))
        {
            // In design mode the view model gets sample data for the designer; at run time it
            // stays empty until RefreshAsync runs.
            if (IsInDesignMode)
            {

                
                CompanyBankDetail = new CompanyBankDetailViewModel()
                {
                    CompanyId = "company1",
                    BankDetail = new BankDetail()
                    {
                        AccountNumber = "123456789",
                        Address = "India",
                        BankName = "State Bank of India",
                        Beneficiary = "Example Beneficiary Ltd",
                        Country = new EvraTo.Contracts.DtoClasses.CompanyBankDetailTypes.BankDetailTypes.Country() { CountryName = "India" },
                        Iban = "Iban",
                        PostCode = "400021",
                        SortCode = "Sort Code",
                        SwiftCode = "Swift Code"
                    }                    
                };
            }
        }

        /// <summary>
        /// Created on first access and then reused; Cleanup drops it, so a later access builds a
        /// new one.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save));
        #endregion Constructors

        #region Public Methods
        public override async Task RefreshAsync(object parameter)
        {
            AddIsBusy();

            // Replaces the current cancellation token; every load in this method uses this same
            // token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                 // Both lookups run at the same time, and each catches its own cancellation, so
                 // one cancelled lookup leaves its own list unchanged without stopping the other.
                 await Task.WhenAll(GetCountryList(token), GetCurrencyList(token));
            }
            catch(OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (parameter != null)
            {
                // The parameter must be a Dictionary<string, object> holding the keys "View",
                // "CompanyBankDetailId" and "CompanyId", and "View" must hold a bool; a missing
                // key throws KeyNotFoundException.
                var parameters = parameter as Dictionary<string, object>;

                IsView = (bool)parameters["View"];

                // A null value stays null instead of being turned into text.
                _companyBankId = parameters["CompanyBankDetailId"] != null ? parameters["CompanyBankDetailId"].ToString() : null;

                _companyId = parameters["CompanyId"] != null ? parameters["CompanyId"].ToString() : null;

                if (IsView)
                {
                    Title = "View Bank Details";
                }

                // A non-blank id means an existing record, which is fetched; otherwise a new
                // record is built.
                if (!string.IsNullOrWhiteSpace(_companyBankId))
                {
                    AddIsBusy();

                    try
                    {
                        var cmpBankDetail = await VMService.DataService.PurchasingDataserviceAPI.GetBankDetailByCompanyBankId(_companyBankId, token);

                        if (cmpBankDetail != null)
                        {
                            // If the fetch returns null or is cancelled, CompanyBankDetail keeps
                            // its previous value, which may be null; the block below then does
                            // nothing.
                            CompanyBankDetail = new CompanyBankDetailViewModel(cmpBankDetail, NavigationContext);
                        }                       
                    }
                    catch (OperationCanceledException) { }

                    RemoveIsBusy();

                    if (CompanyBankDetail != null)
                    {
                        // BankDetails wraps the fetched record's bank detail; only edit mode puts
                        // it into its start-dirty state, and view mode skips that call.
                        BankDetails = new BankDetailViewModel(CompanyBankDetail.BankDetail, NavigationContext);

                        if(!IsView)
                        {
                            BankDetails.SetStartMarkDirty();
                        }

                        IsBankCurrencyDefault = CompanyBankDetail.DefaultBank == 1 ? true : false;
                    }
                }
                else
                {
                    // A new record gets the company id and an empty bank detail. BankDetails wraps
                    // a separate empty bank detail, which Save later copies into the record. New
                    // records start marked as default.
                    CompanyBankDetail = new CompanyBankDetailViewModel(new CompanyBankDetail
                    {
                        CompanyId = _companyId,
                        BankDetail = new BankDetail()
                    }, NavigationContext);
                    BankDetails = new BankDetailViewModel(new BankDetail(), NavigationContext);
                    IsBankCurrencyDefault = true;
                }
            }

            // Runs after the record is set up, and also when no parameter was given.
            base.Refresh(parameter);
        }
        #endregion Public Methods

        #region Private Methods

        private async Task GetCountryList(CancellationToken token)
        {
            try
            {
                CountryList = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, token);
            }
            catch (OperationCanceledException) { }
        }

        private async Task GetCurrencyList(CancellationToken token)
        {
            try
            {
                var currencyList = await VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token);

                // Keeps each identifier and builds a display text from it; for example, identifier
                // "EUR" with description "Euro" becomes "EUR - Euro". A null result leaves
                // CurrencyList as it was.
                if(currencyList != null)
                    CurrencyList = currencyList.Select(l => new Lookup() { Identifier = l.Identifier, Description = $"{l.Identifier} - {l.Description}" }).ToList();
            }
            catch (OperationCanceledException) { }
        }

        private async Task GetCurrentbankList(CancellationToken token, string companyId)
        {
            // A blank company id skips the fetch, so _currentbankList keeps its previous value,
            // which starts as null.
            if (!string.IsNullOrWhiteSpace(companyId))
            {
                AddIsBusy();

                try
                {
                    _currentbankList = await VMService.DataService.PurchasingDataserviceAPI.GetBankDetailsByCompanyId(companyId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Does nothing if validation fails. Otherwise it copies the edited bank detail into the
        /// entity, writes the default flag as 1 or 0, and starts the currency check. That check is
        /// async void, so Save returns before the fetch and the save finish.
        /// </summary>
        private void Save()
        {
            if (BankDetails.Validate())
            {
                CompanyBankDetail.Entity.BankDetail = BankDetails.Entity;

                if (IsBankCurrencyDefault)
                {
                    CompanyBankDetail.Entity.DefaultBank = 1;
                }
                else
                {
                    CompanyBankDetail.Entity.DefaultBank = 0;
                }

                ValidateDefaultBank(CompanyBankDetail.Entity.BankDetail.CurrencyCode);
            }
        }

        /// <summary>
        /// Finds the company's other non-deleted bank details in the same currency, leaving out the
        /// one whose BankDetailId matches this record, and decides from them whether to save.
        /// </summary>
        private async void ValidateDefaultBank(string identifier)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            await GetCurrentbankList(token, _companyId);

            List<CompanyBankDetail> result = null;

            // If the fetch was skipped or returned null, result stays null and the record is saved
            // without any check.
            if(_currentbankList != null)
            {
                result = _currentbankList.Where(x => x.IsDeleted != true &&  x.BankDetail.CurrencyCode == identifier && x.BankDetail.BankDetailId != CompanyBankDetail.Entity.BankDetail.BankDetailId).ToList();
            }
            
            if (result != null && result.Any())
            {
                // Another bank in this currency is already the default. If this one is also marked
                // default, a confirmation is shown and the record is saved only on Yes; if not, it
                // is saved directly. Example: bank A in EUR is the default and bank B in EUR is
                // saved as default, so the confirmation appears.
                if (result.Any(x => x.DefaultBank == 1))
                {
                    if (IsBankCurrencyDefault)
                    {
                        VMService.DialogService.Confirm($"Please note that current bank account will be set as default for currency {identifier}.\nAre you sure you want to continue ?" , (obj) =>
                        {
                            if(obj.HasValue && obj.Value)
                            {
                                SaveBankDetails();
                            }
                        });
                    }
                    else
                    {
                        SaveBankDetails();                        
                    }
                }
                else
                {
                    // Other banks use this currency but none of them is the default. This one must
                    // then be marked default; if it is not, an alert is shown and nothing is
                    // saved.
                    if (!IsBankCurrencyDefault)
                    {
                        VMService.DialogService.Alert($"As there are already bank account(s) with currency {identifier},\none should be marked as 'Default bank currency'.");
                    }
                    else
                    {
                        SaveBankDetails(); 
                    }
                }                
            }
            else
            {
                SaveBankDetails();
            }
        }

        /// <summary>
        /// Upserts the record and copies the returned BankDetailId back. On success it clears dirty
        /// state, notifies listeners and closes. Any exception, including cancellation, shows a
        /// failure alert instead and leaves the view open.
        /// </summary>
        private async void SaveBankDetails()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();


            bool saveCompleted = true;
            AddIsBusy();


            try
            {
                var request = new UpsertCompanyBankDetailsRequest
                {
                    CompanyBankDetail = CompanyBankDetail.Entity,
                    RefetchAfterSave = true
                };

                var response = await VMService.DataService.PurchasingDataserviceAPI.UpsertCompanyBankDetails(request, token);

                // A null response or result throws here and is handled as a failed save.
                CompanyBankDetail.BankDetail.BankDetailId = response.Result.BankDetail.BankDetailId;
            }
            catch (OperationCanceledException) { saveCompleted = false; }
            catch (Exception) { saveCompleted = false; }
            finally
            {
                RemoveIsBusy();
            }

            if (saveCompleted)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("{0} saved successfully", "Company Bank Detail"));

                if (BankDetails != null) BankDetails.ClearIsDirty();
                if (CompanyBankDetail != null) CompanyBankDetail.ClearIsDirty();
                if (NavigationContext != null) NavigationContext.ClearIsDirty();

                // Sent under the "RefreshCompanyMaintainer" token with the company id, an Update
                // change type, and the navigation context's ID, or an empty string when there is
                // no context.
                Messenger.Default.Send(new EntityChangedMessage<string>(_companyId, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty ), "RefreshCompanyMaintainer");

                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("{0} save failed", "Company Bank Detail"));
            }
        }
        #endregion Private Methods

        #region Cleanup
        /// <summary>
        /// Cleans up both child view models, empties and drops the lists and the command, and then
        /// runs the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (CompanyBankDetail != null)
            {
                CompanyBankDetail.Cleanup();
                CompanyBankDetail = null;
            }
            if (_bankDetails != null)
            {
                _bankDetails.Cleanup();
                _bankDetails = null;
            }
            if (CountryList != null)
            {
                CountryList.Clear();
                CountryList = null;
            }
            if (CurrencyList != null)
            {
                CurrencyList.Clear();
                CurrencyList = null;
            }
            if (_currentbankList != null)
            {
                _currentbankList.Clear();
                _currentbankList = null;
            }
            _saveCommand = null;
            _closeAction = null;
            base.Cleanup();
        }
        #endregion Cleanup
    }
}
