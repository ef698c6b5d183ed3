/*
 * Drives a popup that creates or edits one account. It turns enum pickers and checkbox rows into
 * the codes the base view model stores: AccType, AccCurrType, AccCoyTypeVship and AccAttribute.
 * For posting accounts it also pairs cargo, leisure, offshore and entity with a master-account
 * lookup and an operating-chart lookup, and collects those picks in MappedMasters. The constructor
 * sets the posting and edit flags, builds the rows, then runs AdditionalTypeChecked(null) to
 * derive visibility, editability and reporting flags before registering validation rules.
 * SaveAccount validates, sends the account with its mappings, then closes the popup or shows the
 * returned error.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    public class AccountMasterMainWrapperViewModel
    : AccountMasterMainViewModel
    {
        #region Private variables
        /// <summary>
        /// Invoked once SaveAccount gets an empty response, to close the hosting popup; Cleanup
        /// drops the reference.
        /// </summary>
        private Action _closePopup;

        /// <summary>
        /// Backing for the nullable currency picker; its setter mirrors the choice into the string
        /// code AccCurrType.
        /// </summary>
        private ChartDetailCurrencyType? _selectedCurrencyType;
        /// <summary>
        /// Backing for the account-type picker; its setter mirrors the choice into the string code
        /// AccType.
        /// </summary>
        private ChartDetailAccountType? _selectedChartDetailAccountType;
        /// <summary>
        /// Checkbox rows, one per VesselEntityType value, saying whether the account is used for
        /// vessels, entities or both; AdditionalTypeChecked derives AccCoyTypeVship from which rows
        /// are ticked.
        /// </summary>
        private SpecialisedObservableCollection<VesselEntityListAdditionalTypeViewModel> _additionalMappingType;
        /// <summary>
        /// Company-type rows, one per VesselTypeAttribute value, rebuilt whenever a different
        /// AttributeManager is assigned; CompanyTypeChecked copies the ticked rows back into the
        /// attribute manager.
        /// </summary>
        private SpecialisedObservableCollection<CompanyListAdditionalTypeViewModel> _addititonalCompanyType;
        /// <summary>
        /// Attribute set for the account. CompanyTypeChecked removes and re-adds CARGO, LEISURE and
        /// OFFSHORE on it, then writes its CurrentAttributeValue into AccAttribute.
        /// </summary>
        private AttributeManager<VesselTypeAttribute> _attributeManager;

        /// <summary>
        /// True while the VESSEL row is ticked. When it is false, the editable company rows are
        /// unticked and the company-type rule does not apply.
        /// </summary>
        private bool _isVesselTypeSelected;

        /// <summary>
        /// When one of these is true in edit mode, the matching operating-chart editable flag is
        /// left as it is rather than recomputed from the reporting flags.
        /// </summary>
        private bool _isCargoOperatingChartAvailable;
        private bool _isLeisureOperatingChartAvailable;
        private bool _isOffshoreOperatingChartAvailable;
        private bool _isEntityOperatingChartAvailable;

        /// <summary>
        /// The editable flags decide whether the operating-chart rule for that type is checked. The
        /// counts and detail lists are exposed for binding, and Cleanup empties the lists.
        /// </summary>
        private bool _isCargoOperatingChartEditable;
        private int _cargoOperatingChartCount;
        private List<string> _cargoOperatingChartDetail;

        private bool _isLeisureOperatingChartEditable;
        private int _leisureOperatingChartCount;
        private List<string> _leisureOperatingChartDetail;

        private bool _isOffshoreOperatingChartEditable;
        private int _offshoreOperatingChartCount;
        private List<string> _offshoreOperatingChartDetail;

        private bool _isEntityOperatingChartEditable;
        private int _entityOperatingChartCount;
        private List<string> _entityOperatingChartDetail;

        /// <summary>
        /// Set in AdditionalTypeChecked: true only when the reportable flag can still be changed
        /// and the matching vessel or entity row is ticked.
        /// </summary>
        private bool _isReportableForVesselEditableAndVesselSelected;
        public bool _isReportableForEntityEditableAndEntitySelected;

        /// <summary>
        /// For a posting account being edited, these are the inverse of the stored reportable
        /// flags, so a flag already saved as true cannot be turned off. For a new posting account
        /// both are true.
        /// </summary>
        private bool _isReportableForVesselEditable;
        public bool _isReportableForEntityEditable;

        /// <summary>
        /// A non-blank request id marks a pending request. It lets Save run without edits and is
        /// sent with the save request.
        /// </summary>
        private string _requestId;
        private bool _isRequestAvailable = false;

        private bool _isEdit;

        /// <summary>
        /// Both hold the ticked row count minus one. Validation rules are registered under these
        /// property names, while the rules themselves read the row collections.
        /// </summary>
        private int _selectedMappingTypeCount;
        private int _selectedCompanyTypeCount;

        /// <summary>
        /// True when the constructor received AccountType.POSTING. Currency handling, the eight
        /// lookups and most validation rules apply only then.
        /// </summary>
        private bool _isPosting;

        /// <summary>
        /// Links from this account to master or operating charts. The handlers here update the
        /// first entry whose ChartType matches, or add one: the cargo, leisure or offshore key
        /// value, or null for the entity link.
        /// </summary>
        private List<ChartMasterLinkMain> _mappedMasters;

        /// <summary>
        /// Created only for posting accounts, so every path that may run for other accounts checks
        /// them for null.
        /// </summary>
        private ChartMasterLookupControlViewModel _cargoVesselLookUpControl;
        private ChartMasterLookupControlViewModel _leisureVesselLookUpControl;
        private ChartMasterLookupControlViewModel _offshoreVesselLookUpControl;
        private ChartMasterLookupControlViewModel _entityLookUpControl;

        private ChartLookupControlViewModel _cargoChartCodeLookup;
        private ChartLookupControlViewModel _leisureChartCodeLookup;
        private ChartLookupControlViewModel _offshoreChartCodeLookup;
        private ChartLookupControlViewModel _entityChartCodeLookup;

        /// <summary>
        /// Whether each company type is ticked. The matching ...AndVesselSelected flag additionally
        /// copies IsReportableForVessel when the type is ticked.
        /// </summary>
        private bool _isCargoCompany;
        private bool _isLeisureCompany;
        private bool _isOffshoreCompany;

        private bool _isCargoCompanyAndVesselSelected;
        private bool _isLeisureCompanyAndVesselSelected;
        private bool _isOffshoreCompanyAndVesselSelected;

        /// <summary>
        /// True only for a posting account with SINGLE_CURRENCY chosen; the currency-code rule
        /// depends on it.
        /// </summary>
        private bool _isSingleCurrencySelected;

        /// <summary>
        /// Raw master-chart availability written by CheckMasterChartAvailability. The public
        /// getters combine each value with the company or entity selection.
        /// </summary>
        private bool _isReportingForCargoRequired;
        private bool _isReportingForLeisureRequired;
        private bool _isReportingForOffshoreRequired;
        private bool _isReportingForEntityRequired;

        /// <summary>
        /// Commands are created on first access, and Cleanup sets these to null.
        /// </summary>
        private RelayCommand _saveAccountCommand;
        private RelayCommand<VesselEntityListAdditionalTypeViewModel> _additionalTypeCheckUncheckedCommand;
        private RelayCommand _companyTypeSelectedCommand;
        #endregion

        #region Properties
        /// <summary>
        /// Description of the posting type for display. It is a plain auto-property, so the
        /// constructor raises its change notification itself.
        /// </summary>
        public string AccountPostingType { get; set; }

        /// <summary>
        /// Enum items paired with display text for the currency picker, produced by EnumsHelper on
        /// each read.
        /// </summary>
        public IEnumerable<KeyValuePair<ChartDetailCurrencyType, string>> CurrencyTypeList => EnumsHelper.GetEnumDataSource<ChartDetailCurrencyType>();
        public ChartDetailCurrencyType? SelectedCurrencyType
        {
            get => _selectedCurrencyType;
            set
            {
                // Set returns true only on a real change, so the string code is rewritten only
                // then; a null selection clears AccCurrType.
                if (Set(() => SelectedCurrencyType, ref _selectedCurrencyType, value))
                {
                    if (SelectedCurrencyType.HasValue)
                    {
                        AccCurrType = EnumsHelper.GetKeyValue<ChartDetailCurrencyType>(SelectedCurrencyType.Value);
                    }
                    else
                    {
                        AccCurrType = null;
                    }
                }
                // Runs on every assignment, changed or not. Any choice other than single currency,
                // including null, also clears CurId, so a multi-currency account keeps no currency
                // code.
                if (IsPosting)
                {
                    if (SelectedCurrencyType == ChartDetailCurrencyType.SINGLE_CURRENCY)
                    {
                        IsSingleCurrencySelected = true;
                    }
                    else
                    {
                        IsSingleCurrencySelected = false;
                        CurId = null;
                    }
                    // Raised even when the flag kept its value, because Set only notifies on a
                    // change.
                    RaisePropertyChanged(() => IsSingleCurrencySelected);
                }
            }
        }

        public IEnumerable<KeyValuePair<ChartDetailAccountType, string>> ChartDetailAccountTypeList => EnumsHelper.GetEnumDataSource<ChartDetailAccountType>();
        public ChartDetailAccountType? SelectedChartDetailAccountType
        {
            get => _selectedChartDetailAccountType;
            set
            {
                // Writes the enum's key value to AccType. Clearing the picker clears AccType,
                // which both the AccType rule and the picker rule then report.
                if (Set(() => SelectedChartDetailAccountType, ref _selectedChartDetailAccountType, value))
                {
                    if (SelectedChartDetailAccountType.HasValue)
                    {
                        AccType = EnumsHelper.GetKeyValue(SelectedChartDetailAccountType.Value);
                    }
                    else
                    {
                        AccType = null;
                    }
                }
            }
        }

        public SpecialisedObservableCollection<VesselEntityListAdditionalTypeViewModel> AdditionalMappingType
        {
            get => _additionalMappingType;
            set => Set(() => AdditionalMappingType, ref _additionalMappingType, value);
        }

        public SpecialisedObservableCollection<CompanyListAdditionalTypeViewModel> AddititonalCompanyType
        {
            get => _addititonalCompanyType;
            set => Set(() => AddititonalCompanyType, ref _addititonalCompanyType, value);
        }

        public AttributeManager<VesselTypeAttribute> AttributeManager
        {
            get => _attributeManager;
            private set
            {
                // Rows are rebuilt only when a different manager is assigned. Assigning null
                // leaves the previous rows and company flags in place.
                if (Set(() => AttributeManager, ref _attributeManager, value))
                {
                    if (AttributeManager != null)
                    {
                        // A row is ticked when the manager already holds that attribute. In edit
                        // mode such rows are locked, so an existing company type cannot be
                        // removed; in new mode every row stays editable. Example: editing with
                        // CARGO present gives CARGO ticked and locked, and LEISURE and OFFSHORE
                        // unticked and editable. IsNew must be set before this runs.
                        AddititonalCompanyType = new SpecialisedObservableCollection<CompanyListAdditionalTypeViewModel>
                            (EnumsHelper.GetValues<VesselTypeAttribute>().Select(y => new CompanyListAdditionalTypeViewModel
                            {
                                IsCompanyTypeSelected = _attributeManager.AttributeExists(y),
                                CompanyType = y,
                                IsEditable = !_attributeManager.AttributeExists(y) || IsNew,
                            }).ToList());

                        // The initial company flags come straight from the manager;
                        // CompanyTypeChecked later recomputes them from the rows.
                        IsCargoCompany = AttributeManager.AttributeExists(VesselTypeAttribute.CARGO);
                        IsLeisureCompany = AttributeManager.AttributeExists(VesselTypeAttribute.LEISURE);
                        IsOffshoreCompany = AttributeManager.AttributeExists(VesselTypeAttribute.OFFSHORE);
                    }
                }
            }
        }

        public bool IsVesselTypeSelected { get => _isVesselTypeSelected; set => Set(() => IsVesselTypeSelected, ref _isVesselTypeSelected, value); }

        public bool IsCargoOperatingChartAvailable { get => _isCargoOperatingChartAvailable; set => Set(() => IsCargoOperatingChartAvailable, ref _isCargoOperatingChartAvailable, value); }
        public bool IsLeisureOperatingChartAvailable { get => _isLeisureOperatingChartAvailable; set => Set(() => IsLeisureOperatingChartAvailable, ref _isLeisureOperatingChartAvailable, value); }
        public bool IsOffshoreOperatingChartAvailable { get => _isOffshoreOperatingChartAvailable; set => Set(() => IsOffshoreOperatingChartAvailable, ref _isOffshoreOperatingChartAvailable, value); }
        public bool IsEntityOperatingChartAvailable { get => _isEntityOperatingChartAvailable; set => Set(() => IsEntityOperatingChartAvailable, ref _isEntityOperatingChartAvailable, value); }

        public bool IsCargoOperatingChartEditable { get => _isCargoOperatingChartEditable; set => Set(() => IsCargoOperatingChartEditable, ref _isCargoOperatingChartEditable, value); }
        public int CargoOperatingChartCount { get => _cargoOperatingChartCount; set => Set(() => CargoOperatingChartCount, ref _cargoOperatingChartCount, value); }
        public List<string> CargoOperatingChartDetail { get => _cargoOperatingChartDetail; set => Set(() => CargoOperatingChartDetail, ref _cargoOperatingChartDetail, value); }

        public bool IsLeisureOperatingChartEditable { get => _isLeisureOperatingChartEditable; set => Set(() => IsLeisureOperatingChartEditable, ref _isLeisureOperatingChartEditable, value); }
        public int LeisureOperatingChartCount { get => _leisureOperatingChartCount; set => Set(() => LeisureOperatingChartCount, ref _leisureOperatingChartCount, value); }
        public List<string> LeisureOperatingChartDetail { get => _leisureOperatingChartDetail; set => Set(() => LeisureOperatingChartDetail, ref _leisureOperatingChartDetail, value); }

        public bool IsOffshoreOperatingChartEditable { get => _isOffshoreOperatingChartEditable; set => Set(() => IsOffshoreOperatingChartEditable, ref _isOffshoreOperatingChartEditable, value); }
        public int OffshoreOperatingChartCount { get => _offshoreOperatingChartCount; set => Set(() => OffshoreOperatingChartCount, ref _offshoreOperatingChartCount, value); }
        public List<string> OffshoreOperatingChartDetail { get => _offshoreOperatingChartDetail; set => Set(() => OffshoreOperatingChartDetail, ref _offshoreOperatingChartDetail, value); }

        public bool IsEntityOperatingChartEditable { get => _isEntityOperatingChartEditable; set => Set(() => IsEntityOperatingChartEditable, ref _isEntityOperatingChartEditable, value); }
        public int EntityOperatingChartCount { get => _entityOperatingChartCount; set => Set(() => EntityOperatingChartCount, ref _entityOperatingChartCount, value); }
        public List<string> EntityOperatingChartDetail { get => _entityOperatingChartDetail; set => Set(() => EntityOperatingChartDetail, ref _entityOperatingChartDetail, value); }

        public bool IsReportableForVesselEditableAndVesselSelected { get => _isReportableForVesselEditableAndVesselSelected; set => Set(() => IsReportableForVesselEditableAndVesselSelected, ref _isReportableForVesselEditableAndVesselSelected, value); }
        public bool IsReportableForEntityEditableAndEntitySelected { get => _isReportableForEntityEditableAndEntitySelected; set => Set(() => IsReportableForEntityEditableAndEntitySelected, ref _isReportableForEntityEditableAndEntitySelected, value); }

        public bool IsReportableForVesselEditable { get => _isReportableForVesselEditable; set => Set(() => IsReportableForVesselEditable, ref _isReportableForVesselEditable, value); }
        public bool IsReportableForEntityEditable { get => _isReportableForEntityEditable; set => Set(() => IsReportableForEntityEditable, ref _isReportableForEntityEditable, value); }

        public string RequestId
        {
            get => _requestId;
            set
            {
                if (Set(() => RequestId, ref _requestId, value))
                {
                    // Keeps IsRequestAvailable in step, so CanSaveAccount and IsRequestOrEdit see
                    // the new id.
                    IsRequestAvailable = !string.IsNullOrWhiteSpace(RequestId);
                }
            }
        }

        /// <summary>
        /// Computed on read, which is why the IsEdit and IsRequestAvailable setters both raise its
        /// notification.
        /// </summary>
        public bool IsRequestOrEdit => IsEdit || IsRequestAvailable;

        public bool IsEdit
        {
            get => _isEdit;
            set
            {
                if (Set(() => IsEdit, ref _isEdit, value))
                {
                    RaisePropertyChanged(() => IsRequestOrEdit);
                }
            }
        }

        public int SelectedMappingTypeCount { get => _selectedMappingTypeCount; set => Set(() => SelectedMappingTypeCount, ref _selectedMappingTypeCount, value); }
        public int SelectedCompanyTypeCount { get => _selectedCompanyTypeCount; set => Set(() => SelectedCompanyTypeCount, ref _selectedCompanyTypeCount, value); }

        public bool IsPosting { get => _isPosting; set => Set(() => IsPosting, ref _isPosting, value); }

        public List<ChartMasterLinkMain> MappedMasters { get => _mappedMasters; set => Set(() => MappedMasters, ref _mappedMasters, value); }

        public ChartMasterLookupControlViewModel CargoVesselLookUpControl { get => _cargoVesselLookUpControl; set => Set(() => CargoVesselLookUpControl, ref _cargoVesselLookUpControl, value); }
        public ChartMasterLookupControlViewModel LeisureVesselLookUpControl { get => _leisureVesselLookUpControl; set => Set(() => LeisureVesselLookUpControl, ref _leisureVesselLookUpControl, value); }
        public ChartMasterLookupControlViewModel OffshoreVesselLookUpControl { get => _offshoreVesselLookUpControl; set => Set(() => OffshoreVesselLookUpControl, ref _offshoreVesselLookUpControl, value); }
        public ChartMasterLookupControlViewModel EntityLookUpControl { get => _entityLookUpControl; set => Set(() => EntityLookUpControl, ref _entityLookUpControl, value); }

        public ChartLookupControlViewModel CargoChartCodeLookup { get => _cargoChartCodeLookup; set => Set(() => CargoChartCodeLookup, ref _cargoChartCodeLookup, value); }
        public ChartLookupControlViewModel LeisureChartCodeLookup { get => _leisureChartCodeLookup; set => Set(() => LeisureChartCodeLookup, ref _leisureChartCodeLookup, value); }
        public ChartLookupControlViewModel OffshoreChartCodeLookup { get => _offshoreChartCodeLookup; set => Set(() => OffshoreChartCodeLookup, ref _offshoreChartCodeLookup, value); }
        public ChartLookupControlViewModel EntityChartCodeLookup { get => _entityChartCodeLookup; set => Set(() => EntityChartCodeLookup, ref _entityChartCodeLookup, value); }

        public bool IsCargoCompany { get => _isCargoCompany; set => Set(() => IsCargoCompany, ref _isCargoCompany, value); }
        public bool IsLeisureCompany { get => _isLeisureCompany; set => Set(() => IsLeisureCompany, ref _isLeisureCompany, value); }
        public bool IsOffshoreCompany { get => _isOffshoreCompany; set => Set(() => IsOffshoreCompany, ref _isOffshoreCompany, value); }

        public bool IsCargoCompanyAndVesselSelected
        {
            get => _isCargoCompanyAndVesselSelected;
            set
            {
                // The cargo reporting-required getter reads this flag, so its notification is
                // raised alongside; the leisure and offshore setters below do the same.
                if (Set(() => IsCargoCompanyAndVesselSelected, ref _isCargoCompanyAndVesselSelected, value))
                {
                    RaisePropertyChanged(() => IsReportingForCargoRequired);
                }
            }
        }
        public bool IsLeisureCompanyAndVesselSelected
        {
            get => _isLeisureCompanyAndVesselSelected;
            set
            {
                if (Set(() => IsLeisureCompanyAndVesselSelected, ref _isLeisureCompanyAndVesselSelected, value))
                {
                    RaisePropertyChanged(() => IsReportingForLeisureRequired);
                }
            }
        }
        public bool IsOffshoreCompanyAndVesselSelected
        {
            get => _isOffshoreCompanyAndVesselSelected;
            set
            {
                if (Set(() => IsOffshoreCompanyAndVesselSelected, ref _isOffshoreCompanyAndVesselSelected, value))
                {
                    RaisePropertyChanged(() => IsReportingForOffshoreRequired);
                }
            }
        }

        public bool IsRequestAvailable
        {
            get => _isRequestAvailable;
            set
            {
                if (Set(() => IsRequestAvailable, ref _isRequestAvailable, value))
                {
                    RaisePropertyChanged(() => IsRequestOrEdit);
                }
            }
        }

        /// <summary>
        /// Written only by the currency picker's setter.
        /// </summary>
        public bool IsSingleCurrencySelected { get => _isSingleCurrencySelected; private set => Set(() => IsSingleCurrencySelected, ref _isSingleCurrencySelected, value); }

        /// <summary>
        /// Each getter returns the raw availability ANDed with the selection, while the setter
        /// stores only the raw part, so a value written here may read back false. Example: a cargo
        /// master chart is available but IsCargoCompanyAndVesselSelected is false, so the getter
        /// gives false. The entity getter uses the base flag IsReportableForEntity instead.
        /// </summary>
        public bool IsReportingForCargoRequired { get => _isReportingForCargoRequired && _isCargoCompanyAndVesselSelected; set => Set(() => IsReportingForCargoRequired, ref _isReportingForCargoRequired, value); }
        public bool IsReportingForLeisureRequired { get => _isReportingForLeisureRequired && _isLeisureCompanyAndVesselSelected; set => Set(() => IsReportingForLeisureRequired, ref _isReportingForLeisureRequired, value); }
        public bool IsReportingForOffshoreRequired { get => _isReportingForOffshoreRequired && _isOffshoreCompanyAndVesselSelected; set => Set(() => IsReportingForOffshoreRequired, ref _isReportingForOffshoreRequired, value); }
        public bool IsReportingForEntityRequired { get => _isReportingForEntityRequired && IsReportableForEntity; set => Set(() => IsReportingForEntityRequired, ref _isReportingForEntityRequired, value); }

        /// <summary>
        /// CanSaveAccount is asked again whenever RaiseCommandChanges calls RaiseCanExecuteChanged.
        /// </summary>
        public RelayCommand SaveAccountCommand => _saveAccountCommand
            ?? (_saveAccountCommand = new RelayCommand(SaveAccount, CanSaveAccount));

        /// <summary>
        /// The view passes the toggled row, which selects the single-row branch of
        /// AdditionalTypeChecked.
        /// </summary>
        public RelayCommand<VesselEntityListAdditionalTypeViewModel> AdditionalTypeCheckUncheckedCommand => _additionalTypeCheckUncheckedCommand
            ?? (_additionalTypeCheckUncheckedCommand = new RelayCommand<VesselEntityListAdditionalTypeViewModel>(AdditionalTypeChecked));

        public RelayCommand CompanyTypeSelectedCommand => _companyTypeSelectedCommand
            ?? (_companyTypeSelectedCommand = new RelayCommand(CompanyTypeChecked));
        #endregion

        /// <summary>
        /// Order matters here. IsPosting, IsEdit and IsNew are set before the rows, pickers and
        /// AttributeManager, because their builders and setters read them. The lookups are created
        /// before AdditionalTypeChecked(null), so its first company pass can clear their
        /// selections.
        /// </summary>
        public AccountMasterMainWrapperViewModel(
            AccountMasterMain entity, INavigationContext context,
            AccountType postingType,
            string requestId,
            bool isEdit,
            AttributeManager<VesselTypeAttribute> attributeManager,
            Action closePopup)
            : base(entity, context, false)
        {
            // The posting type is stored on the entity as its key value and kept as its
            // description for display.
            AccPosting = EnumsHelper.GetKeyValue(postingType);
            AccountPostingType = EnumsHelper.GetDescription(postingType);
            RaisePropertyChanged(() => AccountPostingType);

            IsPosting = postingType == AccountType.POSTING;
            _closePopup = closePopup;

            RequestId = requestId;
            // Set explicitly as well, so the flag is correct even when the RequestId setter does
            // not fire because the value is unchanged.
            IsRequestAvailable = !string.IsNullOrWhiteSpace(requestId);

            // IsNew is the inverse of isEdit; the company rows built by the AttributeManager
            // setter rely on it.
            IsEdit = isEdit;
            IsNew = !isEdit;

            if (IsEdit)
            {
                if (IsPosting)
                {
                    // An account already saved as reportable keeps that flag locked; only a false
                    // flag may be switched on.
                    IsReportableForEntityEditable = !IsReportableForEntity;
                    IsReportableForVesselEditable = !IsReportableForVessel;
                }

                // The stored code is compared with the BOTH_VSHIP_ENTITY key and with each row's
                // own VesselEntityType key value. Under BOTH, every row is ticked and locked.
                // Otherwise only a row whose key equals the code is ticked and locked, and the
                // rest stay open. Example: a code equal to the VESSEL row's key ticks and locks
                // VESSEL only.
                if (!string.IsNullOrWhiteSpace(AccCoyTypeVship))
                {
                    AdditionalMappingType = new SpecialisedObservableCollection<VesselEntityListAdditionalTypeViewModel>
                        (EnumsHelper.GetValues<VesselEntityType>().Select(x => new VesselEntityListAdditionalTypeViewModel
                        {
                            IsEditable = !(AccCoyTypeVship == EnumsHelper.GetKeyValue(AccountUsedBy.BOTH_VSHIP_ENTITY).ToString()) && !(AccCoyTypeVship == EnumsHelper.GetKeyValue(x).ToString()),
                            IsSelected = AccCoyTypeVship == EnumsHelper.GetKeyValue(AccountUsedBy.BOTH_VSHIP_ENTITY).ToString() || AccCoyTypeVship == EnumsHelper.GetKeyValue(x).ToString(),
                            AdditionalType = x
                        }).ToList());
                }
                else
                {
                    // With no stored usage, every row starts unticked and editable.
                    AdditionalMappingType = new SpecialisedObservableCollection<VesselEntityListAdditionalTypeViewModel>
                        (EnumsHelper.GetValues<VesselEntityType>().Select(x => new VesselEntityListAdditionalTypeViewModel
                        {
                            IsEditable = true,
                            IsSelected = false,
                            AdditionalType = x
                        }).ToList());
                }
            }
            else
            {
                // A new posting account may set either reportable flag.
                if (IsPosting)
                {
                    IsReportableForEntityEditable = true;
                    IsReportableForVesselEditable = true;
                }

                // A new account may arrive with a usage code. The matching rows are pre-ticked,
                // but none is locked.
                if (!string.IsNullOrWhiteSpace(AccCoyTypeVship))
                {
                    AdditionalMappingType = new SpecialisedObservableCollection<VesselEntityListAdditionalTypeViewModel>
                        (EnumsHelper.GetValues<VesselEntityType>().Select(x => new VesselEntityListAdditionalTypeViewModel
                        {
                            IsEditable = true,
                            IsSelected = AccCoyTypeVship == EnumsHelper.GetKeyValue(AccountUsedBy.BOTH_VSHIP_ENTITY).ToString() || AccCoyTypeVship == EnumsHelper.GetKeyValue(x).ToString(),
                            AdditionalType = x
                        }).ToList());
                }
                else
                {
                    AdditionalMappingType = new SpecialisedObservableCollection<VesselEntityListAdditionalTypeViewModel>
                        (EnumsHelper.GetValues<VesselEntityType>().Select(x => new VesselEntityListAdditionalTypeViewModel
                        {
                            IsEditable = true,
                            IsSelected = false,
                            AdditionalType = x
                        }).ToList());
                }
            }

            // The stored key value is turned back into the enum member name, then parsed. Going
            // through the setter writes the same code back into AccType.
            if (!string.IsNullOrWhiteSpace(AccType))
            {
                SelectedChartDetailAccountType = (ChartDetailAccountType)Enum.Parse(typeof(ChartDetailAccountType), EnumsHelper.GetEnumItemFromKeyValue(typeof(ChartDetailAccountType), AccType));
            }

            // The currency picker is restored only for posting accounts. IsPosting is already set
            // here, so the setter also sets IsSingleCurrencySelected.
            if (IsPosting && !string.IsNullOrWhiteSpace(AccCurrType))
            {
                SelectedCurrencyType = (ChartDetailCurrencyType)Enum.Parse(typeof(ChartDetailCurrencyType), EnumsHelper.GetEnumItemFromKeyValue(typeof(ChartDetailCurrencyType), AccCurrType));
            }

            // Builds the company rows and initial company flags; depends on IsNew set above.
            AttributeManager = attributeManager;
            RequestId = requestId;

            // Each master lookup reports picks to a handler that fills MappedMasters; the entity
            // lookup is given no vessel type. The chart lookups are built with the usage, ACTIVE
            // status and vessel type shown.
            if (IsPosting)
            {
                CargoVesselLookUpControl = new ChartMasterLookupControlViewModel(NavigationContext, OnCargoVesselLookupSelectionChanged, VesselTypeAttribute.CARGO, null);
                LeisureVesselLookUpControl = new ChartMasterLookupControlViewModel(NavigationContext, OnLeisureVesselLookupSelectionChanged, VesselTypeAttribute.LEISURE, null);
                OffshoreVesselLookUpControl = new ChartMasterLookupControlViewModel(NavigationContext, OnOffshoreVesselLookupSelectionChanged, VesselTypeAttribute.OFFSHORE, null);
                EntityLookUpControl = new ChartMasterLookupControlViewModel(NavigationContext, OnEntityVesselLookupSelectionChanged, null, null);

                CargoChartCodeLookup = new ChartLookupControlViewModel(NavigationContext, CargoChartSelected, AccountUsedBy.VSHIP_ONLY, ChartHeaderStatus.ACTIVE, VesselTypeAttribute.CARGO);
                LeisureChartCodeLookup = new ChartLookupControlViewModel(NavigationContext, LeisureChartSelected, AccountUsedBy.VSHIP_ONLY, ChartHeaderStatus.ACTIVE, VesselTypeAttribute.LEISURE);
                OffshoreChartCodeLookup = new ChartLookupControlViewModel(NavigationContext, OffshoreChartSelected, AccountUsedBy.VSHIP_ONLY, ChartHeaderStatus.ACTIVE, VesselTypeAttribute.OFFSHORE);
                EntityChartCodeLookup = new ChartLookupControlViewModel(NavigationContext, EntityChartSelected, AccountUsedBy.ENTITY_ONLY, ChartHeaderStatus.ACTIVE);
            }

            // A null row means a full recompute from all rows. That pass ends by running
            // CompanyTypeChecked, which sets the company, reporting and editable flags.
            AdditionalTypeChecked(null);
            CompanyTypeChecked();

            // The rules are closures evaluated when validation runs, so they see the state at that
            // time, not the state here.
            AddValidationRules();
        }

        #region Command Methods
        /// <summary>
        /// A pending request can be saved with no edits.
        /// </summary>
        public bool CanSaveAccount() => IsDirty || IsRequestAvailable;

        private async void SaveAccount()
        {
            // Nothing is sent unless every registered rule passes.
            if (Validate())
            {
                // Every mapping is stamped with the account's current code and description just
                // before sending. Edits made after the lookups were picked therefore still reach
                // the mappings.
                if (MappedMasters != null && MappedMasters.Any())
                {
                    MappedMasters.ForEach(master => { master.OperationalChartDetailAccountCode = AccId;
                                                      master.OperationalChartDetailAccountDescription = AccDesc; });
                }
                string response = null;

                // Any earlier operation holding the current token is released before this save
                // obtains its own.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy state
                // ends even on error or cancel.
                AddIsBusy();

                try
                {
                    // The account entity, its mappings and the request id go out in one request. A
                    // cancellation is swallowed and leaves response null, so neither branch below
                    // runs.
                    response = await VMService.DataService.AccountsServiceCoreAPI.SaveToAccountLibrary(new SaveToAccountLibraryRequest()
                    {
                        AccountDetails = Entity,
                        MappedMasters = MappedMasters,
                        RequestId = _requestId
                    }, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // An empty string means success: AccId is broadcast with the AccRequestAddedToken
                // message token, then the popup closes. Any non-empty text is an error message
                // shown to the user.
                if (response != null && response == string.Empty)
                {
                    Messenger.Default.Send(AccId, ("AccRequestAddedToken"));

                    if (_closePopup != null)
                    {
                        _closePopup.Invoke();
                    }
                }
                else if (response != null && response.Length > 0)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, response);
                }
            }
        }

        /// <summary>
        /// Called with null from the constructor for a full recompute, or with the toggled row from
        /// the command. Both paths find the ENTITY and VESSEL rows with First(), which throws if
        /// either row is missing from AdditionalMappingType.
        /// </summary>
        public void AdditionalTypeChecked(VesselEntityListAdditionalTypeViewModel additionalType)
        {
            if (AdditionalMappingType != null)
            {
                if (additionalType == null)
                {
                    var entityAdditionalType = AdditionalMappingType.Where(x => x.AdditionalType == VesselEntityType.ENTITY).Select(y => y.IsSelected).First();
                    var vesselAdditionalType = AdditionalMappingType.Where(x => x.AdditionalType == VesselEntityType.VESSEL).Select(y => y.IsSelected).First();

                    if (vesselAdditionalType)
                    {
                        IsVesselTypeSelected = true;
                    }
                    else
                    {
                        IsVesselTypeSelected = false;
                    }

                    // The usage code follows from the two ticks: both give BOTH_VSHIP_ENTITY, and
                    // one alone gives ENTITY_ONLY or VSHIP_ONLY. With neither ticked, no branch
                    // runs and AccCoyTypeVship keeps its earlier code, while the mapping-type rule
                    // reports the empty selection.
                    if (entityAdditionalType && vesselAdditionalType)
                    {
                        AccCoyTypeVship = EnumsHelper.GetKeyValue(AccountUsedBy.BOTH_VSHIP_ENTITY);
                    }
                    else if (entityAdditionalType)
                    {
                        AccCoyTypeVship = EnumsHelper.GetKeyValue(AccountUsedBy.ENTITY_ONLY);
                    }
                    else if (vesselAdditionalType)
                    {
                        AccCoyTypeVship = EnumsHelper.GetKeyValue(AccountUsedBy.VSHIP_ONLY);
                    }

                    if (IsPosting)
                    {
                        // A combined flag is true only when the reportable flag can still change
                        // and its row is ticked; a locked flag yields false.
                        if (IsReportableForVesselEditable)
                        {
                            IsReportableForVesselEditableAndVesselSelected = vesselAdditionalType;
                        }
                        else
                        {
                            IsReportableForVesselEditableAndVesselSelected = false;
                        }

                        if (IsReportableForEntityEditable)
                        {
                            IsReportableForEntityEditableAndEntitySelected = entityAdditionalType;
                        }
                        else
                        {
                            IsReportableForEntityEditableAndEntitySelected = false;
                        }

                        // In edit mode, an entity operating chart that is already available keeps
                        // its editable flag. Otherwise the entity chart is editable exactly when
                        // entity reporting is required.
                        if (IsEdit)
                        {
                            if (!IsEntityOperatingChartAvailable)
                            {
                                IsEntityOperatingChartEditable = IsReportingForEntityRequired;
                            }
                        }
                        else
                        {
                            IsEntityOperatingChartEditable = IsReportingForEntityRequired;
                        }
                    }

                    // Unticking vessel usage clears every editable company row. Locked rows, the
                    // ones already on an edited account, stay ticked.
                    if (!IsVesselTypeSelected)
                    {
                        if (AddititonalCompanyType != null && AddititonalCompanyType.Any())
                        {
                            foreach(var type in AddititonalCompanyType)
                            {
                                if (type.IsEditable)
                                {
                                    type.IsCompanyTypeSelected = false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    var entityAdditionalType = AdditionalMappingType.Where(x => x.AdditionalType == VesselEntityType.ENTITY).Select(y => y.IsSelected).First();
                    var vesselAdditionalType = AdditionalMappingType.Where(x => x.AdditionalType == VesselEntityType.VESSEL).Select(y => y.IsSelected).First();

                    if (entityAdditionalType && vesselAdditionalType)
                    {
                        AccCoyTypeVship = EnumsHelper.GetKeyValue(AccountUsedBy.BOTH_VSHIP_ENTITY);
                    }
                    else if (entityAdditionalType)
                    {
                        AccCoyTypeVship = EnumsHelper.GetKeyValue(AccountUsedBy.ENTITY_ONLY);
                    }
                    else if (vesselAdditionalType)
                    {
                        AccCoyTypeVship = EnumsHelper.GetKeyValue(AccountUsedBy.VSHIP_ONLY);
                    }

                    // Only the toggled side is processed. The vessel branch takes
                    // IsVesselTypeSelected from the row itself and clears the editable company
                    // rows when it is unticked.
                    if (additionalType.AdditionalType == VesselEntityType.VESSEL)
                    {
                        IsVesselTypeSelected = additionalType.IsSelected;

                        if (!IsVesselTypeSelected)
                        {
                            if (AddititonalCompanyType != null && AddititonalCompanyType.Any())
                            {
                                foreach (var type in AddititonalCompanyType)
                                {
                                    if (type.IsEditable)
                                    {
                                        type.IsCompanyTypeSelected = false;
                                    }
                                }
                            }
                        }

                        // When the reportable flag is editable, the tick is written to the base
                        // flag IsReportableForVessel as well as the combined flag. The full
                        // recompute above sets only the combined flag.
                        if (IsPosting)
                        {
                            if (IsReportableForVesselEditable)
                            {
                                IsReportableForVessel = vesselAdditionalType;
                                IsReportableForVesselEditableAndVesselSelected = vesselAdditionalType;
                            }
                            else
                            {
                                IsReportableForVesselEditableAndVesselSelected = false;
                            }
                        }
                    }

                    // Entity counterpart of the vessel branch: it copies the tick into
                    // IsReportableForEntity when editable, then applies the same edit-mode rule to
                    // the entity operating chart.
                    if (additionalType.AdditionalType == VesselEntityType.ENTITY)
                    {
                        if (IsPosting)
                        {
                            if (IsReportableForEntityEditable)
                            {
                                IsReportableForEntity = entityAdditionalType;
                                IsReportableForEntityEditableAndEntitySelected = entityAdditionalType;
                            }
                            else
                            {
                                IsReportableForEntityEditableAndEntitySelected = false;
                            }

                            if (IsEdit)
                            {
                                if (!IsEntityOperatingChartAvailable)
                                {
                                    IsEntityOperatingChartEditable = IsReportingForEntityRequired;
                                }
                            }
                            else
                            {
                                IsEntityOperatingChartEditable = IsReportingForEntityRequired;
                            }
                        }
                    }
                }

                AdditionalMappingType.SelectedItemCount = AdditionalMappingType.Where(x => x.IsSelected).Count();
                // The count is stored one below the number of ticked items. For example, two ticks
                // give 1 and none gives -1. The validation rule for "EvraTo type is missing." is
                // keyed to this property's name.
                SelectedMappingTypeCount = AdditionalMappingType.SelectedItemCount - 1;
            }

            // The company pass runs last, so company rows and reporting flags reflect the usage
            // just chosen.
            CompanyTypeChecked();
        }

        /// <summary>
        /// Recomputes company state from the rows, and only when both the rows and the attribute
        /// manager exist. All six flags and the three attributes are reset first, so the manager
        /// ends up holding exactly the ticked CARGO, LEISURE and OFFSHORE types. Any other
        /// attribute it holds is left untouched.
        /// </summary>
        private void CompanyTypeChecked()
        {
            if (AddititonalCompanyType != null && _attributeManager != null)
            {
                IsCargoCompany = false;
                IsLeisureCompany = false;
                IsOffshoreCompany = false;
                IsCargoCompanyAndVesselSelected = false;
                IsLeisureCompanyAndVesselSelected = false;
                IsOffshoreCompanyAndVesselSelected = false;

                _attributeManager.RemoveAttribute(VesselTypeAttribute.CARGO);
                _attributeManager.RemoveAttribute(VesselTypeAttribute.LEISURE);
                _attributeManager.RemoveAttribute(VesselTypeAttribute.OFFSHORE);

                List<VesselTypeAttribute> companyTypeEnums = AddititonalCompanyType.Where(x => x.IsCompanyTypeSelected).Select(y => y.CompanyType).ToList();

                if (companyTypeEnums.Any())
                {
                    if (_attributeManager != null)
                    {
                        foreach (var attribute in companyTypeEnums)
                        {
                            // Each ticked type sets its company flag, and its combined flag copies
                            // IsReportableForVessel rather than the VESSEL row. Example: CARGO
                            // ticked with IsReportableForVessel false gives IsCargoCompany true
                            // but IsReportingForCargoRequired false.
                            if (attribute == VesselTypeAttribute.CARGO)
                            {
                                _attributeManager.AddAttribute(VesselTypeAttribute.CARGO);
                                IsCargoCompany = true;
                                IsCargoCompanyAndVesselSelected = IsReportableForVessel;
                                RaisePropertyChanged(() => IsReportingForCargoRequired);
                            }
                            else if (attribute == VesselTypeAttribute.LEISURE)
                            {
                                _attributeManager.AddAttribute(VesselTypeAttribute.LEISURE);
                                IsLeisureCompany = true;
                                IsLeisureCompanyAndVesselSelected = IsReportableForVessel;
                                RaisePropertyChanged(() => IsReportingForLeisureRequired);
                            }
                            else if (attribute == VesselTypeAttribute.OFFSHORE)
                            {
                                _attributeManager.AddAttribute(VesselTypeAttribute.OFFSHORE);
                                IsOffshoreCompany = true;
                                IsOffshoreCompanyAndVesselSelected = IsReportableForVessel;
                                RaisePropertyChanged(() => IsReportingForOffshoreRequired);
                            }
                        }
                    }

                    // For a posting account, any type that is not both ticked and
                    // vessel-reportable has its master and chart lookups cleared, so no pick
                    // remains for a type that does not report.
                    if (IsPosting)
                    {
                        if (!IsCargoCompanyAndVesselSelected)
                        {
                            if (CargoChartCodeLookup != null)
                            {
                                CargoChartCodeLookup.SelectedItem = null;
                            }
                            if (CargoVesselLookUpControl != null)
                            {
                                CargoVesselLookUpControl.SelectedItem = null;
                            }
                        }
                        if (!IsLeisureCompanyAndVesselSelected)
                        {
                            if (LeisureChartCodeLookup != null)
                            {
                                LeisureChartCodeLookup.SelectedItem = null;
                            }
                            if (LeisureVesselLookUpControl != null)
                            {
                                LeisureVesselLookUpControl.SelectedItem = null;
                            }
                        }
                        if (!IsOffshoreCompanyAndVesselSelected)
                        {
                            if (OffshoreChartCodeLookup != null)
                            {
                                OffshoreChartCodeLookup.SelectedItem = null;
                            }
                            if (OffshoreVesselLookUpControl != null)
                            {
                                OffshoreVesselLookUpControl.SelectedItem = null;
                            }
                        }
                    }
                }
                else
                {
                    // With no company type ticked, all six vessel-side lookups are cleared; the
                    // entity lookups are left alone.
                    if (IsPosting)
                    {
                        if (CargoChartCodeLookup != null)
                        {
                            CargoChartCodeLookup.SelectedItem = null;
                        }
                        if (LeisureChartCodeLookup != null)
                        {
                            LeisureChartCodeLookup.SelectedItem = null;
                        }
                        if (OffshoreChartCodeLookup != null)
                        {
                            OffshoreChartCodeLookup.SelectedItem = null;
                        }
                        if (CargoVesselLookUpControl != null)
                        {
                            CargoVesselLookUpControl.SelectedItem = null;
                        }
                        if (LeisureVesselLookUpControl != null)
                        {
                            LeisureVesselLookUpControl.SelectedItem = null;
                        }
                        if (OffshoreVesselLookUpControl != null)
                        {
                            OffshoreVesselLookUpControl.SelectedItem = null;
                        }
                    }
                }

                // This is the same edit-mode rule as for entity: an operating chart that is
                // already available keeps its editable flag, and otherwise each flag follows its
                // reporting-required value.
                if (IsPosting)
                {
                    if (IsEdit)
                    {
                        if (!IsCargoOperatingChartAvailable)
                        {
                            IsCargoOperatingChartEditable = IsReportingForCargoRequired;
                        }
                        if (!IsLeisureOperatingChartAvailable)
                        {
                            IsLeisureOperatingChartEditable = IsReportingForLeisureRequired;
                        }
                        if (!IsOffshoreOperatingChartAvailable)
                        {
                            IsOffshoreOperatingChartEditable = IsReportingForOffshoreRequired;
                        }
                    }
                    else
                    {
                        IsCargoOperatingChartEditable = IsReportingForCargoRequired;
                        IsLeisureOperatingChartEditable = IsReportingForLeisureRequired;
                        IsOffshoreOperatingChartEditable = IsReportingForOffshoreRequired;
                    }
                }

                // Writes the manager's combined attribute value into the entity as an int.
                AccAttribute = (int)_attributeManager.CurrentAttributeValue;

                // Uses the same one-below scheme as the mapping count. Example: no ticked types
                // gives -1, and two give 1.
                AddititonalCompanyType.SelectedItemCount = AddititonalCompanyType.Where(x => x.IsCompanyTypeSelected).Count();
                SelectedCompanyTypeCount = AddititonalCompanyType.SelectedItemCount - 1;
            }
        }

        /// <summary>
        /// Master-account pick for cargo. This handler is wired only in the posting branch, where
        /// the paired chart lookup is created too, so the chart lookup exists here.
        /// </summary>
        private void OnCargoVesselLookupSelectionChanged(ChartMasterDetailResponseViewModel selectedMaster)
        {
            if (selectedMaster != null)
            {
                // A level-zero account is refused: the pick is undone and an alert is shown. The
                // early return skips marking the model dirty.
                if (selectedMaster.CmdLevel.HasValue && selectedMaster.CmdLevel.Value == 0)
                {
                    CargoVesselLookUpControl.SelectedItem = null;
                    VMService.DialogService.Alert("Root level account cannot be selected.");
                    return;
                }

                // The header id comes from whatever chart is already picked in the paired chart
                // lookup, or null. AddMasterMapping uses it only when it adds a new entry.
                string selectedChartHeaderId = null;
                if (CargoChartCodeLookup.SelectedItem != null && CargoChartCodeLookup.SelectedItem.Entity != null)
                {
                    selectedChartHeaderId = CargoChartCodeLookup.SelectedItem.Entity.Identifier;
                }
                AddMasterMapping(selectedMaster, VesselTypeAttribute.CARGO, selectedChartHeaderId);
            }
            else
            {
                // When the pick is cleared, a cargo mapping with no CmlId is removed outright,
                // dropping any operating chart held on the same entry. A mapping with a CmlId is
                // kept, with only its master fields nulled.
                if (_mappedMasters != null && _mappedMasters.Any())
                {
                    var mappedMaster = _mappedMasters.Where(master => master.ChartType == EnumsHelper.GetKeyValue(VesselTypeAttribute.CARGO)).FirstOrDefault();
                    if (mappedMaster != null)
                    {
                        if (string.IsNullOrWhiteSpace(mappedMaster.CmlId))
                        {
                            _mappedMasters.Remove(mappedMaster);
                        }
                        else
                        {
                            mappedMaster.CmhId = null;
                            mappedMaster.MasterChartAccountCode = null;
                            mappedMaster.MasterChartAccountDescription = null;
                        }
                    }
                }
            }

            // Runs after both a pick and a clear, but not after a refused root-level pick.
            AddConditionalIsDirty();
        }

        /// <summary>
        /// Leisure counterpart of the cargo master handler, with the same root-level check and the
        /// same clearing rules.
        /// </summary>
        private void OnLeisureVesselLookupSelectionChanged(ChartMasterDetailResponseViewModel selectedMaster)
        {
            if (selectedMaster != null)
            {
                if (selectedMaster.CmdLevel.HasValue && selectedMaster.CmdLevel.Value == 0)
                {
                    LeisureVesselLookUpControl.SelectedItem = null;
                    VMService.DialogService.Alert("Root level account cannot be selected.");
                    return;
                }

                string selectedChartHeaderId = null;
                if (LeisureChartCodeLookup.SelectedItem != null && LeisureChartCodeLookup.SelectedItem.Entity != null)
                {
                    selectedChartHeaderId = LeisureChartCodeLookup.SelectedItem.Entity.Identifier;
                }
                AddMasterMapping(selectedMaster, VesselTypeAttribute.LEISURE, selectedChartHeaderId);
            }
            else
            {
                if (_mappedMasters != null && _mappedMasters.Any())
                {
                    var mappedMaster = _mappedMasters.Where(master => master.ChartType == EnumsHelper.GetKeyValue(VesselTypeAttribute.LEISURE)).FirstOrDefault();
                    if (mappedMaster != null)
                    {
                        if (string.IsNullOrWhiteSpace(mappedMaster.CmlId))
                        {
                            _mappedMasters.Remove(mappedMaster);
                        }
                        else
                        {
                            mappedMaster.CmhId = null;
                            mappedMaster.MasterChartAccountCode = null;
                            mappedMaster.MasterChartAccountDescription = null;
                        }
                    }
                }
            }

            AddConditionalIsDirty();
        }

        /// <summary>
        /// Offshore counterpart of the cargo master handler, with the same root-level check and the
        /// same clearing rules.
        /// </summary>
        private void OnOffshoreVesselLookupSelectionChanged(ChartMasterDetailResponseViewModel selectedMaster)
        {
            if (selectedMaster != null)
            {
                if (selectedMaster.CmdLevel.HasValue && selectedMaster.CmdLevel.Value == 0)
                {
                    OffshoreVesselLookUpControl.SelectedItem = null;
                    VMService.DialogService.Alert("Root level account cannot be selected.");
                    return;
                }

                string selectedChartHeaderId = null;
                if (OffshoreChartCodeLookup.SelectedItem != null && OffshoreChartCodeLookup.SelectedItem.Entity != null)
                {
                    selectedChartHeaderId = OffshoreChartCodeLookup.SelectedItem.Entity.Identifier;
                }
                AddMasterMapping(selectedMaster, VesselTypeAttribute.OFFSHORE, selectedChartHeaderId);
            }
            else
            {
                if (_mappedMasters != null && _mappedMasters.Any())
                {
                    var mappedMaster = _mappedMasters.Where(master => master.ChartType == EnumsHelper.GetKeyValue(VesselTypeAttribute.OFFSHORE)).FirstOrDefault();
                    if (mappedMaster != null)
                    {
                        if (string.IsNullOrWhiteSpace(mappedMaster.CmlId))
                        {
                            _mappedMasters.Remove(mappedMaster);
                        }
                        else
                        {
                            mappedMaster.CmhId = null;
                            mappedMaster.MasterChartAccountCode = null;
                            mappedMaster.MasterChartAccountDescription = null;
                        }
                    }
                }
            }

            AddConditionalIsDirty();
        }

        /// <summary>
        /// Entity counterpart of the master handlers. The entity mapping is the entry whose
        /// ChartType is null, and no vessel type is passed to AddMasterMapping.
        /// </summary>
        private void OnEntityVesselLookupSelectionChanged(ChartMasterDetailResponseViewModel selectedMaster)
        {
            if (selectedMaster != null)
            {
                if (selectedMaster.CmdLevel.HasValue && selectedMaster.CmdLevel.Value == 0)
                {
                    EntityLookUpControl.SelectedItem = null;
                    VMService.DialogService.Alert("Root level account cannot be selected.");
                    return;
                }

                string selectedChartHeaderId = null;
                if (EntityChartCodeLookup.SelectedItem != null && EntityChartCodeLookup.SelectedItem.Entity != null)
                {
                    selectedChartHeaderId = EntityChartCodeLookup.SelectedItem.Entity.Identifier;
                }
                AddMasterMapping(selectedMaster, null, selectedChartHeaderId);
            }
            else
            {
                if (_mappedMasters != null && _mappedMasters.Any())
                {
                    var mappedMaster = _mappedMasters.Where(master => master.ChartType == null).FirstOrDefault();
                    if (mappedMaster != null)
                    {
                        if (string.IsNullOrWhiteSpace(mappedMaster.CmlId))
                        {
                            _mappedMasters.Remove(mappedMaster);
                        }
                        else
                        {
                            mappedMaster.CmhId = null;
                            mappedMaster.MasterChartAccountCode = null;
                            mappedMaster.MasterChartAccountDescription = null;
                        }
                    }
                }
            }

            AddConditionalIsDirty();
        }

        /// <summary>
        /// Base hook for changes to IsReportableForVessel. The combined company flags copy that
        /// flag, so the company pass reruns for posting accounts.
        /// </summary>
        protected override void IsReportableForVesselChanged()
        {
            if (IsPosting)
            {
                CompanyTypeChecked();
            }
        }

        /// <summary>
        /// Base hook for changes to IsReportableForEntity, acted on only for posting accounts.
        /// </summary>
        protected override void IsReportableForEntityChanged()
        {
            if (IsPosting)
            {
                if (IsEdit)
                {
                    if (!IsEntityOperatingChartAvailable)
                    {
                        IsEntityOperatingChartEditable = IsReportingForEntityRequired;
                    }
                }
                else
                {
                    IsEntityOperatingChartEditable = IsReportingForEntityRequired;
                }

                // When entity reporting is turned off, both entity lookups are cleared.
                if (!IsReportableForEntity)
                {
                    if (EntityLookUpControl != null)
                    {
                        EntityLookUpControl.SelectedItem = null;
                    }
                    if (EntityChartCodeLookup != null)
                    {
                        EntityChartCodeLookup.SelectedItem = null;
                    }
                }

                // The entity reporting getter reads IsReportableForEntity, so its notification is
                // raised here.
                RaisePropertyChanged(() => IsReportingForEntityRequired);
            }
        }

        /// <summary>
        /// Operating-chart pick for cargo. If no master is picked yet, an empty response object is
        /// passed, so a newly added mapping gets the chart header id with master fields taken from
        /// that empty object.
        /// </summary>
        private void CargoChartSelected(ChartLookupWrapper selectedItem)
        {
            if (selectedItem != null)
            {
                ChartMasterDetailResponseViewModel selectedMaster = new ChartMasterDetailResponseViewModel();
                if (CargoVesselLookUpControl.SelectedItem != null)
                {
                    selectedMaster = CargoVesselLookUpControl.SelectedItem;
                }
                AddMasterOperatingChart(selectedItem, VesselTypeAttribute.CARGO, selectedMaster);
            }
            else
            {
                // When the chart is cleared, an entry without CmlId is removed along with its
                // master fields. An entry with a CmlId only loses its OperationalChartHeaderId.
                if (_mappedMasters != null && _mappedMasters.Any())
                {
                    var mappedMaster = _mappedMasters.Where(master => master.ChartType == EnumsHelper.GetKeyValue(VesselTypeAttribute.CARGO)).FirstOrDefault();
                    if (mappedMaster != null)
                    {
                        if (string.IsNullOrWhiteSpace(mappedMaster.CmlId))
                        {
                            _mappedMasters.Remove(mappedMaster);
                        }
                        else
                        {
                            mappedMaster.OperationalChartHeaderId = null;
                        }
                    }
                }
            }

            AddConditionalIsDirty();
        }

        /// <summary>
        /// Leisure counterpart of the cargo chart handler, with the same clearing rules.
        /// </summary>
        private void LeisureChartSelected(ChartLookupWrapper selectedItem)
        {
            if (selectedItem != null)
            {
                ChartMasterDetailResponseViewModel selectedMaster = new ChartMasterDetailResponseViewModel();
                if (LeisureVesselLookUpControl.SelectedItem != null)
                {
                    selectedMaster = LeisureVesselLookUpControl.SelectedItem;
                }
                AddMasterOperatingChart(selectedItem, VesselTypeAttribute.LEISURE, selectedMaster);
            }
            else
            {
                if (_mappedMasters != null && _mappedMasters.Any())
                {
                    var mappedMaster = _mappedMasters.Where(master => master.ChartType == EnumsHelper.GetKeyValue(VesselTypeAttribute.LEISURE)).FirstOrDefault();
                    if (mappedMaster != null)
                    {
                        if (string.IsNullOrWhiteSpace(mappedMaster.CmlId))
                        {
                            _mappedMasters.Remove(mappedMaster);
                        }
                        else
                        {
                            mappedMaster.OperationalChartHeaderId = null;
                        }
                    }
                }
            }

            AddConditionalIsDirty();
        }

        /// <summary>
        /// Offshore counterpart of the cargo chart handler, with the same clearing rules.
        /// </summary>
        private void OffshoreChartSelected(ChartLookupWrapper selectedItem)
        {
            if (selectedItem != null)
            {
                ChartMasterDetailResponseViewModel selectedMaster = new ChartMasterDetailResponseViewModel();
                if (OffshoreVesselLookUpControl.SelectedItem != null)
                {
                    selectedMaster = OffshoreVesselLookUpControl.SelectedItem;
                }
                AddMasterOperatingChart(selectedItem, VesselTypeAttribute.OFFSHORE, selectedMaster);
            }
            else
            {
                if (_mappedMasters != null && _mappedMasters.Any())
                {
                    var mappedMaster = _mappedMasters.Where(master => master.ChartType == EnumsHelper.GetKeyValue(VesselTypeAttribute.OFFSHORE)).FirstOrDefault();
                    if (mappedMaster != null)
                    {
                        if (string.IsNullOrWhiteSpace(mappedMaster.CmlId))
                        {
                            _mappedMasters.Remove(mappedMaster);
                        }
                        else
                        {
                            mappedMaster.OperationalChartHeaderId = null;
                        }
                    }
                }
            }

            AddConditionalIsDirty();
        }

        /// <summary>
        /// Entity counterpart of the chart handlers. It works on the entry whose ChartType is null.
        /// </summary>
        private void EntityChartSelected(ChartLookupWrapper selectedItem)
        {
            if (selectedItem != null)
            {
                ChartMasterDetailResponseViewModel selectedMaster = new ChartMasterDetailResponseViewModel();
                if (EntityLookUpControl.SelectedItem != null)
                {
                    selectedMaster = EntityLookUpControl.SelectedItem;
                }
                AddMasterOperatingChart(selectedItem, null, selectedMaster);
            }
            else
            {
                if (_mappedMasters != null && _mappedMasters.Any())
                {
                    var mappedMaster = _mappedMasters.Where(master => master.ChartType == null).FirstOrDefault();
                    if (mappedMaster != null)
                    {
                        if (string.IsNullOrWhiteSpace(mappedMaster.CmlId))
                        {
                            _mappedMasters.Remove(mappedMaster);
                        }
                        else
                        {
                            mappedMaster.OperationalChartHeaderId = null;
                        }
                    }
                }
            }

            AddConditionalIsDirty();
        }
        #endregion

        /// <summary>
        /// Registers one rule per property name. Each rule returns null when valid, or the message
        /// to show for that property.
        /// </summary>
        private void AddValidationRules()
        {
            ValidationRules.Add(GetPropertyName(() => SelectedMappingTypeCount), () =>
            {
                if (AdditionalMappingType != null && AdditionalMappingType.Any(x => x.IsSelected))
                    return null;
                else
                    return "EvraTo type is missing.";
            });

            // Applies only while the VESSEL row is ticked; then at least one company type must be
            // ticked.
            ValidationRules.Add(GetPropertyName(() => SelectedCompanyTypeCount), () =>
            {
                if (IsVesselTypeSelected)
                {
                    if (!IsVesselTypeSelected || AddititonalCompanyType == null || !AddititonalCompanyType.Any(x => x.IsCompanyTypeSelected))
                        return "Vessel type is missing.";
                    else
                        return null;
                }
                else
                    return null;
            });

            // The master-lookup rules apply only to posting accounts whose type requires
            // reporting. A lookup that is null passes, while an existing lookup with no selection
            // fails.
            ValidationRules.Add(GetPropertyName(() => CargoVesselLookUpControl), () =>
            {
                if (IsPosting)
                {
                    if (IsReportingForCargoRequired)
                    {
                        if (CargoVesselLookUpControl != null && CargoVesselLookUpControl.SelectedItem == null)
                            return "Cargo is missing.";
                        else
                            return null;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            });

            ValidationRules.Add(GetPropertyName(() => LeisureVesselLookUpControl), () =>
            {
                if (IsPosting)
                {
                    if (IsReportingForLeisureRequired)
                    {
                        if (LeisureVesselLookUpControl != null && LeisureVesselLookUpControl.SelectedItem == null)
                            return "Leisure is missing.";
                        else
                            return null;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            });

            ValidationRules.Add(GetPropertyName(() => OffshoreVesselLookUpControl), () =>
            {
                if (IsPosting)
                {
                    if (IsReportingForOffshoreRequired)
                    {
                        if (OffshoreVesselLookUpControl != null && OffshoreVesselLookUpControl.SelectedItem == null)
                            return "Offshore is missing.";
                        else
                            return null;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            });

            ValidationRules.Add(GetPropertyName(() => EntityLookUpControl), () =>
            {
                if (IsPosting)
                {
                    if (IsReportingForEntityRequired)
                    {
                        if (EntityLookUpControl != null && EntityLookUpControl.SelectedItem == null)
                            return "Entity is missing.";
                        else
                            return null;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            });

            // The chart rules also require the chart to be editable, so a non-editable operating
            // chart is never demanded.
            ValidationRules.Add(GetPropertyName(() => CargoChartCodeLookup), () =>
            {
                if (IsPosting)
                {
                    if (IsReportingForCargoRequired &&
                        IsCargoOperatingChartEditable)
                    {
                        if (CargoChartCodeLookup != null && CargoChartCodeLookup.SelectedItem == null)
                            return "Cargo operating chart is missing.";
                        else
                            return null;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            });

            ValidationRules.Add(GetPropertyName(() => LeisureChartCodeLookup), () =>
            {
                if (IsPosting)
                {
                    if (IsReportingForLeisureRequired &&
                        IsLeisureOperatingChartEditable)
                    {
                        if (LeisureChartCodeLookup != null && LeisureChartCodeLookup.SelectedItem == null)
                            return "Leisure operating chart is missing.";
                        else
                            return null;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            });

            ValidationRules.Add(GetPropertyName(() => OffshoreChartCodeLookup), () =>
            {
                if (IsPosting)
                {
                    if (IsReportingForOffshoreRequired &&
                        IsOffshoreOperatingChartEditable)
                    {
                        if (OffshoreChartCodeLookup != null && OffshoreChartCodeLookup.SelectedItem == null)
                            return "Offshore operating chart is missing.";
                        else
                            return null;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            });

            ValidationRules.Add(GetPropertyName(() => EntityChartCodeLookup), () =>
            {
                if (IsPosting)
                {
                    if (IsReportingForEntityRequired &&
                        IsEntityOperatingChartEditable)
                    {
                        if (EntityChartCodeLookup != null && EntityChartCodeLookup.SelectedItem == null)
                            return "Entity operating chart is missing.";
                        else
                            return null;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            });

            // Account code, description, posting type and account type are plain required-field
            // checks. AccType and the account-type picker report the same message.
            ValidationRules.Add(GetPropertyName(() => AccId), () =>
            {
                string error = null;

                if (string.IsNullOrWhiteSpace(AccId))
                {
                    error = "Account code is missing.";
                }

                return error;
            });

            ValidationRules.Add(GetPropertyName(() => AccDesc), () =>
            {
                return string.IsNullOrWhiteSpace(AccDesc) ? "Description is missing." : null;
            });

            ValidationRules.Add(GetPropertyName(() => AccPosting), () =>
            {
                return string.IsNullOrWhiteSpace(AccPosting) ? "P/S type is missing." : null;
            });

            ValidationRules.Add(GetPropertyName(() => AccType), () =>
            {
                return string.IsNullOrWhiteSpace(AccType) ? "Account type is missing." : null;
            });

            ValidationRules.Add(GetPropertyName(() => SelectedChartDetailAccountType), () =>
            {
                return !SelectedChartDetailAccountType.HasValue ? "Account type is missing." : null;
            });

            ValidationRules.Add(GetPropertyName(() => SelectedCurrencyType), () =>
            {
                return (IsPosting && !SelectedCurrencyType.HasValue) ? "Currency type is missing." : null;
            });

            // The currency code is required only for a posting account whose currency type is set
            // and is single currency.
            ValidationRules.Add(GetPropertyName(() => CurId), () =>
            {
                return AccCurrType != null && IsSingleCurrencySelected && IsPosting &&
                    string.IsNullOrWhiteSpace(CurId) ? "Currency is missing." : null;
            });
        }

        /// <summary>
        /// Attaches a master account to the mapping for one chart type: the vessel type's key
        /// value, or null for entity. The list is created on demand by writing the field, which
        /// raises no MappedMasters notification. An existing entry gets only its master fields
        /// replaced and keeps its OperationalChartHeaderId; a new entry also takes chartHeaderId.
        /// </summary>
        private void AddMasterMapping(ChartMasterDetailResponseViewModel selectedMaster, VesselTypeAttribute? vesselCompanyType, string chartHeaderId)
        {
            if (_mappedMasters == null)
            {
                _mappedMasters = new List<ChartMasterLinkMain>();
            }

            var vesselChartType = vesselCompanyType.HasValue ? EnumsHelper.GetKeyValue(vesselCompanyType.Value) : null;

            var findmaster = _mappedMasters.Where(master => master.ChartType == vesselChartType).FirstOrDefault();

            if (findmaster == null)
            {
                _mappedMasters.Add(new ChartMasterLinkMain()
                {
                    OperationalChartHeaderId = chartHeaderId,
                    ChartType = vesselChartType,
                    CmhId = selectedMaster.CmhId,
                    MasterChartAccountCode = selectedMaster.AccountCode,
                    MasterChartAccountDescription = selectedMaster.Description
                });
            }
            else
            {
                findmaster.CmhId = selectedMaster.CmhId;
                findmaster.MasterChartAccountCode = selectedMaster.AccountCode;
                findmaster.MasterChartAccountDescription = selectedMaster.Description;
            }

            AddConditionalIsDirty();
        }

        /// <summary>
        /// Chart-side counterpart of AddMasterMapping. An existing entry only has its
        /// OperationalChartHeaderId replaced, so the master fields stay as set by the master
        /// lookup, while a new entry takes both halves. A missing item or entity gives a null
        /// header id.
        /// </summary>
        private void AddMasterOperatingChart(ChartLookupWrapper selectedItem, VesselTypeAttribute? vesselCompanyType, ChartMasterDetailResponseViewModel chartMaster)
        {
            if (_mappedMasters == null)
            {
                _mappedMasters = new List<ChartMasterLinkMain>();
            }

            var vesselChartType = vesselCompanyType.HasValue ? EnumsHelper.GetKeyValue(vesselCompanyType.Value) : null;

            var findmaster = _mappedMasters.Where(master => master.ChartType == vesselChartType).FirstOrDefault();

            if (findmaster == null)
            {
                _mappedMasters.Add(new ChartMasterLinkMain()
                {
                    OperationalChartHeaderId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.Identifier : null,
                    ChartType = vesselChartType,
                    CmhId = chartMaster != null ? chartMaster.CmhId : null,
                    MasterChartAccountCode = chartMaster != null ? chartMaster.AccountCode : null,
                    MasterChartAccountDescription = chartMaster != null ? chartMaster.Description : null
                });
            }
            else
            {
                findmaster.OperationalChartHeaderId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.Identifier : null;
            }

            AddConditionalIsDirty();
        }

        /// <summary>
        /// Asks the service which master charts exist and stores the answers in the four raw
        /// reporting fields. The fields are written directly, so only entity raises a notification,
        /// and only when true. The editable flags pick these values up the next time the company
        /// pass, the usage pass or the entity hook runs.
        /// </summary>
        public async Task CheckMasterChartAvailability()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AvailableChartMasterResponse availableChartMasterAccounts = null;

            AddIsBusy();

            try
            {
                availableChartMasterAccounts = await VMService.DataService.AccountsServiceCoreAPI.GetAvailableChartMasters(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves the response null, which makes all four flags false.
            _isReportingForCargoRequired = availableChartMasterAccounts != null && availableChartMasterAccounts.IsCargoMasterDetailAvailable;
            _isReportingForLeisureRequired = availableChartMasterAccounts != null && availableChartMasterAccounts.IsLeisureMasterDetailAvailable;
            _isReportingForOffshoreRequired = availableChartMasterAccounts != null && availableChartMasterAccounts.IsOffshoreMasterDetailAvailable;
            _isReportingForEntityRequired = availableChartMasterAccounts != null && availableChartMasterAccounts.IsEntityMasterDetailAvailable;

            if (_isReportingForEntityRequired)
            {
                RaisePropertyChanged(() => IsReportingForEntityRequired);
            }
        }

        /// <summary>
        /// Refreshes the save command's availability whenever dirtiness changes, because
        /// CanSaveAccount reads IsDirty.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            RaiseCommandChanges();
            base.OnIsDirtyChanged();
        }

        protected override void RaiseCommandChanges()
        {
            // The command may not exist yet, since it is built on first access.
            if (_saveAccountCommand != null)
            {
                _saveAccountCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Releases every lookup and collection this view model created, empties the mapping and
        /// detail lists, and drops the commands and callback. The base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_attributeManager != null)
            {
                _attributeManager = null;
            }

            if (_closePopup != null)
            {
                _closePopup = null;
            }

            if (MappedMasters != null)
            {
                // The list is emptied before the property is set to null, and that assignment
                // raises the change notification.
                MappedMasters.Clear();
                MappedMasters = null;
            }

            if (_entityLookUpControl != null)
            {
                _entityLookUpControl.Cleanup();
                _entityLookUpControl = null;
            }

            if (_cargoVesselLookUpControl != null)
            {
                _cargoVesselLookUpControl.Cleanup();
                _cargoVesselLookUpControl = null;
            }

            if (_leisureVesselLookUpControl != null)
            {
                _leisureVesselLookUpControl.Cleanup();
                _leisureVesselLookUpControl = null;
            }

            if (_offshoreVesselLookUpControl != null)
            {
                _offshoreVesselLookUpControl.Cleanup();
                _offshoreVesselLookUpControl = null;
            }

            if (_cargoChartCodeLookup != null)
            {
                _cargoChartCodeLookup.Cleanup();
                _cargoChartCodeLookup = null;
            }

            if (_leisureChartCodeLookup != null)
            {
                _leisureChartCodeLookup.Cleanup();
                _leisureChartCodeLookup = null;
            }

            if (_offshoreChartCodeLookup != null)
            {
                _offshoreChartCodeLookup.Cleanup();
                _offshoreChartCodeLookup = null;
            }

            if (_entityChartCodeLookup != null)
            {
                _entityChartCodeLookup.Cleanup();
                _entityChartCodeLookup = null;
            }

            if (CargoOperatingChartDetail != null)
            {
                CargoOperatingChartDetail.Clear();
                CargoOperatingChartDetail = null;
            }

            if (LeisureOperatingChartDetail != null)
            {
                LeisureOperatingChartDetail.Clear();
                LeisureOperatingChartDetail = null;
            }

            if (OffshoreOperatingChartDetail != null)
            {
                OffshoreOperatingChartDetail.Clear();
                OffshoreOperatingChartDetail = null;
            }

            if (EntityOperatingChartDetail != null)
            {
                EntityOperatingChartDetail.Clear();
                EntityOperatingChartDetail = null;
            }

            if (_addititonalCompanyType != null)
            {
                _addititonalCompanyType.Cleanup();
                _addititonalCompanyType = null;
            }

            if (_additionalMappingType != null)
            {
                _additionalMappingType.Cleanup();
                _additionalMappingType = null;
            }

            _additionalTypeCheckUncheckedCommand = null;
            _companyTypeSelectedCommand = null;
            _saveAccountCommand = null;

            base.Cleanup();
        }
    }
}
