/*
 * Drives the add, edit and view dialog for one crew address. Refresh unpacks a parameter
 * dictionary and either wraps the given address entity or creates an empty one. It then loads the
 * country list and the primary-address check in parallel, and after that restores the country and
 * subdivision selections. Choosing a country writes its identifier into the address and reloads
 * the subdivision lookup, and choosing a subdivision writes its identifier back. Any change on the
 * wrapped address marks the dialog dirty and enables SaveCommand. A successful save closes the
 * dialog, and closing while the address's IsDirty is set sends an EntityChangedMessage to the
 * parent context.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Crew.ViewModel.Start.AddressAndContact
{
    public class AddressDialogViewModel : BaseNavigationViewModel
    {
        private string _crewId;
        private string _crewAddressId;
        /// <summary>
        /// Subdivision id of the loaded entity, or null for a new address; it is passed to the
        /// subdivision lookup call.
        /// </summary>
        private string _oldSubDivisionISOCodeId;
        /// <summary>
        /// Copy of the column list passed in, so clearing it in Cleanup leaves the caller's list
        /// untouched.
        /// </summary>
        private List<CrewScreenFieldColumnDetail> _crewFieldColumnList;
        /// <summary>
        /// SourceAppId of the first address row; a non-blank value is one of the conditions that
        /// make fields read-only.
        /// </summary>
        private string _sourceId;
        private List<Lookup> _countryList;
        private Common.Module.ViewModelBase.CrewAddressDetailsViewModel _crewAddress;
        private bool _isPrimaryAddressCheckBoxEnabled;
        private bool _isInViewMode;
        private Lookup _selectedCountry;
        private List<Lookup> _subDivisionISOCodeList;
        private Lookup _selectedSubDivisionISOCode;

        private RelayCommand _saveCommand;

        public AddressDialogViewModel()
            : base("Add Address", "Add Address", null)
        {
            // Sample values are filled in only for the designer; at runtime the address is created
            // in Refresh.
            if(IsInDesignMode)
            {
                CrewAddress = new Common.Module.ViewModelBase.CrewAddressDetailsViewModel(NavigationContext);
                CrewAddress.AddAddline1 = "12 Sample Building";
                CrewAddress.AddAddLine2 = "Example Road";
                CrewAddress.AddAddLine3 = "Sampletown";
                CrewAddress.AddTown = "Sampletown";
                CrewAddress.AddRegion = "Region";
                CrewAddress.AddPostCode = "000000";
                CountryList = new List<Lookup>();
                CountryList.Add(new Lookup() { Description = "India", Identifier = "IND" });
                CrewAddress.CntId = "IND";
                CrewAddress.IsPrimaryAddress = true;
                IsInViewMode = true;
            }
            // Subscribed once here, so the change message on close is sent for every way the
            // dialog is closed.
            this.Closed += AddressDialogViewModel_Closed;
        }

        public string ExternalSourceRecord => "This data comes from an external source and cannot be changed.";

        #region Properties

        public List<Lookup> CountryList
        {
            get { return _countryList; }
            set { Set(() => CountryList, ref _countryList, value); ;;}
        }

        public Common.Module.ViewModelBase.CrewAddressDetailsViewModel CrewAddress
        {
            get { return _crewAddress; }
            set { Set(() => CrewAddress, ref _crewAddress, value); }
        }

        public bool IsPrimaryAddressCheckBoxEnabled
        {
            get { return _isPrimaryAddressCheckBoxEnabled; }
            set { Set(() => IsPrimaryAddressCheckBoxEnabled, ref _isPrimaryAddressCheckBoxEnabled, value); }
        }

        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        public Lookup SelectedCountry
        {
            get { return _selectedCountry; }
            set
            {
                // Set returns false when the value is unchanged, so re-selecting the same country
                // does not reload subdivisions.
                if (Set(() => SelectedCountry, ref _selectedCountry, value))
                {
                    if (CrewAddress != null)
                    {
                        CrewAddress.CntId = value?.Identifier;
                        // The task is not awaited, so the setter returns once the list and
                        // selection have been cleared, before the lookup finishes.
                        var getSubdivisionCodes = GetCountrySudDivisionCodeListAsync();

                    }
                }
            }
        }

        public List<Lookup> SubDivisionISOCodeList
        {
            get { return _subDivisionISOCodeList; }
            set { Set(() => SubDivisionISOCodeList, ref _subDivisionISOCodeList, value); }
        }

        public Lookup SelectedSubDivisionISOCode
        {
            get { return _selectedSubDivisionISOCode; }
            set
            {
                if (Set(() => SelectedSubDivisionISOCode, ref _selectedSubDivisionISOCode, value))
                {
                    if (CrewAddress != null)
                    {
                        // A null selection clears SdcId on the address, which happens whenever the
                        // country changes.
                        CrewAddress.SdcId = value?.Identifier;

                    }
                }
            }
        }

        #region Readonly properties

        public bool IsAddressLine1Readonly => IsReadonly(CrewScreenField.AddressAdditionalInfoAddressLine1);

        public bool IsAddressLine2Readonly => IsReadonly(CrewScreenField.AddressAdditionalInfoAddressLine2);

        public bool IsAddressLine3Readonly => IsReadonly(CrewScreenField.AddressAdditionalInfoAddressLine3);

        public bool IsTownReadonly => IsReadonly(CrewScreenField.AddressAdditionalInfoTown);

        public bool IsRegionReadonly => IsReadonly(CrewScreenField.AddressAdditionalInfoRegion);

        public bool IsPostCodeReadonly => IsReadonly(CrewScreenField.AddressAdditionalInfoPostcode );

        public bool IsCountryReadonly => IsReadonly(CrewScreenField.AddressAdditionalInfoCountry);

        public bool IsPrimaryAddressReadonly => IsReadonly(CrewScreenField.AddressAdditionalInfoPrimaryAddress);

        #endregion Readonly properties

        #endregion Properties

        #region Command

        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first access; RaiseCommandChanges and Cleanup both allow for
                // it being null.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion Command

        #region Private Methods

        private bool IsReadonly(CrewScreenField field)
        {
            // A field is read-only only if every condition holds: not view mode, no permission
            // from the module service, an address present, a non-blank source id, and a column
            // whose name equals the field's cached key. For example, when editing an address with
            // a SourceAppId and a column list holding the town key, IsTownReadonly is true unless
            // the permission is granted.
            return !IsInViewMode && !VMService.ModuleService.GetSecurityKey("Crew", "D3F337C4-0046-4960-93D4-A6814A6AE806").Permission &&  CrewAddress != null && !string.IsNullOrWhiteSpace(_sourceId) && _crewFieldColumnList != null && _crewFieldColumnList.Any(x => x.ColumnName == field.GetCachedKey());
        }

        private async Task GetCountrySudDivisionCodeListAsync()
        {
            // The old list is emptied and dropped first, so a combo box bound to it never shows
            // another country's codes while the new lookup runs.
            if (SubDivisionISOCodeList != null && SubDivisionISOCodeList.Any())
            {
                SubDivisionISOCodeList.Clear();
                SubDivisionISOCodeList = null;
            }

            // Resetting goes through the property setter, which also clears SdcId on the address.
            if (SelectedSubDivisionISOCode != null)
            {
                SelectedSubDivisionISOCode = null;
            }

            if (CrewAddress != null && !string.IsNullOrEmpty(CrewAddress.CntId))
            {
                AddIsBusy();
                try
                {
                    // Uses the token created in GetInitialData, so a later Refresh that replaces
                    // the token also governs this lookup.
                    SubDivisionISOCodeList = await VMService.DataService.CrewingDataserviceAPI.GetISOSubDivisionCodeList(CrewAddress.CntId, !string.IsNullOrEmpty(_oldSubDivisionISOCodeId) ? _oldSubDivisionISOCodeId : string.Empty, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            else
            {
                // No country selected gives an empty list rather than null.
                SubDivisionISOCodeList = new List<Lookup>();
            }
        }

        /// <summary>
        /// Getting Initial data async
        /// </summary> 
        private async Task GetInitialData()
        {
            AddIsBusy();
            // The previous token is released before a new one is made, so each Refresh starts its
            // loads with a fresh token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // Both loads catch their own cancellation; this catch covers only cancellation
                // that escapes them.
                await Task.WhenAll(GetCountriesList(token), CheckPrimaryAddressExists(token));
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Getting Countries List for combobox
        /// </summary> 
        private async Task GetCountriesList(System.Threading.CancellationToken token)
        {
            try
            {
                CountryList = await VMService.DataService.SSSharedAPI.GetCountriesForLookup(string.Empty, string.Empty, false, token);

            }
            catch (OperationCanceledException) { }
        }
        private async Task CheckPrimaryAddressExists(System.Threading.CancellationToken token)
        {
            IsPrimaryAddressCheckBoxEnabled = true;
            // Defaults to true, so if the check is cancelled the checkbox ends up disabled.
            bool primaryAddressExists = true;
            try
            {
                 primaryAddressExists = await VMService.DataService.CrewingDataserviceAPI.CheckPrimaryCrewAddressExists(_crewId,_crewAddressId, token );
            }
            catch (OperationCanceledException) { }
            // The checkbox is enabled only when the service reports no other primary address for
            // this crew; the current address id is passed along with the crew id.
            if (primaryAddressExists)
            {
                IsPrimaryAddressCheckBoxEnabled = false;
            }
            else
            {
                IsPrimaryAddressCheckBoxEnabled = true;
            }

            //for disable checkbox field
            if(IsPrimaryAddressReadonly)
            {
                IsPrimaryAddressCheckBoxEnabled = false;
            }
        }


        #endregion Private Methods

        #region Protected Methods

        private void CrewAddress_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change on the address counts as an edit, and the command is re-queried
            // so Save becomes available.
            AddIsDirty();
            RaiseCommandChanges();
        }

        protected bool CanSave()
        {
            // Save is enabled only once the address's navigation context reports IsDirty.
            return CrewAddress != null && CrewAddress.NavigationContext != null && CrewAddress.NavigationContext.IsDirty;
        }

        protected async void Save()
        {
            AddIsBusy();
            // A handler is attached on each call, and the dialog closes only when the event
            // reports success in e.Data.
            CrewAddress.SaveExecuted += (sender, e) =>
            {
                if (e.Data) CloseAfterSave();
            };
            await CrewAddress.Save();
            RemoveIsBusy();
        }

        #endregion Protected Methods

        #region Event Methods

        private void AddressDialogViewModel_Closed(object sender, EventArgs e)
        {
            if (CrewAddress != null && CrewAddress.IsDirty)
            {
                // The message carries a new empty details object, so receivers get only the Edited
                // change type and the parent context ID, or an empty string when there is no
                // parent.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new Common.Messaging.EntityChangedMessage<CrewAddressDetails>(new CrewAddressDetails() { }, ChangeTypes.Edited, this.NavigationContext != null && this.NavigationContext.ParentNavigationContext != null ? this.NavigationContext.ParentNavigationContext.ID : String.Empty));
            }
        }

        #endregion Event Methods

        #region Public Methods

        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var parameterDictionary = parameter as Dictionary<string, object>;
                _crewId = parameterDictionary["CrewId"] as string;
                IsInViewMode = (parameterDictionary["IsInViewMode"] as bool?).Value;
                // A missing or wrongly typed column entry gives an empty list, which makes every
                // field editable.
                _crewFieldColumnList = parameterDictionary["CrewScreenColumn"] is List<CrewScreenFieldColumnDetail> ? new List<CrewScreenFieldColumnDetail>(parameterDictionary["CrewScreenColumn"] as List<CrewScreenFieldColumnDetail>) : new List<CrewScreenFieldColumnDetail>();

                var crewAddressMaster = parameterDictionary["Entity"] as Common.Module.ViewModelBase.CrewAddressDetailsViewModel;
                CountryList = new List<Lookup>();

                if (crewAddressMaster != null)
                {
                    CrewAddress = new Common.Module.ViewModelBase.CrewAddressDetailsViewModel(crewAddressMaster.Entity, NavigationContext);
                    // The address id and source id both come from the first row of the entity's
                    // address collection.
                    _crewAddressId = CrewAddress.Entity.CrewAddresses.FirstOrDefault().CadId;
                    _sourceId = CrewAddress.Entity.CrewAddresses.FirstOrDefault().SourceAppId;
                    Title = IsInViewMode ? "View Address" : "Edit Address" ;
                }
                else
                {
                    // A new address starts with empty collections and detail objects, and the crew
                    // id comes from the parameters.
                    CrewAddress = new Common.Module.ViewModelBase.CrewAddressDetailsViewModel(NavigationContext);
                    CrewAddress.Entity.CrewAddresses = new List<CrewAddresses>();
                    CrewAddress.CountrySubDivisionISOCode = new CountrySubDivisionISOCodeDetails();
                    CrewAddress.Country = new CountryDetails();
                    CrewAddress.CrewId = _crewId;

                    Title = "Add Address";
                }

                // Countries must be loaded before the selection below is restored.
                await GetInitialData();

                if (CrewAddress != null)
                {
                    if (CrewAddress.Entity != null && CrewAddress.Entity.Country != null)
                    {
                        // Setting the country writes CntId and synchronously clears the
                        // subdivision selection before its lookup awaits.
                        SelectedCountry = new Lookup() { Description = CrewAddress.Entity.Country.CntDesc, Identifier = CrewAddress.Entity.Country.CntId };
                    }

                    // This is restored after the country, so the clearing done by the country
                    // change cannot wipe the saved subdivision.
                    if (CrewAddress.Entity != null && CrewAddress.Entity.CountrySubDivisionISOCode != null)
                    {
                        _oldSubDivisionISOCodeId = CrewAddress.Entity.CountrySubDivisionISOCode.SdcId;
                        SelectedSubDivisionISOCode = new Lookup() { Description = CrewAddress.Entity.CountrySubDivisionISOCode.SdcCode + " - " + CrewAddress.Entity.CountrySubDivisionISOCode.SdcRegionName, Identifier = CrewAddress.Entity.CountrySubDivisionISOCode.SdcId }; ;
                    }
                    else
                    {
                        _oldSubDivisionISOCodeId = null;
                    }
                    // The handler is attached only after the restored selections have been
                    // written, so setup changes do not mark the dialog dirty.
                    CrewAddress.PropertyChanged += CrewAddress_PropertyChanged;
                    CrewAddress.SetStartMarkDirty();

                    //readonly fields
                    RaisePropertyChanged(() => IsAddressLine1Readonly);
                    RaisePropertyChanged(() => IsAddressLine2Readonly);
                    RaisePropertyChanged(() => IsAddressLine3Readonly);
                    RaisePropertyChanged(() => IsTownReadonly);
                    RaisePropertyChanged(() => IsRegionReadonly);
                    RaisePropertyChanged(() => IsPostCodeReadonly);
                    RaisePropertyChanged(() => IsCountryReadonly);
                    RaisePropertyChanged(() => IsPrimaryAddressReadonly);
                }
            }

            base.Refresh(parameter);
        }

        #endregion Public

        #region Cleanup Method

        public override void RaiseCommandChanges()
        {
            // The command may not exist yet if the view never read SaveCommand.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            if (_countryList != null)
            {
                _countryList.Clear();
                _countryList = null;
            }

            // The address is nulled before the selections are reset, so their setters skip writing
            // to it and start no subdivision load.
            if (_crewAddress != null)
            {
                _crewAddress.Cleanup();
                _crewAddress = null;
            }

            if (SelectedCountry != null)
            {
                SelectedCountry = null;
            }

            if (SelectedSubDivisionISOCode != null)
            {
                SelectedSubDivisionISOCode = null;
            }

            if (SubDivisionISOCodeList != null)
            {
                SubDivisionISOCodeList.Clear();
                SubDivisionISOCodeList = null;
            }

            if (_crewFieldColumnList != null)
            {
                _crewFieldColumnList.Clear();
                _crewFieldColumnList = null;
            }
            // Dropping the command means the next SaveCommand access builds a new one.
            _saveCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
