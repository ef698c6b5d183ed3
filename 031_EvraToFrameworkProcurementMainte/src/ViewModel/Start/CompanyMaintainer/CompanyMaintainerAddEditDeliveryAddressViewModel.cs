/*
 * View model for adding or editing one company delivery address. The constructor fills fixed
 * hemisphere choices. In design mode it then builds sample data; otherwise it starts a background
 * fetch of the country list. RefreshAsync reads a parameter dictionary: with a DeaId it loads the
 * stored address and copies its fields into the form properties, and without one it creates a new
 * address for the company. The form setters write changed values back into CurrentDeliveryAddress,
 * whose PropertyChanged events re-query the save command. Save validates and copies the
 * indicators, then SaveAsync stores the entity, clears dirty flags, broadcasts a refresh message
 * and closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using System.Threading;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Model.Purchasing;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    /// <summary>
    /// Relies on inherited members for property change notification (Set), busy counting,
    /// validation rules, cancellation tokens, dirty tracking and navigation context.
    /// </summary>
    public class CompanyMaintainerAddEditDeliveryAddressViewModel : Framework.Common.ViewModel.BaseNavigationViewModel
    {
        /// <summary>
        /// Wrapper around the entity being edited. It is null until RefreshAsync or the design data
        /// sets it, and every form setter below writes into it only when it is non-null.
        /// </summary>
        private CompanyDeliveryAddressViewModel _currentDeliveryAddress;
        public CompanyDeliveryAddressViewModel CurrentDeliveryAddress
        {
            get
            {
                return _currentDeliveryAddress;
            }
            set
            {
                Set(() => CurrentDeliveryAddress, ref _currentDeliveryAddress, value);
            }
        }

        /// <summary>
        /// Filled by LoadDeliveryAddressData or the design data; stays null when the country fetch
        /// throws.
        /// </summary>
        private List<CountryDetails> _countryList;
        public List<CountryDetails> CountryList
        {
            get
            {
                return _countryList;
            }
            set
            {
                Set(() => CountryList, ref _countryList, value);
            }
        }

        /// <summary>
        /// Fixed choices "N" and "S", set once in LoadLocalData.
        /// </summary>
        private List<string> _latitudeIndicator;
        public List<string> LatitudeIndicator
        {
            get
            {
                return _latitudeIndicator;
            }
            set
            {
                Set(() => LatitudeIndicator, ref _latitudeIndicator, value);
            }
        }

        private List<string> _longitudeIndicator;
        public List<string> LongitudeIndicator
        {
            get
            {
                return _longitudeIndicator;
            }
            set
            {
                Set(() => LongitudeIndicator, ref _longitudeIndicator, value); 
            }
        }

        /// <summary>
        /// Unlike the other form fields, the selected indicators are not pushed into the address
        /// when they change; Save copies them just before saving.
        /// </summary>
        private string _selectedLatitudeIndicator;
        public string SelectedLatitudeIndicator
        {
            get
            {
                return _selectedLatitudeIndicator;
            }
            set
            {
                Set(() => SelectedLatitudeIndicator, ref _selectedLatitudeIndicator, value);
            }
        }

        private string _selectedLongitudeIndicator;
        public string SelectedLongitudeIndicator
        {
            get
            {
                return _selectedLongitudeIndicator;
            }
            set
            {
                Set(() => SelectedLongitudeIndicator, ref _selectedLongitudeIndicator, value);
            }
        }

        private CountryDetails _selectedCountry;
        public CountryDetails SelectedCountry
        {
            get
            {
                return _selectedCountry;
            }
            set
            {
                // Set returns true only when the value really changed, so CntId is written only on
                // a change; clearing the selection writes a null CntId.
                if (Set(() => SelectedCountry, ref _selectedCountry, value))
                {
                    if (CurrentDeliveryAddress != null)
                    {
                        CurrentDeliveryAddress.CntId = SelectedCountry != null ? SelectedCountry.CntId : null;
                    }
                }
            }
        }

        private string _companyAddress;
        public string CompanyAddress
        {
            get
            {
                return _companyAddress;
            }
            set 
            {
                // Mirrors the text into DeaAddr; the Town, PostCode and Email setters below follow
                // the same pattern for their own fields.
                if (Set(() => CompanyAddress, ref _companyAddress, value))
                {
                    if (CurrentDeliveryAddress != null)
                    {
                        CurrentDeliveryAddress.DeaAddr = CompanyAddress;
                    }
                }
            }
        }

        private string _town;
        public string Town
        {
            get
            {
                return _town;
            }
            set 
            {
                if (Set(() => Town, ref _town, value))
                {
                    if (CurrentDeliveryAddress != null)
                    {
                        CurrentDeliveryAddress.DeaTown = Town;
                    }
                }
            }
        }

        private string _postCode;
        public string PostCode
        {
            get
            {
                return _postCode;
            }
            set 
            {
                if (Set(() => PostCode, ref _postCode, value))
                {
                    if (CurrentDeliveryAddress != null)
                    {
                        CurrentDeliveryAddress.DeaPostCode = PostCode;
                    }
                }
            }
        }

        private string _email;
        public string Email
        {
            get
            {
                return _email;
            }
            set
            {
                if (Set(() => Email, ref _email, value))
                {
                    if (CurrentDeliveryAddress != null)
                    {
                        CurrentDeliveryAddress.DeaEmail = Email;
                    }
                }
            }
        }

        /// <summary>
        /// Taken from the "CmpId" entry in RefreshAsync. It becomes CmpId of a new address and is
        /// the id carried by the refresh message after a save.
        /// </summary>
        private string _companyId;

        /// <summary>
        /// LoadLocalData runs first so both indicator selections have defaults.
        /// LoadDeliveryAddressData is async void, so the constructor returns before the countries
        /// arrive.
        /// </summary>
        public CompanyMaintainerAddEditDeliveryAddressViewModel()
            : base("Add / Edit Delivery Address", "Add / Edit Delivery Address", null)
        {
            LoadLocalData();
            if (this.IsInDesignMode)
            {
                LoadDesignData();
            }
            else
            {
                LoadDeliveryAddressData();
            }
        }

        #region "Commands"
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first access; CanSave decides whether it can execute.
                return _saveCommand ??
                    (_saveCommand = new RelayCommand(Save, CanSave));
            }

        }
        #endregion //"Commands"

        /// <summary>
        /// A null or non-dictionary parameter skips loading but still subscribes and adds rules if
        /// an address already exists. The dictionary indexer throws if the "DeaId" or "CmpId" key
        /// is missing, and a value that is not a string becomes null. A null DeaId means a new
        /// address, created with CmpId set and empty telephone, fax and telex.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                if (parameter is Dictionary<string, object>)
                {
                    Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;

                    string deaId = parameterDictionary["DeaId"] as string;
                    _companyId = parameterDictionary["CmpId"] as string;

                    CompanyDeliveryAddress _deliveryAddress = null;

                    if (deaId != null)
                    {
                        AddIsBusy();
                        try
                        {
                            // A failed fetch is swallowed and leaves _deliveryAddress null, so the
                            // form is not filled.
                            _deliveryAddress = await VMService.DataService.PurchasingDataserviceAPI.GetDeliveryAddressByDeaId(new GetDeliveryAddressByDeaIdRequest() {
                              DeaId = deaId
                            }, CreateCurrentCancelationToken());
                        }
                        catch (Exception)
                        {
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }
                        if (_deliveryAddress != null)
                        {
                            CurrentDeliveryAddress = new CompanyDeliveryAddressViewModel(_deliveryAddress, NavigationContext);
                            CompanyAddress = CurrentDeliveryAddress.DeaAddr;
                            // If the country list has not arrived yet, no country is selected
                            // here; LoadDeliveryAddressData selects it later, provided the address
                            // exists by then.
                            SelectedCountry = CountryList != null ? CountryList.Where(x => x.CntId == CurrentDeliveryAddress.CntId).FirstOrDefault() : null;
                            Town = CurrentDeliveryAddress.DeaTown;
                            PostCode = CurrentDeliveryAddress.DeaPostCode;
                            Email = CurrentDeliveryAddress.DeaEmail;
                            // Stored indicators replace the "N"/"E" defaults; a null stored value
                            // leaves the selection null.
                            SelectedLatitudeIndicator = CurrentDeliveryAddress.DeaLatIndicator;
                            SelectedLongitudeIndicator = CurrentDeliveryAddress.DeaLongIndicator;
                        }
                    }
                    else
                    {
                        //this is add new object
                        CurrentDeliveryAddress = new CompanyDeliveryAddressViewModel(NavigationContext) {
                            CmpId = _companyId,
                            DeaTelephone = string.Empty,
                            DeaFax = string.Empty,
                            DeaTelex = string.Empty
                        };
                    }
                }
            }
            if (CurrentDeliveryAddress != null)
            {
                // Lets every edit on the address re-evaluate CanSave through
                // CurrentDeliveryAddress_PropertyChanged; Cleanup removes this handler.
                CurrentDeliveryAddress.PropertyChanged += CurrentDeliveryAddress_PropertyChanged;
            }
            AddValidationRules();
            // Calls the base synchronous Refresh with the same parameter once loading is done.
            base.Refresh(parameter);
        }

        #region Protected Methods
        /// <summary>
        /// Re-raises command state so the save command follows the dirty flag.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Closing is refused while any load or save holds the busy counter.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }
        #endregion //Protected Methods

        #region Private Methods
        /// <summary>
        /// Rules are registered only when an address exists. Each rule returns null when valid and
        /// a message otherwise. The address uses IsNullOrEmpty, so "" fails. Town, PostCode and
        /// Email reject only null, so a Town of "" passes.
        /// </summary>
        private void AddValidationRules()
        {
            if (CurrentDeliveryAddress != null)
            {
                ValidationRules.Add(
                   GetPropertyName(() => CompanyAddress),
                   () =>
                   {
                       if (string.IsNullOrEmpty(CompanyAddress))
                       {
                           return "Address cannont be empty.";
                       }
                       return null;
                   });
                ValidationRules.Add(
                    GetPropertyName(() => SelectedCountry),
                    () =>
                    {
                        if (SelectedCountry == null)
                        {
                            return "Country cannont be empty.";
                        }
                        return null;
                    });
                ValidationRules.Add(
                    GetPropertyName(() => Town),
                    () =>
                    {
                        if (Town == null)
                        {
                            return "Town cannont be empty.";
                        }
                        return null;
                    });
                ValidationRules.Add(
                    GetPropertyName(() => PostCode),
                    () =>
                    {
                        if (PostCode == null)
                        {
                            return "Post Code cannont be empty.";
                        }
                        return null;
                    });
                ValidationRules.Add(
                    GetPropertyName(() => Email),
                    () =>
                    {
                        if (Email == null)
                        {
                            return "Email cannont be empty.";
                        }
                        return null;
                    });
            }
        }

        /// <summary>
        /// Defaults become "N" and "E", the first entries of each list.
        /// </summary>
        private void LoadLocalData()
        {
            LatitudeIndicator = new List<string>()
            {
                "N",
                "S"
            };
            LongitudeIndicator = new List<string>()
            {
                "E",
                "W"
            };
            SelectedLatitudeIndicator = LatitudeIndicator.FirstOrDefault();
            SelectedLongitudeIndicator = LongitudeIndicator.FirstOrDefault();
        }

        /// <summary>
        /// Releases any earlier token before creating a new one. A thrown fetch leaves CountryList
        /// null.
        /// </summary>
        private async void LoadDeliveryAddressData()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            try
            {
                CountryList = await VMService.DataService.SSSharedAPI.GetCountries(new DataServices.Shared.Contracts.Common.CountryRequest() { CountryName = string.Empty }, cancelToken);
            }
            catch (Exception)
            {
            }
            if (CurrentDeliveryAddress != null && CountryList != null)
            {
                // Skipped when no country list arrived, so no country is selected in that case.
                SelectedCountry = CountryList.Where(x => x.CntId == CurrentDeliveryAddress.CntId).FirstOrDefault();
            }
        }

        /// <summary>
        /// Sample data for the designer. The address has no CntId, so no country is selected from
        /// the one-entry list.
        /// </summary>
        private void LoadDesignData()
        {
            CurrentDeliveryAddress = new CompanyDeliveryAddressViewModel(new CompanyDeliveryAddress() {
                DeaAddr = "High Street",
                DeaTown = "Glassgow",
                DeaState = "",
 
            }, NavigationContext);

            CountryList = new List<CountryDetails>()
            {
                new CountryDetails() { 
                    CntId = "GBR", 
                    CntDesc = "United Kingdom"
                },
            };
        }

        /// <summary>
        /// Enabled only when an address exists and reports unsaved changes.
        /// </summary>
        private bool CanSave()
        {
            return CurrentDeliveryAddress != null && CurrentDeliveryAddress.IsDirty;
        }

        /// <summary>
        /// Validate runs the registered rules, and nothing is saved if any rule fails. The returned
        /// task is not awaited, so Save returns at once while SaveAsync keeps running.
        /// </summary>
        private void Save()
        {
            if (CurrentDeliveryAddress != null)
            {
                if (Validate())
                {
                    CurrentDeliveryAddress.DeaLatIndicator = SelectedLatitudeIndicator;
                    CurrentDeliveryAddress.DeaLongIndicator = SelectedLongitudeIndicator;
                    var task = SaveAsync();
                }
            }
        }

        /// <summary>
        /// Save Current Delivery Address
        /// </summary>
        private async Task SaveAsync()
        {
            // Holds the busy counter for the call, so CanClose is false meanwhile. An exception
            // counts the same as a false result.
            AddIsBusy();
            bool Success = false;
            try
            {
                Success = await VMService.DataService.PurchasingDataserviceAPI.SaveDeliveryAddress(CurrentDeliveryAddress.Entity, CreateCurrentCancelationToken());
            }
            catch (Exception)
            {
                //Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            // A false result or an exception both lead to the error alert below, and the view
            // stays open with its data.
            if (Success)
            {
                VMService.DialogService.AlertOnUI(MessageType.Message,
                    string.Format("{0} saved successfully", "Delivery Address"));

                if (CurrentDeliveryAddress != null)
                {
                    // Clearing both dirty flags turns CanSave false, so the command disables after
                    // a successful save.
                    CurrentDeliveryAddress.ClearIsDirty();
                }
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }

                // Sent with the token "RefreshCompanyMaintainer", so only receivers registered for
                // that token get it. It carries the company id, an Update change type and the
                // navigation context ID, or an empty string when there is no context.
                Messenger.Default.Send<EntityChangedMessage<string>>(
                    new EntityChangedMessage<string>(_companyId, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty),
                    "RefreshCompanyMaintainer"
                    );

                // Reached only after success.
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error,
                    string.Format("{0} save failed", "Delivery Address"));
            }
        }
        #endregion

        /// <summary>
        /// Does nothing until SaveCommand has been read once and the command created.
        /// </summary>
        private void CurrentDeliveryAddress_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
        }

        #region Cleanup

        /// <summary>
        /// The dirty flag is cleared and the handler removed before the address is dropped.
        /// SelectedCountry is nulled after the address, so its setter finds no address and writes
        /// no CntId. Nulling _saveCommand makes a later access build a new command.
        /// </summary>
        public override void Cleanup()
        {
            if (CountryList != null)
            {
                CountryList.Clear();
                CountryList = null;
            }
            if (CurrentDeliveryAddress != null)
            {
                CurrentDeliveryAddress.ClearIsDirty();
                CurrentDeliveryAddress.PropertyChanged -= CurrentDeliveryAddress_PropertyChanged;
                CurrentDeliveryAddress = null;
            }
            SelectedCountry = null;
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
