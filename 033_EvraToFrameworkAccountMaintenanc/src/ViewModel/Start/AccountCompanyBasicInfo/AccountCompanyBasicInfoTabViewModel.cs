/*
 * Backs the basic-info tab of an accounting company. It loads the company record through the
 * accounts service, fills the chart, client-chart, payment-account, contract-company, currency and
 * business-stream lookups, re-evaluates its commands as the record is edited, and saves the record
 * back along with an optional logo. Refresh drives loading: it clears the previous company's
 * state, calls GetAccountingCompanyDetail, then works out the status display text and the edit
 * permissions. The SaveCommand runs through Save(bool, bool), which may first check a chart
 * change, then validates and calls Save(entity); that method adjusts financial years, vessel
 * codes, currency defaults and dates before posting. After the save, Save(bool, bool) uploads any
 * pending logo and broadcasts change messages over the MVVM Light messenger. Most server calls
 * first release the current cancellation token and create a new one, so that token is state shared
 * between these methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using EvraTo.Framework.Common.Model;
using System.Linq;
using System.Windows;
using System.Windows.Media.Imaging;
using Microsoft.Win32;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.VLink;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Common.Model.VesselDetails;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyBasicInfo
{
    internal class AccountCompanyBasicInfoTabViewModel : TabItemViewModel<AccountingCompanyViewModel>
    {
        #region Private Fields

        /// <summary>
        /// Financial-year start and end as loaded by GetAccountingCompanyDetail. Save(entity)
        /// compares them with the edited values to decide whether a financial-year row must change,
        /// and uses them to find the row to update.
        /// </summary>
        private DateTime? _currentFinYearStartDate;
        private DateTime? _currentFinYearEndDate;
        /// <summary>
        /// Chart header id of the loaded company, recorded by BindChartDetails only when the
        /// company has a chart. Save(bool, bool) compares it with the current ChhId to decide
        /// whether the chart-change check must run.
        /// </summary>
        private string _initialStdChartId;
        /// <summary>
        /// Description of the chart last picked in ChartSelected. It is passed to the validation
        /// view under the "Operating Charts" key when the chart-change check finds accounts.
        /// </summary>
        private string _newStdChartName;
        /// <summary>
        /// Company id taken from the Refresh parameter. It is sent as Coy_Id in the chart-change
        /// validation request.
        /// </summary>
        private string _coyId;
        private CompanyEntityDetailsViewModel _contractCompanyDetail;
        private CompanyLookupControlViewModel _contractCompanyLookup;
        private BasicInfoAcccompanyEntityViewModel _accountingCompanyDetail;
        /// <summary>
        /// Vessel rows shown on the tab. GetVesselAccountingCompanyDetail rebuilds this on every
        /// load, and CleanupAccountingCompanyDetail tears it down and sets it to null.
        /// </summary>
        private VesselEditableCollection _vesselAccountsCompanies;
        private SpecialisedObservableCollection<AccountingCompanyBusinessStreamResponse> _businessStreamList;
        private VesselManagementDetailsViewModel _vesselManagementCompanyDetails;
        private string _imagePath;
        private ProgressIndicator _progress;
        private ChartLookupControlViewModel _chartCodeLookup;
        private ClientChartLookupControlViewModel _clientChartCodeLookup;
        private ChartDetailAccountLookupControlViewModel _paymentAccountCodeLookup;
        private List<Lookup> _currencyList;
        private bool _isAddMode;
        private bool _isSeasonsVisible;
        private bool _isInViewMode;
        /// <summary>
        /// Callback supplied by the owner. Save(bool, bool) invokes it after a new company has been
        /// saved, and Cleanup drops it.
        /// </summary>
        private Action _onNewAccountingCompany;
        /// <summary>
        /// Full path of a logo picked in BrowseAndUpload. It is set together with _uploaded only
        /// after the preview image loads, and SaveLogo reads it when the upload runs.
        /// </summary>
        private string _logoFilePath;
        /// <summary>
        /// True while a picked logo is still waiting to be uploaded. SaveLogo clears it after a
        /// successful upload, and Cancel and RemoveCompanyLogo reset it.
        /// </summary>
        private bool _uploaded;
        private System.Windows.Media.ImageSource _companyLogo;
        /// <summary>
        /// Base currency as loaded. When Save(entity) finds this differs from CoyCurr, it moves the
        /// default flag among the company currency rows; while this is null, that step is skipped.
        /// </summary>
        private string _originalBaseCurrency;
        /// <summary>
        /// Holds the result of IsAccountingCompanyValid for the current Save(bool, bool) run. Its
        /// false value sends the submit path back to Draft status.
        /// </summary>
        private bool _isCoyIdDuplicateCheckFinished = false;
        private bool _viewButtonVisibility;
        /// <summary>
        /// When set, the next successful save skips the success alert and clears this flag again.
        /// </summary>
        private bool _isAccountingCompanyStatusChangedOnly = false;
        private bool _isAgreementEndView;
        private bool _isActivatedView;
        private bool _canEditCurrentFinanceialYear;
        private bool _canEditRcEndDate;
        private AccountVessaccompDetailsViewModel _vesselAccountingCompanyDetail;
        private bool _canEditStdChart;
        private bool _isNavigateCompanyDetailVisible;
        private string _groupReportingCurr;
        #endregion
        #region Commands

        private RelayCommand _getContractCompanyDetailCommand;
        private RelayCommand _uploadLogoCommand;
        private RelayCommand _removeLogoCommand;
        private RelayCommand<AccountVesselManagementDetailViewModel> _navigateVesselCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _saveCommand;
        private RelayCommand _navigateCompanyDetailViewCommand;

        #endregion
        #region Public Properties

        public CompanyEntityDetailsViewModel ContractCompanyDetail
        {
            get { return _contractCompanyDetail; }
            set { Set(() => ContractCompanyDetail, ref _contractCompanyDetail, value); }
        }
        public CompanyLookupControlViewModel ContractCompanyLookup
        {
            get { return _contractCompanyLookup; }
            set { Set(() => ContractCompanyLookup, ref _contractCompanyLookup, value); }
        }
        public DateTime MaxManagementStartDate
        {
            get
            {
                // Latest management start among rows that have one. Max over an empty sequence of
                // non-nullable DateTime throws InvalidOperationException, so at least one row must
                // carry a start date.
                return VesselAccountsCompanies.Where(x => (x.WelnerenManageStart.HasValue)).Max(vm => vm.WelnerenManageStart.Value);
            }
        }
        public DateTime? MaxManagementEndDate
        {
            get
            {
                // Returns the end date of the first row, whatever the other rows hold.
                // FirstOrDefault yields null on an empty collection, so the member access needs at
                // least one row.
                return VesselAccountsCompanies.FirstOrDefault().WelnerenManageEnd;
            }
        }
        public DateTime MaxRCStartDate
        {
            get
            {
                // Latest running-cost start among rows that have one. As with
                // MaxManagementStartDate, at least one dated row is needed or Max throws.
                return VesselAccountsCompanies.Where(x => (x.RCStartDate.HasValue)).Max(vm => vm.RCStartDate.Value);
            }
        }
        public BasicInfoAcccompanyEntityViewModel AccountingCompanyDetail
        {
            get { return _accountingCompanyDetail; }
            private set { Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value); }
        }
        public VesselEditableCollection VesselAccountsCompanies
        {
            get { return _vesselAccountsCompanies; }
            set { Set(() => VesselAccountsCompanies, ref _vesselAccountsCompanies, value); }
        }
        public SpecialisedObservableCollection<AccountingCompanyBusinessStreamResponse> BusinessStreamList
        {
            get { return _businessStreamList; }
            set { Set(() => BusinessStreamList, ref _businessStreamList, value); }
        }
        public VesselManagementDetailsViewModel VesselManagementCompanyDetails
        {
            get { return _vesselManagementCompanyDetails; }
            set { Set(ref _vesselManagementCompanyDetails, value, "VesselManagementCompanyDetails"); }
        }
        public string ImagePath
        {
            get { return _imagePath; }
            set { Set(() => ImagePath, ref _imagePath, value); }
        }
        public ProgressIndicator ProgressBar
        {
            // The setter assigns without raising PropertyChanged. CreateProgess and CleanupProgess
            // set this around a logo upload.
            get { return _progress; }
            set
            {
                _progress = value;
            }
        }
        public ChartLookupControlViewModel ChartCodeLookup
        {
            get { return _chartCodeLookup; }
            set { Set(() => ChartCodeLookup, ref _chartCodeLookup, value); }
        }
        public ClientChartLookupControlViewModel ClientChartCodeLookup
        {
            get { return _clientChartCodeLookup; }
            set { Set(() => ClientChartCodeLookup, ref _clientChartCodeLookup, value); }
        }
        public ChartDetailAccountLookupControlViewModel PaymentAccountCodeLookup
        {
            get { return _paymentAccountCodeLookup; }
            set { Set(() => PaymentAccountCodeLookup, ref _paymentAccountCodeLookup, value); }
        }
        public List<Lookup> CurrencyList
        {
            get { return _currencyList; }
            set { Set(() => CurrencyList, ref _currencyList, value); }
        }
        public bool IsAddMode
        {
            get { return _isAddMode; }
            private set { Set(() => IsAddMode, ref _isAddMode, value); }
        }
        public bool IsSeasonsVisible
        {
            get { return _isSeasonsVisible; }
            set { Set(() => IsSeasonsVisible, ref _isSeasonsVisible, value); }
        }
        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            private set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }
        public System.Windows.Media.ImageSource CompanyLogo
        {
            get { return _companyLogo; }
            set { Set(ref _companyLogo, value, "CompanyLogo"); }
        }
        /// <summary>
        /// The same list instance is handed to each loaded entity as VccRemovedEntitiesTracker, so
        /// removals are recorded here. CleanupAccountingCompanyDetail empties it between loads.
        /// </summary>
        public List<AccountVessaccompDetails> DeletedVessacComps { get; private set; }
        public bool ViewButtonVisibility
        {
            get { return _viewButtonVisibility; }
            set { Set(() => ViewButtonVisibility, ref _viewButtonVisibility, value); }
        }
        public bool IsAccountingCompanyStatusChangedOnly
        {
            get { return _isAccountingCompanyStatusChangedOnly; }
            set { Set(() => IsAccountingCompanyStatusChangedOnly, ref _isAccountingCompanyStatusChangedOnly, value); }
        }
        public bool IsAgreementEndView
        {
            get { return _isAgreementEndView; }
            private set { Set(() => IsAgreementEndView, ref _isAgreementEndView, value); }
        }
        public bool IsActivatedView
        {
            get { return _isActivatedView; }
            // Refresh sets this true for view-only users and for activated companies. It then
            // selects how CanEditStdChart and CanEditCurrentFinanceialYear are decided.
            private set { Set(() => IsActivatedView, ref _isActivatedView, value); }
        }
        public bool CanEditCurrentFinanceialYear
        {
            get { return _canEditCurrentFinanceialYear; }
            private set { Set(() => CanEditCurrentFinanceialYear, ref _canEditCurrentFinanceialYear, value); }
        }
        public bool CanEditRcEndDate
        {
            get { return _canEditRcEndDate; }
            private set { Set(() => CanEditRcEndDate, ref _canEditRcEndDate, value); }
        }
        public AccountVessaccompDetailsViewModel VesselAccountingCompanyDetail
        {
            get
            {
                return _vesselAccountingCompanyDetail;
            }

            set
            {
                Set(() => VesselAccountingCompanyDetail, ref _vesselAccountingCompanyDetail, value);
            }
        }

        public bool CanEditStdChart
        {
            get
            {
                return _canEditStdChart;
            }

            set
            {
                Set(() => CanEditStdChart, ref _canEditStdChart, value);
            }
        }

        public bool IsNavigateCompanyDetailVisible
        {
            get { return _isNavigateCompanyDetailVisible; }
            set { Set(() => IsNavigateCompanyDetailVisible, ref _isNavigateCompanyDetailVisible, value); }
        }

        /// <summary>
        /// Display text in the form "ID - Description" for the group reporting currency. Only
        /// BindDropdownCurrencies sets it.
        /// </summary>
        public string GroupReportingCurr { get => _groupReportingCurr; set => Set(() => GroupReportingCurr, ref _groupReportingCurr, value); }

        #endregion

        #region Commands
        // Commands initialized in a lazy manner as the are not used on every usage

        public RelayCommand GetContractCompanyDetailCommand
        {
            get
            {
                // Built on first access. RaiseCommandChanges only notifies commands that already
                // exist.
                return _getContractCompanyDetailCommand
                    ?? (_getContractCompanyDetailCommand = new RelayCommand(OnGetContractCompanyDetail));
            }
        }

        public RelayCommand UploadLogoCommand
        {
            // Enabled through CanUpload: a detail must exist and the user must not be in view-only
            // mode.
            get { return _uploadLogoCommand ?? (_uploadLogoCommand = new RelayCommand(IconUpload, CanUpload)); }
        }

        public RelayCommand RemoveLogoCommand
        {
            // Enabled through CanRemoveLogo, which also needs a logo file name on the detail.
            get { return _removeLogoCommand ?? (_removeLogoCommand = new RelayCommand(RemoveCompanyLogo, CanRemoveLogo)); }
        }
        public RelayCommand<AccountVesselManagementDetailViewModel> NavigateVesselCommand
        {
            get { return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand<AccountVesselManagementDetailViewModel>(NavigateToVessel)); }
        }
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }
        public RelayCommand SaveCommand
        {
            // CanSave ties this to the navigation context's dirty flag. RaiseCommandChanges
            // re-queries it as the record changes.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        public RelayCommand NavigateCompanyDetailViewCommand
        {
            get { return _navigateCompanyDetailViewCommand ?? (_navigateCompanyDetailViewCommand = new RelayCommand(ExecuteNavigateCompanyDetailView)); }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Runtime constructor. It passes "BASIC INFO" as the tab header and creates the detail and
        /// vessel-management view models that the rest of the class uses, so none of them is null
        /// after construction.
        /// </summary>
        public AccountCompanyBasicInfoTabViewModel(INavigationContext navigationContext, Action onNewAccountingCompany)
            : base(navigationContext, "BASIC INFO", true, true)
        {
            _onNewAccountingCompany = onNewAccountingCompany;
            VesselManagementCompanyDetails = new VesselManagementDetailsViewModel(NavigationContext);
            _accountingCompanyDetail = new BasicInfoAcccompanyEntityViewModel(NavigationContext);
            DeletedVessacComps = new List<AccountVessaccompDetails>();

            // View-only mode holds only when none of the three AccountMaintenance security keys
            // grants permission. Any single grant makes the tab editable.
            IsInViewMode = !VMService.ModuleService.GetSecurityKey("AccountMaintenance", "E2046338-8476-486E-90B0-6EB685BCF250").Permission && !VMService.ModuleService.GetSecurityKey("AccountMaintenance", "AD5528DC-BC28-492C-A1B0-ED8B64875F7A").Permission && !VMService.ModuleService.GetSecurityKey("AccountMaintenance", "99696063-F3AA-4AE9-AC2F-049053FB0177").Permission;
            // The view button is shown exactly when the tab is view-only.
            ViewButtonVisibility = IsInViewMode;
        }
        /// <summary>
        /// Designer constructor. Outside design mode it leaves every lookup, list and collection
        /// null. In design mode it fills them with sample data so the layout can be previewed.
        /// </summary>
        public AccountCompanyBasicInfoTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "BASIC INFO", false)
        {
            if (IsInDesignMode)
            {
                string busId = "GLAS00000002";
                BusinessStreamList = new SpecialisedObservableCollection<AccountingCompanyBusinessStreamResponse>();
                BusinessStreamList.Add(new AccountingCompanyBusinessStreamResponse()
                {
                    AbsId = busId,
                    AbsDesc = "Leisure"
                });

                AccCompanyDetail accComp = new AccCompanyDetail();
                accComp.CoyId = "DEMO";
                accComp.CoyCmpName = "Demo Company";
                accComp.AbsId = busId;
                accComp.Company = new AccountCompanyDetail() { CmpId = "CMP1" };
                accComp.Company.CmpAlternateCode = "7657";
                accComp.CoyLocalCurr = "USD";
                accComp.CoyCurr = "USD";
                accComp.CoyFinYearPeriod = 18;
                accComp.CoyClientGrp1 = "1200";
                accComp.CoyClientGrp2 = "3008";
                accComp.CoyReqApproval = true;
                accComp.CoyCurr = "USD";
                accComp.CoyFinYearEnd = new DateTime(2017, 12, 31);
                accComp.CoyFinYearStart = new DateTime(2016, 1, 1);
                // Replaces the detail with one wrapping the sample record, so the vessel
                // collection below is built from it.
                _accountingCompanyDetail = new BasicInfoAcccompanyEntityViewModel(NavigationContext);
                _accountingCompanyDetail.Entity = accComp;

                AccountVesselManagementDetail vesselManagementDetail = new AccountVesselManagementDetail()
                {
                    Vessel = new AccountVesselDetail()
                    {
                        VesName = "Sample Vessel"
                    },
                    WelnerenManageStart = new DateTime(2015, 5, 15),
                    WelnerenManageEnd = new DateTime(2016, 7, 22)
                };
                AccountMaintenanceVesselManagementDetailEntityViewModel accountMaintenanceViewModel = new AccountMaintenanceVesselManagementDetailEntityViewModel(vesselManagementDetail, NavigationContext, null, _accountingCompanyDetail);

                accountMaintenanceViewModel.WelnerenAuxcode = "DEMO" + "C5";
                accountMaintenanceViewModel.RCStartDate = new DateTime(2015, 6, 1);
                accountMaintenanceViewModel.RCEndDate = new DateTime(2015, 8, 31);

                VesselManagementCompanyDetails = new VesselManagementDetailsViewModel(NavigationContext);
                VesselManagementBasicInfoDetail basicInfo = new VesselManagementBasicInfoDetail()
                {
                    BusinessEstablishmentName = "Sample maritime transport company",
                    BusinessEstablishmentAddress1 = "1 Harbour Road \n Dock complex",
                    BusinessEstablishmentTown = "Harbour City",
                    BusinessEstablishmentPostCode = "456789",
                    BusinessEstablishmentCountryName = "Oman",
                    BusinessEstablishmentTelephone = "01234567890",
                    BusinessEstablishmentFax = "01234567891",
                    BusinessEstablishmentEMail = "test@company.example",
                    BusinessEstablishmentVATNumber = "342432",
                    OwnerClientName = "Sample Shipping Co.",
                    BeneficialOwnerName = "Sample Owner Company Ltd",
                    RegisteredOwnerName = "Sample Registered Owner Ltd",
                    ManagementType = "Crew management"
                };

                VesselManagementCompanyDetails.SelectedVesselManagementBasicInfo = new VesselManagementBasicInfoDetailWrapper(basicInfo, NavigationContext);

                // The sample collection is built with false as the third argument, while
                // GetVesselAccountingCompanyDetail passes IsActivated there.
                VesselAccountsCompanies = new VesselEditableCollection(NavigationContext, _accountingCompanyDetail, false);
                VesselAccountsCompanies.SelectedItem = VesselAccountsCompanies.First();

                CurrencyList = new List<Lookup>();
                CurrencyList.Add(new Lookup()
                {
                    Identifier = "USD",
                    Description = "USD - US Dollar"
                });

                // Lookups are wired to the same selection callbacks as at runtime, so picking a
                // sample item updates the sample detail.
                ChartCodeLookup = new ChartLookupControlViewModel(NavigationContext, ChartSelected);
                ClientChartCodeLookup = new ClientChartLookupControlViewModel(NavigationContext, ClientChartSelected);
                ContractCompanyLookup = new CompanyLookupControlViewModel(NavigationContext, new CompanyLookupParameters()
                {
                    CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Supplier },
                    FetchAPValid = true,
                    FetchOnlyActivatedAccountingCompanies = true
                }
                , ContractCompanyLookup_SelectedItemChanged);

                ChartLookupWrapper testItem = new ChartLookupWrapper(new Lookup() { Identifier = "1000000001", Description = "DEMO-CHART" });
                ChartLookupWrapper testItem1 = new ChartLookupWrapper(new Lookup() { Identifier = "1000000002", Description = "DEMO-CHART2" });
                ChartCodeLookup.Add(testItem);
                ClientChartCodeLookup.Add(testItem1);
                ChartCodeLookup.SelectedItem = testItem;
                ClientChartCodeLookup.SelectedItem = testItem1;
            }
        }

        /// <summary>
        /// Runs from GetContractCompanyDetailCommand. It drops any previous contract company
        /// detail, then, if a contract company id is set, fetches its details. It shows them only
        /// if at least one contact field has a value.
        /// </summary>
        private async void OnGetContractCompanyDetail()
        {
            if (ContractCompanyDetail != null)
            {
                // The old detail is cleaned up before its reference is dropped. This also happens
                // when no contract company is set, so clearing the id leaves no stale detail on
                // screen.
                ContractCompanyDetail.Cleanup();
                ContractCompanyDetail = null;
            }

            if (AccountingCompanyDetail.CoyContractCompany != null)
            {
                // Replacing the shared token means a later request that also replaces it will
                // supersede this one. A cancellation is caught below and leaves result null, so
                // nothing is shown.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                CompanyEntityDetails result = null;
                try
                {
                    result = await VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(AccountingCompanyDetail.CoyContractCompany, token);
                }
                catch (OperationCanceledException)
                { }

                if (result != null)
                {
                    // All nine contact fields empty means there is nothing to show, so the detail
                    // stays null. For example, a company with only CmpEmail set still gets a
                    // detail view model.
                    if (string.IsNullOrEmpty(result.CmpAddr) && string.IsNullOrEmpty(result.CmpTown) && string.IsNullOrEmpty(result.CmpState) && string.IsNullOrEmpty(result.CmpPostCode) && string.IsNullOrEmpty(result.CmpTelephone) && string.IsNullOrEmpty(result.CmpMobile) && string.IsNullOrEmpty(result.CmpFax) && string.IsNullOrEmpty(result.CmpEmail) && string.IsNullOrEmpty(result.CmpWww))
                    {
                        ContractCompanyDetail = null;
                    }
                    else
                    {
                        ContractCompanyDetail = new CompanyEntityDetailsViewModel(result, NavigationContext);
                    }
                }
            }
        }

        #endregion
        private bool CanUpload()
        {
            // Shared by RemoveLogoCommand through CanRemoveLogo.
            return _accountingCompanyDetail != null && !IsInViewMode;
        }

        #region VM Overridden Methods

        // used to load/refresh the data from the server
        public override async void Refresh(AccountingCompanyViewModel parameter)
        {
            // Typed search text is cleared only when some exists, so a lookup without a search is
            // left as is.
            if (ClientChartCodeLookup != null && !string.IsNullOrWhiteSpace(ClientChartCodeLookup.CurrentTextSearch))
            {
                ClientChartCodeLookup.Clear();
            }

            if (PaymentAccountCodeLookup != null && !string.IsNullOrWhiteSpace(PaymentAccountCodeLookup.CurrentTextSearch))
            {
                PaymentAccountCodeLookup.Clear();
            }

            // Detaches handlers, clears dirty flags and drops the vessel collection of the
            // previous company. The detail object itself is kept and reused for the next load.
            CleanupAccountingCompanyDetail();

            if (parameter != null)
            {
                this._coyId = parameter.Entity.AccountingCompanyId;

                // Add mode is signalled by the literal placeholder id "New Accounting Company".
                // GetVesselAccountingCompanyDetail checks the same literal.
                IsAddMode = parameter.Entity != null && parameter.Entity.AccountingCompanyId == "New Accounting Company";

                // Passing true also fetches the logo.
                await GetAccountingCompanyDetail(parameter, true);

                if (_accountingCompanyDetail != null && _accountingCompanyDetail.Entity != null)
                {
                    // For a deactivated company, the management end date is appended to the status
                    // text as "  -  " followed by the date in the application date format.
                    if (!string.IsNullOrWhiteSpace(_accountingCompanyDetail.AscId) && _accountingCompanyDetail.AscId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Deactivated))
                    {
                        if (_accountingCompanyDetail.CoyMgmtEnd != null)
                        {
                            parameter.StatusDisplayDate = "  -  " + _accountingCompanyDetail.CoyMgmtEnd.Value.ToString(EvraTo.Framework.Resource.Helpers.Constants.ApplicationDateFormat);
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(_accountingCompanyDetail.AscId) && _accountingCompanyDetail.AscId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Activation))
                    {
                        // For an activated company, only the first vessel management's start date
                        // is used, and only when it lies in the future. A past or missing date
                        // adds no text.
                        DateTime? managementDate = _accountingCompanyDetail.VesselManagements.Any()
                            ? _accountingCompanyDetail.VesselManagements[0].WelnerenManageStart
                            : null;
                        if (managementDate != null && managementDate > DateTime.Now)
                        {
                            parameter.StatusDisplayDate = "  -  " + managementDate.Value.ToString(Constants.ApplicationDateFormat);
                        }
                    }

                    // Enabling edit for view-only company depending on status
                    IsAgreementEndView = IsInViewMode || _accountingCompanyDetail.IsAgreementEnd;
                    // View-only users get true here whatever the company status. The branches
                    // below then deny chart editing to them.
                    IsActivatedView = IsInViewMode || _accountingCompanyDetail.IsActivated;
                    // The company-detail navigation button appears only for an existing company
                    // whose status is Deactivated or Activation. The status must be non-empty.
                    IsNavigateCompanyDetailVisible = !IsAddMode &&
                               !string.IsNullOrWhiteSpace(_accountingCompanyDetail.AscId) &&
                               (_accountingCompanyDetail.AscId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Deactivated)
                               || _accountingCompanyDetail.AscId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Activation));

                    // setting edit permission for std chart
                    if (IsActivatedView)
                    {
                        // Chart editing has three cases. For a view-only user it is off. For an
                        // editable user on an activated company it follows its security key. For a
                        // company that is not activated it is always allowed.
                        if (!IsInViewMode)
                        {
                            CanEditStdChart = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "021F64EA-CE75-4A91-81C4-A5FB78933447").Permission;
                        }
                        else
                        {
                            CanEditStdChart = false;
                        }
                    }
                    else
                    {
                        CanEditStdChart = true;
                    }

                    if (IsActivatedView)
                    {
                        // The view-only flag is not checked in this branch, so the security key
                        // alone decides for activated companies and view-only users. Companies
                        // that are not activated always allow editing.
                        CanEditCurrentFinanceialYear =
                        VMService.ModuleService.GetSecurityKey("AccountMaintenance", "D5F338BD-C352-4863-AA5A-708DA7251E05").Permission;
                    }
                    else
                    {
                        CanEditCurrentFinanceialYear = true;
                    }

                    // Running-cost end date editing follows the same key as the financial year,
                    // whatever the company status.
                    CanEditRcEndDate = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "D5F338BD-C352-4863-AA5A-708DA7251E05").Permission;

                    // Permissions and state just changed, so the enabled state of the commands is
                    // recalculated.
                    RaiseCommandChanges();
                }
            }

            // Runs on every path, including a null parameter.
            RemoveIsBusy();
        }


        /// <summary>
        /// Both dropdown loads share one fresh token and run at the same time. Each catches its own
        /// cancellation, so WhenAll completes once both finish.
        /// </summary>
        public override async Task InitialiseAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            await Task.WhenAll(BindDropdownBusinessStream(token), BindDropdownCurrencies(token));
        }

        /// <summary>
        /// The lookups created here are dereferenced by BindChartDetails and
        /// BindContractCompanyLookup, so this must run before any company is loaded.
        /// </summary>
        public override void Initialise()
        {
            BindChartLookup();
            BindContractCompany();
        }

        #endregion

        #region Internals

        /// <summary>
        /// Only commands already created are notified. A command created later evaluates its
        /// CanExecute when first queried. The navigate commands have no CanExecute and are left
        /// out.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_uploadLogoCommand != null)
            {
                _uploadLogoCommand.RaiseCanExecuteChanged();
            }
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }
            if (_removeLogoCommand != null)
            {
                _removeLogoCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Uses the first vessel management listed on the Parameter preview entity, not on the
        /// loaded detail. Nothing happens when there is none or its ManagementId is blank.
        /// </summary>
        private void ExecuteNavigateCompanyDetailView()
        {
            if (Parameter != null && Parameter.Entity != null && Parameter.Entity.VesselManagements != null && Parameter.Entity.VesselManagements.Any())
            {
                VesManagementDetail _vesselManagmentDetail = Parameter.Entity.VesselManagements.FirstOrDefault();
                if (_vesselManagmentDetail != null && !string.IsNullOrWhiteSpace(_vesselManagmentDetail.ManagementId))
                {
                    VMService.ModuleNavigationService.Common.NavigateManagementCompanyDetailDialogView(NavigationContext, _vesselManagmentDetail.ManagementId);
                }
            }
        }

        private bool CanSave()
        {
            // Saving needs unsaved changes in the navigation context and an editable user.
            return NavigationContext.IsDirty && !IsInViewMode;
        }

        /// <summary>
        /// In add mode with a CoyId, the server duplicate check is awaited first so its result
        /// feeds the validation. Custom rules are added before Validate runs. Both validations are
        /// evaluated into locals, so both run and show their errors even when the first fails.
        /// </summary>
        public async Task<bool> IsAccountingCompanyValid()
        {
            if (AccountingCompanyDetail != null && AccountingCompanyDetail.CoyId != null && IsAddMode)
            {
                await AccountingCompanyDetail.ValidateCoyId(AccountingCompanyDetail.CoyId);
            }

            _accountingCompanyDetail.AddCustomValidation();
            bool entityValidation = _accountingCompanyDetail.Validate();
            bool tabValidation = Validate();

            return entityValidation && tabValidation;
        }

        /// <summary>
        /// userResponse true saves with the current status and stops on any failure. False is the
        /// submit path: the status becomes Saved, or Draft when invalid. refreshSideList chooses
        /// between the typed change message and a plain message at the end.
        /// </summary>
        public async Task Save(bool userResponse, bool refreshSideList)
        {
            List<Lookup> absentAccounts = null;
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The chart-change check runs only for an activated company that was loaded with a
            // chart and now has a different one. For example, loaded with chart A and changed to
            // chart B, the service is asked which accounts are missing.
            if (_accountingCompanyDetail.IsActivated && !string.IsNullOrWhiteSpace(_initialStdChartId) && !string.IsNullOrWhiteSpace(AccountingCompanyDetail.ChhId) && _initialStdChartId != AccountingCompanyDetail.ChhId)
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy state
                // ends even on cancellation.
                AddIsBusy();
                try
                {
                    absentAccounts = await VMService.DataService.AccountsServiceCoreAPI.AccChangeCOAValidation(new AccChangeCOAValidationRequest()
                    {
                        SourceId = _initialStdChartId,
                        DestinationId = AccountingCompanyDetail.ChhId,
                        Coy_Id = _coyId
                    }, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // A non-empty list stops the save and opens the validation view with those accounts
            // and the new chart name. A cancelled or empty result lets the save continue.
            if (absentAccounts != null && absentAccounts.Any())
            {
                parameters.Add("Accounts", absentAccounts);
                parameters.Add("Operating Charts", _newStdChartName);
                VMService.ModuleNavigationService.AccountMaintenance.NavigateAccCompanyStdChartValidationView(NavigationContext, parameters);
                return;
            }
            // Parameter is the list item being edited. When it is null the whole save is skipped.
            AccountingCompanyViewModel company = Parameter;
            if (company != null)
            {
                // Defaults and the company type are set before validation, so they are checked and
                // saved with the entity.
                SetDefaultCompanyDetails(_accountingCompanyDetail);
                bool IsSaveSuccessfull = true;
                // Check for isvalid value of accounting company
                _isCoyIdDuplicateCheckFinished = await IsAccountingCompanyValid();
                // true: validate, then save keeping the current status.
                if (userResponse)
                {
                    if (_isCoyIdDuplicateCheckFinished)
                    {
                        AddIsBusy();
                        // An existing company uploads its logo once the save has succeeded. A new
                        // company uploads it later, once the save has produced its id.
                        if (_uploaded && !_isAddMode)
                        {
                            // The success flag from Save(entity) gates the logo upload, so a
                            // failed save leaves the pending logo in place.
                            IsSaveSuccessfull = await Save(_accountingCompanyDetail);
                            if (IsSaveSuccessfull)
                            {
                                await SaveLogo();
                            }
                        }
                        else
                        {
                            IsSaveSuccessfull = await Save(_accountingCompanyDetail);
                        }
                        // Ends the busy state before any alert or return below.
                        RemoveIsBusy();

                        if (IsSaveSuccessfull)
                        {
                            // The preview entity is rebuilt from the saved detail and keeps the
                            // status from the list item. IsMultiVesselCompany mirrors
                            // CoyMultiVessel, which Save(entity) set to 1 when there was more than
                            // one management. VesselName uses First, so the detail needs at least
                            // one management here.
                            company.Entity = new AccountingCompanyPreview()
                            {
                                AccountingCompanyId = _accountingCompanyDetail.CoyId,
                                AccountingCompanyStatusDescription = company.AccountingCompanyStatusDescription,
                                AccountingCompanyStatusId = company.AccountingCompanyStatusId,
                                IsMultiVesselCompany = _accountingCompanyDetail.CoyMultiVessel > 0,
                                VesselName = _accountingCompanyDetail.VesselManagements.First().WelnerenVesselName,
                                VesselManagements = _accountingCompanyDetail.VesselManagements.Select(vm => new VesManagementDetail() { AccountingCompanyId = _accountingCompanyDetail.CoyId, ManagementId = vm.WelnerenId, ManagementTypeDescription = vm.VesselManagementOfficeType.VmoDesc }).ToList(),
                                ChartHeaderId = _accountingCompanyDetail.ChhId
                            };
                            // A save made only to change status stays silent, and the flag is
                            // reset so the next save alerts again.
                            if (!IsAccountingCompanyStatusChangedOnly)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Information, "Basic info saved successfully.");
                            }
                            else
                            {
                                IsAccountingCompanyStatusChangedOnly = false;
                            }
                        }
                        else
                        {
                            // A failed save returns here, so no change messages are sent and the
                            // form keeps its edits.
                            return;
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Please check for validation errors.");
                        return;
                    }
                }
                else
                {
                    // Status is set to Saved first and reverted to Draft when validation failed,
                    // so an invalid submit never leaves the detail at Saved.
                    _accountingCompanyDetail.AscId = EnumsHelper.GetKeyValue(AccountingCompanyStatus.Saved);
                    if (!_isCoyIdDuplicateCheckFinished)
                    {
                        _accountingCompanyDetail.AscId = EnumsHelper.GetKeyValue(AccountingCompanyStatus.Draft);
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Please check for validation errors."); return;
                    }

                    // Unlike the userResponse branch, a failed save here does not return. The
                    // change messages, logo upload and cleanup below still run.
                    AddIsBusy();
                    if (_uploaded && !_isAddMode)
                    {
                        IsSaveSuccessfull = await Save(_accountingCompanyDetail);
                        if (IsSaveSuccessfull)
                        {
                            await SaveLogo();
                        }
                    }
                    else
                    {
                        IsSaveSuccessfull = await Save(_accountingCompanyDetail);
                    }
                    RemoveIsBusy();
                    if (IsSaveSuccessfull)
                    {
                        // The list item's status changes to Saved only after a successful submit.
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Submitted successfully.");
                        company.AccountingCompanyStatusId = EnumsHelper.GetKeyValue(AccountingCompanyStatus.Saved);
                        company.AccountingCompanyStatusDescription = EnumsHelper.GetDescription(AccountingCompanyStatus.Saved);
                    }
                }

                //Reset and reaload module
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<string>(_accountingCompanyDetail.CoyId, ChangeTypes.Edit, NavigationContext.ID));
                // In add mode the upload happens here, after the save and after the edit message
                // has been sent. In the submit path this also runs when the save failed.
                if (_uploaded && _isAddMode)
                {
                    AddIsBusy();
                    await SaveLogo();
                    RemoveIsBusy();
                }

                // In the userResponse path this writes to the preview rebuilt above. In the submit
                // path it writes to the list item's existing entity.
                company.Entity.AccountingCompanyId = _accountingCompanyDetail.CoyId;
                // The owner's callback is only invoked for a new company, and only if one was
                // supplied.
                if (_isAddMode)
                {
                    if (_onNewAccountingCompany != null)
                    {
                        _onNewAccountingCompany();
                    }
                }

                // Clearing dirty flags here turns CanSave off, and it also drops
                // VesselAccountsCompanies until the next load.
                CleanupAccountingCompanyDetail();

                // The non-short-circuit operator evaluates both operands. An inactive company or
                // refreshSideList sends a typed New or Edit message. Otherwise the list item alone
                // is sent under the context's token. The save command passes IsAddMode as
                // refreshSideList, so a new company always gets the New message.
                if ((_accountingCompanyDetail.CoyInactive == 1) | refreshSideList)
                {
                    if (_isAddMode)
                    {
                        GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<AccountingCompanyViewModel>(company, ChangeTypes.New, NavigationContext.ID));
                    }
                    else
                    {
                        GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<AccountingCompanyViewModel>(company, ChangeTypes.Edit, NavigationContext.ID));
                    }
                }
                else
                {
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(Parameter, NavigationContext.ID);
                }
                // Add mode is left last, because the branches above read _isAddMode.
                IsAddMode = false;
            }

        }

        /// <summary>
        /// Prepares the entity and saves it. Returns true when the service returns a response
        /// with OperationSuccess set. Returns false on cancellation or when the
        /// company is null.
        /// </summary>
        public async Task<bool> Save(BasicInfoAcccompanyEntityViewModel companyToSave)
        {
            if (companyToSave != null)
            {
                try
                {
                    // The token created here is also passed to the observer-group call after the
                    // save.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    // Financial-year rows are only touched when the dates differ from those loaded
                    // and the status is Activation or Deactivated. For example, loaded S1 to E1
                    // and edited to S2 to E2: the row matching S1 and E1 gets the new dates and
                    // period; if no row matches, a new one is added.
                    if (((companyToSave.CoyFinYearStart != _currentFinYearStartDate) || (companyToSave.CoyFinYearEnd != _currentFinYearEndDate)))
                    {
                        if (companyToSave.Entity.AscId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Activation) || companyToSave.Entity.AscId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Deactivated))
                        {
                            // Both financial-year dates are read with .Value here, so both must be
                            // set on this path.
                            if (companyToSave.Entity.AccountingFinancialYears.Any() == false)
                            {
                                companyToSave.Entity.AccountingFinancialYears.Add(new AccountingFinancialYearDetail()
                                {
                                    AfyStartDate = companyToSave.Entity.CoyFinYearStart.Value,
                                    AfyPeriod = (int?)companyToSave.Entity.CoyFinYearPeriod,
                                    AfyEndDate = companyToSave.Entity.CoyFinYearEnd.Value,
                                });
                            }
                            else
                            {
                                // Only a row matching both loaded dates exactly is updated. A row
                                // whose dates were changed elsewhere is not found, and a new row
                                // is added instead.
                                var accountingFinYear = companyToSave.Entity.AccountingFinancialYears.Where(x => x.AfyStartDate == _currentFinYearStartDate && x.AfyEndDate == _currentFinYearEndDate).FirstOrDefault();

                                if (accountingFinYear != null)
                                {
                                    accountingFinYear.AfyStartDate = companyToSave.Entity.CoyFinYearStart.Value;
                                    accountingFinYear.AfyEndDate = companyToSave.Entity.CoyFinYearEnd.Value;
                                    accountingFinYear.AfyPeriod = (int?)companyToSave.Entity.CoyFinYearPeriod;
                                }
                                else
                                {
                                    companyToSave.Entity.AccountingFinancialYears.Add(new AccountingFinancialYearDetail()
                                    {
                                        AfyStartDate = companyToSave.Entity.CoyFinYearStart.Value,
                                        AfyPeriod = (int?)companyToSave.Entity.CoyFinYearPeriod,
                                        AfyEndDate = companyToSave.Entity.CoyFinYearEnd.Value,
                                    });
                                }
                            }
                        }
                    }

                    // Copies the company's alternate code onto each management row and onto the
                    // first vessel accounting company of that row's vessel. Nothing is copied when
                    // CompanyViewModel is null.
                    foreach (var vm in companyToSave.VesselManagements)
                    {
                        if (companyToSave.CompanyViewModel != null)
                        {
                            if (vm.VesselViewModel.VesselAccountingCompanies.Any())
                            {
                                var correspondingVessacComp = vm.VesselViewModel.VesselAccountingCompanies.First();
                                correspondingVessacComp.VccVcode = companyToSave.CompanyViewModel.CmpAlternateCode;
                            }
                            vm.WelnerenAlternativeCode = companyToSave.CompanyViewModel.CmpAlternateCode;
                        }
                    }

                    // Header fields are derived from the managements. Three rows give
                    // CoyMultiVessel 1 and one row gives 0. Management start, end and owner come
                    // from the last row.
                    if (companyToSave.VesselManagements.Any())
                    {
                        companyToSave.CoyMultiVessel = (byte)(companyToSave.VesselManagements.Count > 1 ? 1 : 0);
                        var lastVessel = companyToSave.VesselManagements.Last();
                        companyToSave.CoyMgmtStart = lastVessel.WelnerenManageStart;
                        companyToSave.CoyMgmtEnd = lastVessel.WelnerenManageEnd;
                        companyToSave.CoyOwnerId = lastVessel.WelnerenOwner;
                    }

                    // Currency rows are touched only when the loaded base currency is known and
                    // CoyCurr differs from it. For example, changed from A to B: every default row
                    // is flagged not default and deleted, then the row for B is found or appended
                    // and marked default and not deleted.
                    if (companyToSave.Company != null && companyToSave.Company.Cmpcurrs != null && companyToSave.Company.Cmpcurrs.Any())
                    {
                        if (_originalBaseCurrency != null && _originalBaseCurrency != companyToSave.CoyCurr)
                        {
                            // CmcDefault is read with .Value, so every currency row needs a
                            // non-null default flag.
                            foreach (var companyCurr in companyToSave.Company.Cmpcurrs.Where(ccurr => ccurr.CmcDefault.Value))
                            {
                                companyCurr.CmcDefault = false;
                                companyCurr.CmcDeleted = true;
                            }
                            var currentCurrency = companyToSave.Company.Cmpcurrs.Where(ccurr => ccurr.CurId == companyToSave.CoyCurr).FirstOrDefault();
                            if (currentCurrency == null)
                            {
                                currentCurrency = new CmpCurrDetail();
                                currentCurrency.CurId = companyToSave.CoyCurr;
                                companyToSave.Company.Cmpcurrs.Add(currentCurrency);
                            }
                            currentCurrency.CmcDefault = true;
                            currentCurrency.CmcDeleted = false;
                        }
                    }

                    // The client flag follows the client chart: any client chart id gives 1, and
                    // none gives 0.
                    if (!string.IsNullOrWhiteSpace(companyToSave.ClhId))
                    {
                        companyToSave.Entity.CoyClient = 1;
                    }
                    else
                    {
                        companyToSave.Entity.CoyClient = 0;
                    }

                    // check that purchasing end date is not later than the deactivation date
                    if (companyToSave.Entity.AscId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Deactivated))
                    {
                        // Only the first management row's purchasing end is compared. If its date
                        // is later than the deactivation date, every row's purchasing end is set
                        // to the deactivation date. For example, deactivated on the 10th with a
                        // purchasing end on the 20th, all rows get the 10th.
                        if ((companyToSave.Entity.CoyDateDeactivated != null) &&
                            (companyToSave.Entity.VesselManagementDetail != null) &&
                            (companyToSave.Entity.VesselManagementDetail.Any()) &&
                            (companyToSave.Entity.VesselManagementDetail.FirstOrDefault().WelnerenPurchEnd != null) &&
                            ((companyToSave.Entity.VesselManagementDetail.FirstOrDefault().WelnerenPurchEnd.Value.Date > companyToSave.Entity.CoyDateDeactivated.Value.Date)))
                        {
                            // The alert informs the user after the dates have already been changed
                            // on the entity.
                            companyToSave.Entity.VesselManagementDetail.ToList().ForEach(x => { x.WelnerenPurchEnd = companyToSave.Entity.CoyDateDeactivated.Value.Date; });
                            VMService.DialogService.Alert("Updating Purchasing end date as it cannot be later than Deactivation date.");
                        }
                    }

                    // The first management's start date is copied onto the first vessel company's
                    // management start, but only when that start is set.
                    if (companyToSave.VesselManagements != null && companyToSave.VesselManagements.Any() && companyToSave.VesselCompanies != null && companyToSave.VesselCompanies.Any())
                    {
                        var vessaccomp = companyToSave.VesselCompanies.FirstOrDefault();
                        var management = companyToSave.VesselManagements.FirstOrDefault();
                        if (management != null && vessaccomp != null && management.WelnerenManageStart.HasValue)
                        {
                            vessaccomp.VccMgmtStart = management.WelnerenManageStart;
                        }
                    }

                    // The whole entity, including the adjustments above, is posted in one call.
                    EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool> res = await VMService.DataService.AccountsServiceCoreAPI.SaveVesselAccountingCompany(companyToSave.Entity, token);

                    // Integration with Vlink to create observer by vsellId 
                    try
                    {
                        // Runs only after a successful save of a new company. The call is made
                        // without await and any exception is caught and ignored, so the result
                        // below depends only on the save response.
                        if (IsAddMode && res != null && res.OperationSuccess && companyToSave.VesselManagements != null && companyToSave.VesselManagements.Any())
                        {
                            var vesselIds = companyToSave.VesselManagements.Select(x => x.VesId).ToList();
                            VMService.DataService.VLinkServiceAPI.CreateObserverGroupByVessels(new CreateObserverGroupByVesselsRequest()
                            {
                                vesselIds = vesselIds
                            }, token);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // A null response counts as failure.
                    return res != null && res.OperationSuccess;
                }
                catch (OperationCanceledException)
                { }
            }
            return false;
        }

        private void SetDefaultCompanyDetails(BasicInfoAcccompanyEntityViewModel companyToSave)
        {
            if (companyToSave != null)
            {
                // A new company starts with inactive, freight-account and secured flags set to 0.
                if (_isAddMode)
                {
                    companyToSave.CoyInactive = 0;

                    companyToSave.CoyFreightAccount = 0;

                    companyToSave.CoySecured = 0;


                }

                // Only this one business stream id gives the Freight type. Every other id,
                // including null, gives Client.
                if (companyToSave.AbsId == "GLAS00000002")
                {//Freight-Chart
                    companyToSave.CoyCoyType = AccountingCompanyType.Freight;
                }
                else
                {//Miscellaneous-Businesstream
                    companyToSave.CoyCoyType = AccountingCompanyType.Client;
                }
            }
        }



        private void Cancel()
        {
            // Any picked logo is discarded whatever the mode, so it will not be uploaded later.
            _logoFilePath = null;
            _uploaded = false;
            // A new company is thrown away and an Edit message is sent so the owner can restore
            // its view.
            if (IsAddMode)
            {
                // Clear new comapny
                CleanupAccountingCompanyDetail();
                IsAddMode = false;
                AccountingCompanyViewModel company = Parameter;
                // The token depends on IsEntity: the context's own ID when it is false, the fixed
                // "EntityAccount" token when it is true.
                if (!Parameter.IsEntity)
                {
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<AccountingCompanyViewModel>(company, ChangeTypes.Edit, NavigationContext.ID));
                }
                else
                {
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<AccountingCompanyViewModel>(company, ChangeTypes.Edit, "EntityAccount"));
                }
            }
            else
            {
                // An existing company is reloaded at once when nothing changed. Otherwise the user
                // must confirm first, and answering anything but yes keeps the edits.
                if (NavigationContext != null && NavigationContext.IsDirty)
                {
                    VMService.DialogService.Confirm("Are you sure you want to cancel the current operation? Unsaved data will be lost.",
                        (obj) => { if (obj == true) { ClearDirtyNavigationContext(); } });
                }
                else
                {
                    ClearDirtyNavigationContext();
                }
            }
        }

        private void ClearDirtyNavigationContext()
        {
            // Clears the navigation context's dirty flag, then the tab's own, before reloading.
            AddIsBusy();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            RemoveIsBusy();
            ClearIsDirty();
            // Refresh is async void, so this returns before the reload has finished.
            Refresh(Parameter);
        }

        private async Task SaveLogo()
        {
            // The path is checked again at upload time. A file moved or deleted after picking
            // gives the invalid-file alert and is not uploaded.
            if (File.Exists(_logoFilePath))
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // The progress indicator is created once and reported to by the upload.
                CreateProgess();

                try
                {
                    await VMService.DataService.DocumentService.UploadCompanyLogo(_accountingCompanyDetail.CoyId, _logoFilePath, Path.GetFileName(_logoFilePath), ProgressBar, token);

                    // The pending flag is cleared only after a successful upload. A failure keeps
                    // it set, so the logo is tried again on a later save.
                    _uploaded = false;
                }
                catch (OperationCanceledException)
                {

                }
                catch (Exception)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to upload logo.");
                }
                // Runs after success, cancellation and failure alike. CleanupProgess does nothing
                // when ProgressComplete has already cleared the indicator.
                CleanupProgess();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Invalid file selected.");
            }
        }

        private async Task SetAccountingCompanyLogo()
        {
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // Fetches the stored logo for the current CoyId. A cancellation leaves CompanyLogo
                // as it was.
                CompanyLogo = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCompanyLogo(_accountingCompanyDetail.CoyId, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();

        }

        #region Progress Notification
        private void CreateProgess()
        {
            // Subscribing to ProgressComplete lets the indicator clean itself up when it reports
            // completion.
            if (ProgressBar == null)
            {
                ProgressBar = new ProgressIndicator();
                ProgressBar.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs e)
        {
            CleanupProgess();
        }
        #endregion

        #endregion

        #region Button Command

        /// <summary>
        /// Save for vessel account info
        /// </summary>
        private void Save()
        {
            // Saving is refused while a vessel row is still in edit mode.
            if (!VesselAccountsCompanies.IsInEditMode)
            {
                // At least one vessel management row is required before any save.
                if (!VesselAccountsCompanies.Any())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Vessel management needs to be selected.");
                    return;
                }

                // A new company is saved as Draft, with CoyEntityApvalid set to 1.
                if (_isAddMode)
                {
                    _accountingCompanyDetail.CoyEntityApvalid = 1;
                    _accountingCompanyDetail.AscId = EnumsHelper.GetKeyValue(AccountingCompanyStatus.Draft);
                }

                // Calls Save(true, IsAddMode) and keeps the task without awaiting it. The command
                // handler returns at the first await inside, and exceptions in that task are not
                // observed here.
                var tmp = Save(true, IsAddMode);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Commit vessel row before save.");
            }
        }

        public void RefreshRunningCostDatesOnDeactivation(DateTime runningCostDate)
        {
            // Delegates to the vessel collection, which must have been built by a load.
            VesselAccountsCompanies.RefreshRunningCost(runningCostDate);
        }

        /// <summary>
        /// Loads or creates the record, snapshots the values later saves compare against, and binds
        /// lookups. It then hooks change handlers, optionally fetches the logo and rebuilds the
        /// vessel collection. A null company or a blank id does nothing beyond the busy state.
        /// </summary>
        public async Task GetAccountingCompanyDetail(AccountingCompanyViewModel accountingCompany, bool fetchLogo)
        {
            if (accountingCompany != null)
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    if (!string.IsNullOrWhiteSpace(accountingCompany.AccountingCompanyId))
                    {
                        AccCompanyDetail accountsDetail = null;
                        if (IsAddMode)
                        {
                            // In add mode no server call is made. A blank record is created
                            // locally instead.
                            accountsDetail = (CreateNewVesselAccountingCompany());
                        }
                        else
                        {
                            accountsDetail = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyBasicInfoById(accountingCompany.AccountingCompanyId, token);
                        }
                        if (accountsDetail != null)
                        {
                            // Snapshots of base currency and financial-year dates, read by
                            // Save(entity) to detect edits.
                            _originalBaseCurrency = accountsDetail.CoyCurr;
                            _accountingCompanyDetail.Entity = accountsDetail;
                            _currentFinYearStartDate = _accountingCompanyDetail.Entity.CoyFinYearStart;
                            _currentFinYearEndDate = _accountingCompanyDetail.Entity.CoyFinYearEnd;
                            VesselAccountingCompanyDetail = new AccountVessaccompDetailsViewModel(_accountingCompanyDetail.Entity.Vessaccomps.FirstOrDefault(), NavigationContext);

                            // Seasons show only for an existing company and only when at least one
                            // of the eight season or budget dates is set.
                            IsSeasonsVisible = !IsAddMode && (VesselAccountingCompanyDetail.VccWinterSeasonStart.HasValue
                                                                || VesselAccountingCompanyDetail.VccWinterSeasonEnd.HasValue
                                                                || VesselAccountingCompanyDetail.VccWinterBudgetStart.HasValue
                                                                || VesselAccountingCompanyDetail.VccWinterBudgetEnd.HasValue
                                                                || VesselAccountingCompanyDetail.VccSummerSeasonStart.HasValue
                                                                || VesselAccountingCompanyDetail.VccSummerSeasonEnd.HasValue
                                                                || VesselAccountingCompanyDetail.VccSummerBudgetStart.HasValue
                                                                || VesselAccountingCompanyDetail.VccSummerBudgetEnd.HasValue);
                            // Depends on the lookups created by Initialise.
                            BindChartDetails(_accountingCompanyDetail);
                            await BindContractCompanyLookup();
                            // Points the entity at the shared removal list, so removals made on
                            // this record are collected there.
                            _accountingCompanyDetail.Entity.VccRemovedEntitiesTracker = DeletedVessacComps;
                            // Each load subscribes these handlers. Refresh runs
                            // CleanupAccountingCompanyDetail before loading, which removes the
                            // property handlers, so they are not attached twice.
                            _accountingCompanyDetail.PropertyChanged += OnAccountCompanyDetailEntityContentsChanged;
                            _accountingCompanyDetail.CompanyViewModel.PropertyChanged += OnAccountCompanyDetailEntityContentsChanged;
                            foreach (var vesselManagement in _accountingCompanyDetail.VesselManagements)
                            {
                                vesselManagement.PropertyChanged += OnAccountCompanyDetailEntityContentsChanged;
                            }
                            _accountingCompanyDetail.Entity.VesselManagementDetail.CollectionChanged += OnAccountCompanyDetailEntityContentsChanged;
                            _accountingCompanyDetail.Entity.VesselManagementDetail.CollectionChanged += OnAccountCompanyDetailEntityDeleted;
                            // The previous company's logo is cleared first. A fetch is started
                            // only when a logo file name is recorded, and it is not awaited, so
                            // loading continues.
                            if (fetchLogo)
                            {
                                CompanyLogo = null;
                                if (_accountingCompanyDetail.CoyLogoFileName != null)
                                {
                                    var tmp = SetAccountingCompanyLogo();
                                }
                            }

                            // The vessel collection is built last, after the entity, charts and
                            // handlers are in place.
                            GetVesselAccountingCompanyDetail();
                        }
                    }
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    // Runs after success, cancellation or a null record, ending the busy state
                    // started above.
                    RemoveIsBusy();
                }
            }
        }
        private async Task BindContractCompanyLookup()
        {
            // Reuses the current token instead of replacing it, so it shares cancellation with the
            // load that called it.
            if (!string.IsNullOrWhiteSpace(_accountingCompanyDetail.CoyContractCompany))
            {
                var token = GetCurrentCancellationToken();
                CompanyEntityDetails company = await VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(_accountingCompanyDetail.CoyContractCompany, token);
                // Only the name is put into the lookup item. If this assignment raises the
                // selection callback, the item's null CompanyId matches neither branch there, so
                // CoyContractCompany keeps the loaded id. A null company gives a null name.
                ContractCompanyLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse()
                {
                    CompanyName = company?.CmpName
                }, NavigationContext);
            }
            else
            {
                ContractCompanyLookup.SelectedItem = null;
            }
        }



        private AccCompanyDetail CreateNewVesselAccountingCompany()
        {
            // A new record starts with a 12-period financial year and an empty Company, so code
            // reading Company members finds an object rather than null.
            AccCompanyDetail accCompDetail = new AccCompanyDetail();
            accCompDetail.CoyFinYearPeriod = 12;
            accCompDetail.Company = new AccountCompanyDetail();
            return accCompDetail;
        }

        private void OnAccountCompanyDetailEntityContentsChanged(object sender, EventArgs e)
        {
            // Any edit to the detail, its company or a management row recalculates which commands
            // are enabled.
            RaiseCommandChanges();
        }

        private void OnAccountCompanyDetailEntityDeleted(object sender, EventArgs e)
        {
            // Fires on changes to the management collection, such as a row being removed.
            RaiseCommandChanges();
        }

        private void IconUpload()
        {
            // A new company goes straight to the file picker. An existing company first asks for
            // confirmation, and only a yes continues.
            if (_isAddMode)
            {
                BrowseAndUpload();
            }
            else
            {
                DialogParameters alertMessage = new DialogParameters
                {
                    Content = "Please insert logo only if you wish to override the default logo used in reporting. Are you sure you want to continue?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",

                    Closed = value =>
                    {
                        if (Equals(value, true))
                        {
                            BrowseAndUpload();
                        }
                    }
                };
                VMService.DialogService.Confirm(alertMessage); ;
            }
        }

        /// <summary>
        /// Checks the picked file in this order: extension, size above 51200 bytes, zero size, then
        /// a file name over 30 characters. Only a file that passes all checks and loads as a
        /// preview is kept as the pending logo.
        /// </summary>
        private void BrowseAndUpload()
        {
            // Browse image
            var openFileDialog = new OpenFileDialog
            {
                Title = "Select a picture.",
                Filter = "All supported graphics|*.jpg;*.jpeg;*.png;*.gif|" + "JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg|Portable Network Graphic (*.png)|*.png"
            };
            // Only a confirmed dialog (true) proceeds. Cancel or close returns false or null.
            if (openFileDialog.ShowDialog() == true)
            {
                if (openFileDialog.FileName != null)
                {
                    //image is taken using the FilePath, passed to the function not the ImagePath , the filename is taken from imagepath
                    // The list includes bmp although the dialog filter does not offer it. Files
                    // typed in by hand are checked against this list.
                    String[] validExtensions = new String[] { "*.jpg", "*.jpeg", "*.png", "*.gif", "*.bmp" };
                    String fileExtension = System.IO.Path.GetExtension(openFileDialog.FileName);
                    // The extension is compared with "*" added in front and case ignored. For
                    // example, "logo.PNG" gives ".PNG" and matches "*.png"; a file without an
                    // extension gives "*" and matches nothing.
                    if (validExtensions.Any(x => x.Equals("*" + fileExtension, StringComparison.OrdinalIgnoreCase)))
                    {
                        // Check Logo and logo file name size
                        FileInfo fileOfBitmap = new FileInfo(openFileDialog.FileName);
                        long imageSize = fileOfBitmap.Length;
                        // 51200 bytes is accepted and 51201 is rejected. The length check that
                        // follows counts the extension, so "companylogo.png" counts 15 characters.
                        if (imageSize > 51200)//50 KB - 51200 bytes
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "Maximum logo size allowed is 50 KB.");
                        }
                        else if (imageSize == 0)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "Logo file size has to be greater than zero byte.");
                        }
                        else if (Path.GetFileName(openFileDialog.FileName).Length > 30)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "Maximum logo file name length (with file extension) allowed is 30.");
                        }
                        else
                        {
                            // SafeFileName holds only the file name, which is what is displayed
                            // and stored as the logo file name.
                            ImagePath = openFileDialog.SafeFileName;
                            _accountingCompanyDetail.CoyLogoFileName = System.IO.Path.GetFileName(openFileDialog.FileName);

                            // show preview of image
                            try
                            {
                                // Loading the preview also checks that the file really decodes as
                                // an image. An unsupported file is rejected here.
                                CompanyLogo = new BitmapImage(new Uri(openFileDialog.FileName));
                            }
                            catch (NotSupportedException ex)
                            {
                                CompanyLogo = null;
                                VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("File cannot be opened. {0}.", ex.Message));
                                return;
                            }
                            // Path and pending flag are set only after the preview loaded, so a
                            // file that fails to decode is never uploaded.
                            _logoFilePath = openFileDialog.FileName;
                            _uploaded = true;
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Invalid file selected.");
                    }
                }
            }
        }

        private bool CanRemoveLogo()
        {
            // Removal needs a recorded logo file name on top of the CanUpload conditions.
            return CanUpload() && _accountingCompanyDetail.CoyLogoFileName != null && !_isInViewMode;
        }

        private void RemoveCompanyLogo()
        {
            // On yes, the preview, the pending upload and the recorded file name are all cleared.
            // No and close leave everything as it was.
            DialogParameters alertMessage = new DialogParameters
            {
                Content = "If you remove company logo, default logo will be used in reporting. Are you sure you want to continue?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = value =>
                {
                    if (Equals(value, true))
                    {
                        CompanyLogo = null;
                        _logoFilePath = null;
                        _uploaded = false;
                        _accountingCompanyDetail.CoyLogoFileName = null;
                    }
                }
            };
            VMService.DialogService.Confirm(alertMessage);
        }
        private void NavigateToVessel(AccountVesselManagementDetailViewModel vessel)
        {
            // Opens the vessel by its VesId, passing false for both flags.
            VMService.ModuleNavigationService.Vessel.VesselNavigateItem(vessel.VesId, false, false);
        }

        private async Task BindDropdownBusinessStream(CancellationToken token)
        {
            try
            {
                // Uses the token passed in from InitialiseAsync.
                List<AccountingCompanyBusinessStreamResponse> businessStreams = await VMService.DataService.AccountsServiceCoreAPI.GetBusinessStreamList(token);
                if (businessStreams != null)
                {
                    BusinessStreamList = new SpecialisedObservableCollection<AccountingCompanyBusinessStreamResponse>(businessStreams);
                }
                else
                {
                    // A null result gives an empty list rather than null. A cancellation leaves
                    // the previous list in place.
                    BusinessStreamList = new SpecialisedObservableCollection<AccountingCompanyBusinessStreamResponse>();
                }
            }
            catch (OperationCanceledException)
            { }
        }

        private async Task BindDropdownCurrencies(CancellationToken token)
        {
            try
            {
                List<Lookup> currencies = await VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token);
                if (currencies != null)
                {
                    // Each entry is copied with its description prefixed by its id. For example,
                    // id "USD" with description "US Dollar" becomes "USD - US Dollar".
                    List<Lookup> lookupList = new List<Lookup>();
                    foreach (Lookup item in currencies)
                    {
                        lookupList.Add(new Lookup()
                        {
                            Identifier = item.Identifier,
                            Description = item.Identifier + " - " + item.Description
                        });
                    }
                    CurrencyList = lookupList;
                    // The global group currency wins when it is set and found in the list.
                    // Otherwise USD is used when listed. If neither is found, GroupReportingCurr
                    // keeps its previous value.
                    if (CurrencyList != null && CurrencyList.Any() && (VMService.ModuleService.GlobalSettings != null) && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency)
                        && CurrencyList.Where(x => x.Identifier == VMService.ModuleService.GlobalSettings.GroupCurrency).Any())
                    {
                        GroupReportingCurr = CurrencyList.Where(x => x.Identifier == VMService.ModuleService.GlobalSettings.GroupCurrency).Select(x => x.Description).FirstOrDefault();
                    }
                    else if (CurrencyList != null && CurrencyList.Any() && CurrencyList.Where(x => x.Identifier == "USD").Any())
                    {
                        GroupReportingCurr = CurrencyList.Where(x => x.Identifier == "USD").Select(x => x.Description).FirstOrDefault();
                    }
                }
            }
            catch (OperationCanceledException)
            { }
        }

        private void BindChartLookup()
        {
            // Both lookups report selections to callbacks that write onto the current detail.
            ChartCodeLookup = new ChartLookupControlViewModel(NavigationContext, ChartSelected);
            ClientChartCodeLookup = new ClientChartLookupControlViewModel(NavigationContext, ClientChartSelected);
        }

        private void BindContractCompany()
        {
            // At runtime the lookup is limited to supplier companies and shows credit. Selections
            // go to ContractCompanyLookup_SelectedItemChanged.
            ContractCompanyLookup = new CompanyLookupControlViewModel(NavigationContext, new CompanyLookupParameters() { CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Supplier }, ShowCredit = true }, ContractCompanyLookup_SelectedItemChanged);
        }
        private void ContractCompanyLookup_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            // An item without a CompanyId changes nothing. Only a cleared selection sets the
            // contract company to null.
            if (selectedItem != null && selectedItem.Entity.CompanyId != null)
            {
                AccountingCompanyDetail.CoyContractCompany = selectedItem.Entity.CompanyId;
            }
            else if (selectedItem == null)
            {
                AccountingCompanyDetail.CoyContractCompany = null;
            }
        }
        public void ClientChartSelected(ChartLookupWrapper selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                // The client chart id chosen here decides CoyClient when Save(entity) runs.
                _accountingCompanyDetail.ClhId = selectedItem.Entity.Identifier;
            }
            else
            {
                _accountingCompanyDetail.ClhId = null;
            }
        }
        private void PaymentAccountCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            // A cleared selection clears the bank account.
            _accountingCompanyDetail.CoyBankAccount = selectedItem != null ? selectedItem.AccountId : null;
        }

        private void GetVesselAccountingCompanyDetail()
        {
            if (Parameter != null)
            {
                // Both branches build the same collection. Only an existing company gets its first
                // row selected.
                if (!Parameter.AccountingCompanyId.Equals("New Accounting Company"))
                {
                    VesselAccountsCompanies = new VesselEditableCollection(NavigationContext, _accountingCompanyDetail, _accountingCompanyDetail.IsActivated);
                    VesselAccountsCompanies.SelectedItem = VesselAccountsCompanies.FirstOrDefault();
                }
                else
                {
                    VesselAccountsCompanies = new VesselEditableCollection(NavigationContext, _accountingCompanyDetail, _accountingCompanyDetail.IsActivated);
                }
            }
        }

        private void BindChartDetails(BasicInfoAcccompanyEntityViewModel company)
        {
            // A missing company or entity leaves every lookup untouched.
            if (company == null || company.Entity == null)
                return;

            if (!string.IsNullOrWhiteSpace(company.ChhId))
            {
                ChartCodeLookup.SelectedItem = new ChartLookupWrapper(new Lookup() { Identifier = company.ChhId, Description = company.ChartHeaderViewModel.ChhDesc });
                // The loaded chart id is recorded here so a later chart change can be detected.
                _initialStdChartId = company.ChhId;
            }
            else
            {
                ChartCodeLookup.SelectedItem = null;
            }

            if (!string.IsNullOrWhiteSpace(company.ClhId))
            {
                ClientChartCodeLookup.SelectedItem = new ChartLookupWrapper(new Lookup() { Identifier = company.ClhId, Description = company.ClientChartHeaderViewModel.ClhDesc });
            }
            else
            {
                ClientChartCodeLookup.SelectedItem = null;
            }

            if (PaymentAccountCodeLookup != null)
            {
                // The payment lookup exists only after ChartSelected has run. Its item takes its
                // id from CoyBankAccount and its description from the first chart detail row.
                if (company.Entity.ChartHeader != null && company.Entity.ChartHeader.ChartDetails != null && !string.IsNullOrWhiteSpace(company.Entity.CoyBankAccount))
                {
                    var accountDetail = company.Entity.ChartHeader.ChartDetails.FirstOrDefault();
                    PaymentAccountCodeLookup.SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse()
                    {
                        ChartDescription = accountDetail?.ChdDesc,
                        AccountId = company.Entity.CoyBankAccount
                    }, NavigationContext);
                }
                else
                {
                    PaymentAccountCodeLookup.SelectedItem = null;
                }
            }
        }

        private void ChartSelected(ChartLookupWrapper selectedItem)
        {
            if (selectedItem != null)
            {
                // Each chart selection creates a new payment lookup, so the payment account choice
                // starts over for the new chart.
                PaymentAccountCodeLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, PaymentAccountCodeLookup_SelectedItemChanged, "ACCCOMPANY");

                // Accounts offered are restricted to on-balance, paying, active accounts of the
                // selected chart that are not discarded.
                PaymentAccountCodeLookup.Filter = new ChartAccountDetailRequest()
                {
                    ChartHeaderId = selectedItem.Entity.Identifier,
                    ChdPosting = EnumsHelper.GetKeyValue(AccountType.OnBalance),
                    IsPayingAccount = true,
                    FetchOnlyActiveAccounts = true,
                    IsZPDiscarded = false
                };

                // The chart id set here is what Save(bool, bool) compares with the loaded chart
                // id.
                AccountingCompanyDetail.ChhId = selectedItem.Entity.Identifier;
                _newStdChartName = selectedItem.Entity.Description;
            }
            else
            {
                // Clearing the chart also removes the payment lookup and the recorded chart name.
                PaymentAccountCodeLookup = null;
                AccountingCompanyDetail.ChhId = null;
                _newStdChartName = null;
            }
        }

        private void CleanupProgess()
        {
            if (ProgressBar != null)
            {
                // Unsubscribes before dropping the indicator. A second call finds null and does
                // nothing.
                ProgressBar.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                ProgressBar = null;
            }
        }
        #endregion

        #region Cleanup

        private void CleanupAccountingCompanyDetail()
        {
            // Resets the detail for reuse without disposing it: it removes custom validation,
            // clears every dirty flag, empties the removal list, detaches handlers and tears down
            // the vessel collection. Cleanup disposes the detail afterwards.
            if (_accountingCompanyDetail != null)
            {
                // Custom rules added by IsAccountingCompanyValid are removed so they do not carry
                // over to the next company.
                _accountingCompanyDetail.RemoveCustomValidation();
                _accountingCompanyDetail.CompanyViewModel.ClearIsDirty();
                _accountingCompanyDetail.ChartHeaderViewModel.ClearIsDirty();
                _accountingCompanyDetail.ClientChartHeaderViewModel.ClearIsDirty();
                _accountingCompanyDetail.VesselManagements.ToList().ForEach(vm => vm.ClearIsDirty());
                _accountingCompanyDetail.VesselCompanies.ToList().ForEach(vc => vc.ClearIsDirty());
                _accountingCompanyDetail.ClearIsDirty();
                // Emptied so the next company does not inherit removals recorded for this one.
                DeletedVessacComps.Clear();
                _accountingCompanyDetail.PropertyChanged -= OnAccountCompanyDetailEntityContentsChanged;

                if (_accountingCompanyDetail.CompanyViewModel != null)
                {
                    _accountingCompanyDetail.CompanyViewModel.PropertyChanged -= OnAccountCompanyDetailEntityContentsChanged;
                }
                if (AccountingCompanyDetail.VesselManagements != null)
                {
                    foreach (var vesselManagement in _accountingCompanyDetail.VesselManagements)
                    {
                        vesselManagement.PropertyChanged -= OnAccountCompanyDetailEntityContentsChanged;
                    }
                    _accountingCompanyDetail.Entity.VesselManagementDetail.CollectionChanged -= OnAccountCompanyDetailEntityContentsChanged;
                }

                // The vessel collection is only torn down when it has a view, and it is set to
                // null so the next load builds a fresh one.
                if (VesselAccountsCompanies != null && VesselAccountsCompanies.View != null)
                {
                    VesselAccountsCompanies.CleanupItems();
                    VesselAccountsCompanies.Cleanup();
                    VesselAccountsCompanies = null;
                }

            }
        }
        public override void Cleanup()
        {
            // Resets the detail first, so handlers are detached before the detail itself is
            // disposed below.
            CleanupAccountingCompanyDetail();

            if (_accountingCompanyDetail != null)
            {
                _accountingCompanyDetail.Cleanup();
                _accountingCompanyDetail = null;
            }

            if (VesselManagementCompanyDetails != null)
            {
                VesselManagementCompanyDetails.Cleanup();
                VesselManagementCompanyDetails = null;
            }

            if (BusinessStreamList != null)
            {
                BusinessStreamList.CleanupItems();
                BusinessStreamList.Cleanup();
                BusinessStreamList = null;
            }


            if (CurrencyList != null)
            {
                CurrencyList.Clear();
                CurrencyList = null;
            }

            if (ChartCodeLookup != null)
            {
                ChartCodeLookup.CleanupItems();
                ChartCodeLookup.Cleanup();
                ChartCodeLookup = null;
            }

            if (ClientChartCodeLookup != null)
            {
                ClientChartCodeLookup.CleanupItems();
                ClientChartCodeLookup.Cleanup();
                ClientChartCodeLookup = null;
            }

            if (PaymentAccountCodeLookup != null)
            {
                PaymentAccountCodeLookup.Cleanup();
                PaymentAccountCodeLookup = null;
            }

            if (_contractCompanyLookup != null)
            {
                _contractCompanyLookup.Cleanup();
                _contractCompanyLookup = null;
            }

            DeletedVessacComps?.Clear();

            if (ContractCompanyDetail != null)
            {
                ContractCompanyDetail.Cleanup();
                ContractCompanyDetail = null;
            }

            if (_vesselAccountingCompanyDetail != null)
            {
                _vesselAccountingCompanyDetail.Cleanup();
                _vesselAccountingCompanyDetail = null;
            }
            // Command fields are set to null, so any later access would build new commands lazily.
            _uploadLogoCommand = null;
            _saveCommand = null;
            _cancelCommand = null;
            _navigateVesselCommand = null;
            _uploadLogoCommand = null;
            _removeLogoCommand = null;
            CleanupProgess();

            CompanyLogo = null;
            _onNewAccountingCompany = null;
            _navigateCompanyDetailViewCommand = null;
            // The base cleanup runs last, after this tab has released everything it owns.
            base.Cleanup();
        }
        #endregion
    }
}
