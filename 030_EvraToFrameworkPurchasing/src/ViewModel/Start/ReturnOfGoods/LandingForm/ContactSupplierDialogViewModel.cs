/*
 * View model for the dialog that records a supplier as contacted for a set of return basket items.
 * RefreshAsync unpacks the caller's dictionary into the supplier id, display fields, selected
 * items and a parent refresh callback, then loads the supplier's company email. The user adds Cc
 * addresses through OnEmailAddressChangedCommand, which moves each address that matches
 * _emailRegex into CCRecipientsList. SupplierContactedCommand validates, then sends the order line
 * ids, Cc list and notes in one save request. On success it broadcasts on "LandingFormToken",
 * closes the dialog and runs the parent callback.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Telerik.Windows.Documents.Spreadsheet.Expressions.Functions;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using System.Threading;
using EvraTo.Contracts.Custom.Purchasing;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model.VesselDetails;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods.LandingForm
{
    /// <summary>
    /// Initialise must run before the email commands or validation are used, because it creates
    /// CCRecipientsList and registers the validation rule.
    /// </summary>
    public class ContactSupplierDialogViewModel : BaseNavigationViewModel
    {
        #region VARIABLES        
        private CompanyEntityDetails _company;
        private string _supplierCompanyEmail;
        private string _notes;
        /// <summary>
        /// Created in the constructor so that RefreshAsync can append to it without a null check.
        /// </summary>
        private SpecialisedObservableCollection<ReturnBasketItemResponseViewModel> _selectedValues;
        /// <summary>
        /// Case-insensitive pattern anchored at the start by \A and at the end by \Z, so only a
        /// whole address matches. Used for both the live check and for accepting an address into
        /// the copy-to list.
        /// </summary>
        private Regex _emailRegex = new Regex(@"\A[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\Z", RegexOptions.IgnoreCase);
        /// <summary>
        /// Set only by RefreshAsync and read by the email lookup and the company detail load.
        /// </summary>
        private string _supplierId;
        private string _supplierName;
        private string _baseCurrency;
        /// <summary>
        /// Starts true so an empty input box is not flagged before the user types.
        /// </summary>
        private bool _isValidEmail = true;
        /// <summary>
        /// Callback from the caller that reloads the parent view; invoked only after a successful
        /// save.
        /// </summary>
        private Action _refreshParent;
        private string _enterEmailAddress;
        private ObservableCollection<string> _cCRecepientsList;
        #endregion

        #region PROPERTIES

        public CompanyEntityDetails Company
        {
            get => _company;
            set => Set(() => Company, ref _company, value);
        }
        public string SupplierCompanyEmail
        {
            get => _supplierCompanyEmail;
            set => Set(() => SupplierCompanyEmail, ref _supplierCompanyEmail, value);
        }

        /// <summary>
        /// Any real change marks the dialog dirty, because Set returns false when the new value
        /// equals the old one.
        /// </summary>
        public string Notes
        {
            get => _notes;
            set
            {
                if (Set(() => Notes, ref _notes, value))
                {
                    AddIsDirty();
                }
            }

        }

        public SpecialisedObservableCollection<ReturnBasketItemResponseViewModel> SelectedValues
        {
            get => _selectedValues;
            set => Set(() => SelectedValues, ref _selectedValues, value);
        }        

        public string SupplierName
        {
            get => _supplierName;
            set => Set(() => SupplierName, ref _supplierName, value);
        }

        public string BaseCurrency
        {
            get => _baseCurrency;
            set => Set(() => BaseCurrency, ref _baseCurrency, value);
        }

        public bool IsValidEmail
        {
            get => _isValidEmail;
            set => Set(() => IsValidEmail, ref _isValidEmail, value);
        }
        /// <summary>
        /// Typed text for the next Cc address; it is only added to CCRecipientsList when the change
        /// command runs.
        /// </summary>
        public string EnterEmailAddress
        {
            get
            {
                return _enterEmailAddress;
            }
            set
            {
                if (Set(() => EnterEmailAddress, ref _enterEmailAddress, value))
                {
                    // Clearing the box does not count as an edit, so only non-blank text marks the
                    // dialog dirty.
                    if (!string.IsNullOrWhiteSpace(EnterEmailAddress))
                    {
                        AddIsDirty();
                    }
                    // A blank box counts as valid and any other text must match _emailRegex. For
                    // example "abc" gives false and "" gives true.
                    IsValidEmail = !string.IsNullOrWhiteSpace(EnterEmailAddress) ? _emailRegex.IsMatch(EnterEmailAddress) : true;
                    // Re-runs the rules so the error message on this property follows the new text
                    // straight away.
                    Validate();
                }
            }
        }

        public ObservableCollection<string> CCRecipientsList
        {
            get
            {
                return _cCRecepientsList;
            }
            set
            {
                Set(() => CCRecipientsList, ref _cCRecepientsList, value);
            }
        }
        #endregion


        #region COMMANDS

        private RelayCommand _supplierContactedCommand;
        public RelayCommand SupplierContactedCommand
        {
            // The async lambda lets the command start ContactSupplier without the caller awaiting
            // it.
            get { return _supplierContactedCommand ?? (_supplierContactedCommand = new RelayCommand(async () => await ContactSupplier())); }
        }
        private RelayCommand _getCompanyDetailCommand;
        public RelayCommand GetCompanyDetailCommand
        {
            get { return _getCompanyDetailCommand ?? (_getCompanyDetailCommand = new RelayCommand(GetCompanyDetail)); }
        }
        private RelayCommand _onEmailAddressChangedCommand;
        public RelayCommand OnEmailAddressChangedCommand
        {
            get { return _onEmailAddressChangedCommand ?? (_onEmailAddressChangedCommand = new RelayCommand(OnEmailAddressChanged)); }
        }

        #endregion
        /// <summary>
        /// Passes the same title twice and no extra argument to the base navigation view model.
        /// </summary>
        public ContactSupplierDialogViewModel() : base("Contact Supplier", "Contact Supplier", null)
        {
            SelectedValues = new SpecialisedObservableCollection<ReturnBasketItemResponseViewModel>();
        }

        /// <summary>
        /// Only a Dictionary&lt;string, object&gt; is read; any other parameter, including null,
        /// leaves the state untouched. Each key is optional, and the email lookup still runs with
        /// whatever _supplierId holds, which may be null.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            Dictionary<string, object> dict = null;
            if (parameter is Dictionary<string, object>)
            {
                dict = (Dictionary<string, object>)parameter;
            }
            if (dict != null)
            {
                if (dict.ContainsKey("SupplierId"))
                {
                    _supplierId = dict["SupplierId"].ToString();
                }
                if (dict.ContainsKey("SupplierName"))
                {
                    SupplierName = dict["SupplierName"].ToString();
                }
                if (dict.ContainsKey("BaseCurrency"))
                {
                    BaseCurrency = dict["BaseCurrency"].ToString();
                }
                if (dict.ContainsKey("Entity"))
                {
                    // The cast throws InvalidCastException if "Entity" holds another type. The
                    // items are appended, so a second refresh adds to those already present.
                    var items =
                        (SpecialisedObservableCollection<ReturnBasketItemResponseViewModel>)
                        dict["Entity"];
                    SelectedValues.AddRange(items);
                }
                if (dict.ContainsKey("ActionToBePerformed"))
                {
                    _refreshParent = dict["ActionToBePerformed"] as Action;
                }
                await GetCompanyEmailAddress(_supplierId);
            }
        }
        /// <summary>
        /// Swaps in a new current cancellation token before the request. A cancelled call is
        /// swallowed and leaves SupplierCompanyEmail at its previous value. The busy counter is
        /// always released in finally.
        /// </summary>
        private async Task GetCompanyEmailAddress(string companyId)
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                SupplierCompanyEmail = await VMService.DataService.SSVesselPurchasingAPI.GetCompanyEmailByCmpid(companyId, token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The Cc list is created before the rules are added and before the base initialisation.
        /// </summary>
        protected override void Initialise()
        {
            CCRecipientsList = new ObservableCollection<string>();
            AddValidationRules();
            base.Initialise();
        }

        /// <summary>
        /// isSucess stays false when validation fails or the save is cancelled, and the dialog then
        /// stays open. On success the steps run in order: broadcast on "LandingFormToken", close
        /// the dialog, then refresh the parent.
        /// </summary>
        private async Task ContactSupplier()
        {
            bool isSucess = false;
            if (Validate())
            {
                AddIsBusy();
                try
                {
                    // Uses the existing current token rather than creating a new one, so a save
                    // shares cancellation with whatever last set that token.
                    CancellationToken cancellationToken = GetCurrentCancellationToken();
                    isSucess = await VMService.DataService.PurchasingDataserviceAPI.SaveSuppliersContacted(
                        new ContactSupplierRequest
                        {
                            Identifiers = SelectedValues.Select(s=>s.OrderLineId).ToList(),
                            CcRecipients= CCRecipientsList.ToList(),
                            Notes =Notes,
                            
                         }, cancellationToken);
                }
                catch (OperationCanceledException)
                {
                    // Do nothing.
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            if (isSucess)
            {
                // The message is an empty string; only recipients registered for string messages
                // with this token receive it.
                Messenger.Default.Send(string.Empty, (object)"LandingFormToken");
                CloseAfterSave();
                _refreshParent?.Invoke();
            }
        }
        /// <summary>
        /// Loads the company only once per dialog. The load is skipped when there is no supplier id
        /// or Company is already set. A cancelled load leaves Company null, so a later call tries
        /// again. The task is discarded, so this is fire-and-forget.
        /// </summary>
        private void GetCompanyDetail()
        {
            if (!string.IsNullOrWhiteSpace(_supplierId) && Company == null)
                _ = GetCompanyDetailId(_supplierId);
        }
        private async Task GetCompanyDetailId(string companyId)
        {
            AddIsBusy();
            try
            {
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                Company = await VMService.DataService.ShipsureMaintainerService.GetCompanyWithPaths(companyId, cancelToken);
            }
            catch (OperationCanceledException)
            {
                //Do nohting
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Validation runs on the raw text, but the match and add use the trimmed text. On a match
        /// the box is cleared, and that in turn revalidates through the EnterEmailAddress setter.
        /// </summary>
        private void OnEmailAddressChanged()
        {
            Validate();
            if (!string.IsNullOrWhiteSpace(EnterEmailAddress) && _emailRegex.IsMatch(EnterEmailAddress.Trim()))
            {
                CCRecipientsList.Add(EnterEmailAddress.Trim());
                EnterEmailAddress = null;
            }
        }
        /// <summary>
        /// One rule on EnterEmailAddress covers two cases. Text that does not match _emailRegex is
        /// invalid. Otherwise a Cc address is required when the supplier has no company email,
        /// meaning SupplierCompanyEmail is null and the Cc list is null or empty.
        /// </summary>
        private void AddValidationRules()
        {
            ValidationRules.Add(ObservableObject.GetPropertyName(() => EnterEmailAddress), () =>
            {
                if (!string.IsNullOrWhiteSpace(EnterEmailAddress) && !_emailRegex.IsMatch(EnterEmailAddress))
                {
                    return "Entered email address is invalid.";
                }
                else if (SupplierCompanyEmail == null && (CCRecipientsList == null || !CCRecipientsList.Any()))
                {
                    return "Cc email is mandatory";
                }
                return null;
            });
        }

        /// <summary>
        /// Releases references so the view model can be collected. The selected items collection
        /// gets its own Cleanup before it is dropped. The commands are nulled, so their getters
        /// would build new ones if they were read again.
        /// </summary>
        public override void Cleanup()
        {
            if (_company != null)
            {
                _company = null;
            }
            if (_selectedValues != null)
            {
                _selectedValues.Cleanup();
                _selectedValues = null;
            }
            if (_enterEmailAddress != null)
            {
                _enterEmailAddress = null;
            }
            if(_cCRecepientsList != null)
            {                          
                _cCRecepientsList = null;
            }
            if(_enterEmailAddress != null)
            {
                _enterEmailAddress = null;
            }
            _supplierContactedCommand = null;
            _getCompanyDetailCommand = null;
            _refreshParent = null;
            _onEmailAddressChangedCommand = null;
            base.Cleanup();
        }
    }
}
