/*
 * Edits one country record. It holds the record's fields as bindable properties, hosts a company
 * lookup for the nearest management office, and builds the success messages for create and save.
 * Tracked properties follow one path: Set stores the value, and only when Set reports a change
 * does the setter mark the record dirty, raise a notification and invoke ExternalChanges. The
 * entity constructors call AddValidationRule and then OnInitialise, which creates the lookup
 * control; the control's selection callback feeds SelectededManagementoffice. Cleanup releases the
 * lookup control and the selection before running the base cleanup.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class CountryDetailsViewModel : BaseEntityWrapper<CountryDetailsEntity>
    {
        /// <summary>
        /// Called after any tracked property actually changes, so an owner can react to edits.
        /// Because it is a public delegate field, assigning it with = replaces an earlier handler.
        /// The null-conditional call means no subscriber is required.
        /// </summary>
        public Action ExternalChanges;
        #region ViewModel Properties

        #region Lookup property

        private CompanyLookupControlViewModel _nearestManagementOfficeLookupControl;
        /// <summary>
        /// Created only by OnInitialise, so it stays null after the parameterless constructor;
        /// Cleanup calls its Cleanup and drops it.
        /// </summary>
        public CompanyLookupControlViewModel NearestManagementOfficeLookupControl
        {
            get
            {
                return _nearestManagementOfficeLookupControl;
            }
            set
            {
                Set(() => NearestManagementOfficeLookupControl, ref _nearestManagementOfficeLookupControl, value);
            }
        }

        private BaseScrollItem<CompanySearchResponse> _selectededManagementoffice;
        /// <summary>
        /// Set either by the lookup callback or, when the entity has a non-empty CountryIdentifier,
        /// preset by OnInitialise through the backing field. Only when Set reports a change is the
        /// record marked dirty and ExternalChanges invoked.
        /// </summary>
        public BaseScrollItem<CompanySearchResponse> SelectededManagementoffice
        {
            get { return _selectededManagementoffice; }
            set
            {
                if (Set(() => SelectededManagementoffice, ref _selectededManagementoffice, value))
                {
                    AddConditionalIsDirty();
                    RaisePropertyChanged(nameof(SelectededManagementoffice));

                    ExternalChanges?.Invoke();
                }
            }
        }
        #endregion

        #region Save and cancel button

        private bool _isSaveAndCancelVisible;
        public bool IsSaveAndCancelVisible
        {
            get
            {
                return _isSaveAndCancelVisible;
            }
            set
            {
                Set(() => IsSaveAndCancelVisible, ref _isSaveAndCancelVisible, value);
            }
        }

        #endregion

        #region Fields

        #region Other Tab

        private string _countryIdentifier;
        /// <summary>
        /// Plain Set: changing it neither marks the record dirty nor invokes ExternalChanges.
        /// OnInitialise checks Entity.CountryIdentifier, not this property.
        /// </summary>
        public string CountryIdentifier
        {
            get
            {
                return _countryIdentifier;
            }
            set
            {
                Set(() => CountryIdentifier, ref _countryIdentifier, value);
            }
        }

        private string _countryName;
        /// <summary>
        /// A tracked field: the dirty mark, the extra notification and ExternalChanges run in that
        /// order, and only when Set reports a change. Re-entering the same name therefore leaves
        /// the dirty state alone.
        /// </summary>
        public string CountryName
        {
            get
            {
                return _countryName;
            }
            set
            {
                if (Set(() => CountryName, ref _countryName, value))
                {
                    AddConditionalIsDirty();
                    RaisePropertyChanged(nameof(CountryName));

                    ExternalChanges?.Invoke();
                }
            }
        }
        private string _countryCode;
        public string CountryCode
        {
            get
            {
                return _countryCode;
            }
            set
            {
                if (Set(() => CountryCode, ref _countryCode, value))
                {
                    AddConditionalIsDirty();
                    RaisePropertyChanged(nameof(CountryCode));

                    ExternalChanges?.Invoke();
                }
            }
        }
        private string _continent;
        /// <summary>
        /// Untracked, unlike CountinentIdentifier: edits here neither mark the record dirty nor
        /// reach ExternalChanges.
        /// </summary>
        public string Continent
        {
            get
            {
                return _continent;
            }
            set
            {
                Set(() => Continent, ref _continent, value);
            }
        }
        private string _countryRegion;
        /// <summary>
        /// Untracked, while RegionIdentifier is tracked.
        /// </summary>
        public string CountryRegion
        {
            get
            {
                return _countryRegion;
            }
            set
            {
                Set(() => CountryRegion, ref _countryRegion, value);
            }
        }
        private string _owningCountry;
        public string OwningCountry
        {
            get
            {
                return _owningCountry;
            }
            set
            {
                if (Set(() => OwningCountry, ref _owningCountry, value))
                {
                    AddConditionalIsDirty();
                    RaisePropertyChanged(nameof(OwningCountry));

                    ExternalChanges?.Invoke();
                }
            }
        }
        private bool _flagCertificateRequired;
        /// <summary>
        /// Non-nullable, while CountryDetailsEntity.FlagCertificateRequired is bool?, so a null
        /// there has no separate state here. Tracked like CountryName.
        /// </summary>
        public bool FlagCertificateRequired
        {
            get
            {
                return _flagCertificateRequired;
            }
            set
            {
                if (Set(() => FlagCertificateRequired, ref _flagCertificateRequired, value))
                {
                    AddConditionalIsDirty();
                    RaisePropertyChanged(nameof(FlagCertificateRequired));

                    ExternalChanges?.Invoke();
                }
            }
        }
        private bool _isCountryActive;
        /// <summary>
        /// Untracked: toggling it does not mark the record dirty, unlike FlagCertificateRequired.
        /// </summary>
        public bool IsCountryActive
        {
            get
            {
                return _isCountryActive;
            }
            set
            {
                Set(() => IsCountryActive, ref _isCountryActive, value);
            }
        }

        private string _nearestManagementOffice;
        /// <summary>
        /// Raises the notification and invokes ExternalChanges but skips AddConditionalIsDirty. A
        /// change here on its own leaves the dirty state as it was.
        /// </summary>
        public string NearestManagementOffice
        {
            get
            {
                return _nearestManagementOffice;
            }
            set
            {
                if (Set(() => NearestManagementOffice, ref _nearestManagementOffice, value))
                {
                    RaisePropertyChanged(nameof(NearestManagementOffice));

                    ExternalChanges?.Invoke();
                }
            }
        }
        private string _iSOCode;
        public string ISOCode
        {
            get
            {
                return _iSOCode;
            }
            set
            {
                if (Set(() => ISOCode, ref _iSOCode, value))
                {
                    AddConditionalIsDirty();
                    RaisePropertyChanged(nameof(ISOCode));

                    ExternalChanges?.Invoke();
                }
            }
        }
        private string _countinentIdentifier;
        public string CountinentIdentifier
        {
            get
            {
                return _countinentIdentifier;
            }
            set
            {
                if (Set(() => CountinentIdentifier, ref _countinentIdentifier, value))
                {
                    AddConditionalIsDirty();
                    RaisePropertyChanged(nameof(CountinentIdentifier));

                    ExternalChanges?.Invoke();
                }
            }
        }
        private string _regionIdentifier;
        public string RegionIdentifier
        {
            get
            {
                return _regionIdentifier;
            }
            set
            {
                if (Set(() => RegionIdentifier, ref _regionIdentifier, value))
                {
                    AddConditionalIsDirty();
                    RaisePropertyChanged(nameof(RegionIdentifier));

                    ExternalChanges?.Invoke();
                }
            }
        }
        private string _nearestManagementOfficeId;
        /// <summary>
        /// Untracked; the lookup callback updates SelectededManagementoffice, not this id.
        /// </summary>
        public string NearestManagementOfficeId
        {
            get
            {
                return _nearestManagementOfficeId;
            }
            set
            {
                Set(() => NearestManagementOfficeId, ref _nearestManagementOfficeId, value);
            }
        }
        private bool _isEUNumber;
        public bool IsEUNumber
        {
            get
            {
                return _isEUNumber;
            }
            set
            {
                if (Set(() => IsEUNumber, ref _isEUNumber, value))
                {
                    AddConditionalIsDirty();
                    RaisePropertyChanged(nameof(IsEUNumber));

                    ExternalChanges?.Invoke();
                }
            }
        }
        private string _telexCom;
        public string TelexCom
        {
            get
            {
                return _telexCom;
            }
            set
            {
                if (Set(() => TelexCom, ref _telexCom, value))
                {
                    AddConditionalIsDirty();
                    RaisePropertyChanged(nameof(TelexCom));

                    ExternalChanges?.Invoke();
                }
            }
        }
        private string _telexSTD;
        public string TelexSTD
        {
            get
            {
                return _telexSTD;
            }
            set
            {
                if (Set(() => TelexSTD, ref _telexSTD, value))
                {
                    AddConditionalIsDirty();
                    RaisePropertyChanged(nameof(TelexSTD));

                    ExternalChanges?.Invoke();
                }
            }
        }
        private string _telexPrefix;
        /// <summary>
        /// Untracked, unlike TelexCom and TelexSTD; ISOA3, ISONum3, VATText and Description below
        /// are untracked as well.
        /// </summary>
        public string TelexPrefix
        {
            get
            {
                return _telexPrefix;
            }
            set
            {
                Set(() => TelexPrefix, ref _telexPrefix, value);
            }
        }
        private string _iSOA3;
        public string ISOA3
        {
            get
            {
                return _iSOA3;
            }
            set
            {
                Set(() => ISOA3, ref _iSOA3, value);
            }
        }
        private string _iSONum3;
        public string ISONum3
        {
            get
            {
                return _iSONum3;
            }
            set
            {
                Set(() => ISONum3, ref _iSONum3, value);
            }
        }
        private string _vATText;
        public string VATText
        {
            get
            {
                return _vATText;
            }
            set
            {
                Set(() => VATText, ref _vATText, value);
            }
        }
        private string _description;
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                Set(() => Description, ref _description, value);
            }
        }
        #endregion

        #region Alerts Tab
        private List<CountryAlertDetailViewModel> _countryAlerts;
        /// <summary>
        /// In this class only the parameterless constructor assigns an empty list; the entity
        /// constructors leave it unassigned here, so readers should allow for null. Replacing the
        /// list goes through Set, but edits inside the list raise no property change.
        /// </summary>
        public List<CountryAlertDetailViewModel> CountryAlerts
        {
            get
            {
                return _countryAlerts;
            }
            set
            {
                Set(() => CountryAlerts, ref _countryAlerts, value);
            }
        }
        #endregion
        #endregion
        #endregion
        #region Ctor

        /// <summary>
        /// Creates no lookup control and no preset office, because OnInitialise is not called;
        /// Cleanup tolerates the resulting nulls.
        /// </summary>
        public CountryDetailsViewModel()
        {
            CountryAlerts = new List<CountryAlertDetailViewModel>();
        }
        /// <summary>
        /// Starts from a new, empty CountryDetailsEntity. Both entity constructors run
        /// AddValidationRule before OnInitialise.
        /// </summary>
        public CountryDetailsViewModel(INavigationContext navigationContext) : base(new CountryDetailsEntity(), navigationContext, false, false, false)
        {
            AddValidationRule();
            OnInitialise();
        }

        /// <summary>
        /// Wraps an existing entity; if its CountryIdentifier is non-empty, OnInitialise also
        /// presets the office selection.
        /// </summary>
        public CountryDetailsViewModel(CountryDetailsEntity countryEntity, INavigationContext navigationContext) : base(countryEntity, navigationContext, false, false, false)
        {
            AddValidationRule();
            OnInitialise();

        }

        private void OnInitialise()
        {
            var companyLookupParameters = new CompanyLookupParameters();
            // The lookup is limited to companies of type EquipmentManufacturer; changing this list
            // changes which companies can be picked.
            companyLookupParameters.CompanyTypes = new List<CompanyTypeEnum> { CompanyTypeEnum.EquipmentManufacturer };

            // Passes the handler that receives selections from the lookup, so a pick arrives at
            // NearestManagementOfficeLookupControl_SelectedItemChanged.
            NearestManagementOfficeLookupControl = new CompanyLookupControlViewModel(NavigationContext, companyLookupParameters, NearestManagementOfficeLookupControl_SelectedItemChanged, true);

            // A null or empty CountryIdentifier, as with the new-entity constructor, skips the
            // preset, and SelectededManagementoffice stays null.
            if (Entity != null && !string.IsNullOrEmpty(Entity.CountryIdentifier))
            {
                var selectedCompanyDtail = new CompanySearchResponse { CompanyName = "Harbour Line Office" };
                // Writes the backing field instead of the property, so the preset neither marks
                // the record dirty nor invokes ExternalChanges. The explicit RaisePropertyChanged
                // that follows is the only notice bindings get.
                _selectededManagementoffice = new BaseScrollItem<CompanySearchResponse>(selectedCompanyDtail, NavigationContext);
                this.RaisePropertyChanged(() => SelectededManagementoffice);
            }
        }
        /// <summary>
        /// Handles a null item and an item with a null Entity alike by clearing the selection. Both
        /// paths go through the property setter, so a real change marks the record dirty and
        /// invokes ExternalChanges.
        /// </summary>
        private void NearestManagementOfficeLookupControl_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedManagementOffice)
        {
            if (selectedManagementOffice != null && selectedManagementOffice.Entity != null)
            {
                SelectededManagementoffice = selectedManagementOffice;
            }
            else
            {
                SelectededManagementoffice = null;
            }
        }
        private void AddValidationRule()
        {
        }


        protected async override Task<UpdateResponse<CountryDetailsEntity>> ExecuteSave(CountryDetailsEntity entity, CancellationToken token)
        {
            return null;
        }

        /// <summary>
        /// Example: CountryName "Peru" gives "Country 'Peru' create successfully.". A null entity
        /// or a blank or whitespace name gives "Country create successfully." with no quotes.
        /// </summary>
        protected override string GetSuccessCreateMessage(CountryDetailsEntity entity)
        {
            var name = entity != null && !string.IsNullOrWhiteSpace(entity.CountryName) ? entity.CountryName : string.Empty;
            var message = "Country";
            if (!string.IsNullOrWhiteSpace(name))
                message += $" '{name}'";
            message += " create successfully.";
            return message;
        }

        /// <summary>
        /// Same shape as GetSuccessCreateMessage with a different ending: "Peru" gives "Country
        /// 'Peru' saved successfully.".
        /// </summary>
        protected override string GetSuccessSaveMessage(CountryDetailsEntity entity)
        {
            var name = entity != null && !string.IsNullOrWhiteSpace(entity.CountryName) ? entity.CountryName : string.Empty;
            var message = "Country";
            if (!string.IsNullOrWhiteSpace(name))
                message += $" '{name}'";
            message += " saved successfully.";
            return message;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// The lookup control's own Cleanup runs before its field is nulled, since it can't be
        /// reached afterwards. The office selection is cleared through the field, so no dirty mark
        /// or ExternalChanges fires, and base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_nearestManagementOfficeLookupControl != null)
            {
                _nearestManagementOfficeLookupControl.Cleanup();
                _nearestManagementOfficeLookupControl = null;
            }
            if (_selectededManagementoffice != null)
            {
                _selectededManagementoffice = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
