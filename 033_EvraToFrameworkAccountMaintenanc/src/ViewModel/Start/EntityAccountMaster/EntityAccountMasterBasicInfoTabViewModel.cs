/*
 * Drives the basic-information tab for one accounting company entity. It loads the company record,
 * or builds a blank one in add mode, works out from permission keys and the company's status which
 * fields may be edited, and saves edits back through the accounts data service. Refresh first
 * unhooks the previous record and then calls GetAccountingCompanyDetail, which loads the record,
 * fills the chart and contract-company lookups and subscribes change handlers that feed
 * RaiseCommandChanges, so Save follows the dirty state of the navigation context. A logo picked
 * from disk is held as a local path plus a pending flag and is uploaded only once the record
 * itself has saved. Most data calls release and recreate one shared cancellation token, and save
 * outcomes are broadcast through the default messenger, keyed on the navigation context ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Win32;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Dashboard;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Common.Model.VesselDetails;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAccountMaster
{
    /// <summary>
    /// Tab bound to an AccountingCompanyViewModel parameter: the parameter's Entity supplies the id
    /// to load, and after a successful save it is replaced with a preview built from the saved
    /// detail.
    /// </summary>
    public class EntityAccountMasterBasicInfoTabViewModel : TabItemViewModel<AccountingCompanyViewModel>
    {

        #region Members
        /// <summary>
        /// Financial year start and end as loaded. Save compares the edited dates with these to
        /// detect a change, and uses them to find the financial-year row that still holds the old
        /// dates.
        /// </summary>
        private DateTime? _currentFinYearStartDate;
        private DateTime? _currentFinYearEndDate;

        /// <summary>
        /// Callback run after a new company has been saved and before the side list is notified.
        /// Cleanup clears it.
        /// </summary>
        private Action _onNewAccountingCompany;

        /// <summary>
        /// Editable wrapper around the loaded record. It is created once in the runtime constructor
        /// and reused across loads: GetAccountingCompanyDetail swaps its Entity, and
        /// CleanupAccountingCompanyDetail unhooks it without discarding it.
        /// </summary>
        private BasicInfoAcccompanyEntityViewModel _accountingCompanyDetail;

        /// <summary>
        /// Contact details of the contract company, filled on demand by OnGetContractCompanyDetail
        /// and left null when there is nothing to show.
        /// </summary>
        private CompanyEntityDetailsViewModel _contractCompanyDetail;

        /// <summary>
        /// Name only of the logo file the user picked, without its folder.
        /// </summary>
        private string _imagePath;

        /// <summary>
        /// Upload progress indicator. It exists only while SaveLogo is sending a file.
        /// </summary>
        private ProgressIndicator _progress;

        /// <summary>
        /// Chart lookup, created in Initialise. Loads write the company's chart header into its
        /// SelectedItem.
        /// </summary>
        private ChartLookupControlViewModel _chartCodeLookup;

        /// <summary>
        /// Contract company lookup, created in Initialise and limited to shipowner companies.
        /// </summary>
        private CompanyLookupControlViewModel _contractCompanyLookup;

        private List<Lookup> _currencyList;

        private bool _isAddMode;
        private bool _isInViewMode;

        /// <summary>
        /// Full local path of a logo accepted in BrowseAndUpload. Together with _uploaded it marks
        /// a logo that SaveLogo still has to send.
        /// </summary>
        private string _logoFilePath;
        /// <summary>
        /// Becomes true when a pick is accepted. It is reset by a successful upload, by Cancel or
        /// by removing the logo.
        /// </summary>
        private bool _uploaded;
        private ImageSource _companyLogo;
        /// <summary>
        /// Base currency as loaded. Save compares CoyCurr with it to decide whether the company
        /// currency rows must be reworked.
        /// </summary>
        private string _originalBaseCurrency;

        /// <summary>
        /// Holds the result of IsAccountingCompanyValid in Save; the result covers all validation,
        /// not only the id check.
        /// </summary>
        private bool _isCoyIdDuplicateCheckFinished;

        /// <summary>
        /// Outcome of the last Save(bool, bool) that reached a save or a validation failure on the
        /// user-response path. It is set true on success and false on each early return.
        /// </summary>
        public bool IsSaveSuccessfull = false;

        /// <summary>
        /// When true, the next successful save on the user-response path skips the success message
        /// and resets this flag to false.
        /// </summary>
        private bool _isAccountingCompanyStatusChangedOnly;
        #endregion



        #region Properties
        public BasicInfoAcccompanyEntityViewModel AccountingCompanyDetail
        {
            get { return _accountingCompanyDetail; }
            set
            {
                Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value);
            }
        }

        /// <summary>
        /// Set to null, rather than to an empty view model, when the fetched contract company has
        /// no contact data.
        /// </summary>
        public CompanyEntityDetailsViewModel ContractCompanyDetail
        {
            get { return _contractCompanyDetail; }
            set { Set(() => ContractCompanyDetail, ref _contractCompanyDetail, value); }
        }

        /// <summary>
        /// Name of the picked logo file shown to the user. It is set only when a pick passes every
        /// check.
        /// </summary>
        public string ImagePath
        {
            get { return _imagePath; }
            set { Set(() => ImagePath, ref _imagePath, value); }
        }

        /// <summary>
        /// Plain property with no change notification. CreateProgess sets it and CleanupProgess
        /// clears it.
        /// </summary>
        public ProgressIndicator ProgressBar
        {
            get { return _progress; }
            set { _progress = value; }
        }

        public ChartLookupControlViewModel ChartCodeLookup
        {
            get { return _chartCodeLookup; }
            set { Set(() => ChartCodeLookup, ref _chartCodeLookup, value); }
        }

        public CompanyLookupControlViewModel ContractCompanyLookup
        {
            get { return _contractCompanyLookup; }
            set { Set(() => ContractCompanyLookup, ref _contractCompanyLookup, value); }
        }

        /// <summary>
        /// Currency choices. Each entry keeps the currency identifier and shows identifier and
        /// description together.
        /// </summary>
        public List<Lookup> CurrencyList
        {
            get { return _currencyList; }
            set
            {
                Set(() => CurrencyList, ref _currencyList, value);
            }
        }

        /// <summary>
        /// True while a new, unsaved company is being entered. Refresh sets it from the parameter's
        /// placeholder id, and Save and Cancel reset it.
        /// </summary>
        public bool IsAddMode
        {
            get { return _isAddMode; }
            private set
            {
                Set(() => IsAddMode, ref _isAddMode, value);
            }
        }

        /// <summary>
        /// Read-only state, fixed in the runtime constructor from three permission keys.
        /// </summary>
        public bool IsInViewMode
        {
            get
            {
                return _isInViewMode;
            }
            private set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        public ImageSource CompanyLogo
        {
            get { return _companyLogo; }
            set
            {
                Set(ref _companyLogo, value, "CompanyLogo");
            }
        }

        /// <summary>
        /// Lets a caller silence the success message for one save; Save clears it afterwards.
        /// </summary>
        public bool IsAccountingCompanyStatusChangedOnly
        {
            get { return _isAccountingCompanyStatusChangedOnly; }
            set
            {
                Set(() => IsAccountingCompanyStatusChangedOnly, ref _isAccountingCompanyStatusChangedOnly, value);
            }
        }

        private bool _isAgreementEndView;
        /// <summary>
        /// Set in Refresh to true in view mode, or when the loaded company's agreement has ended.
        /// </summary>
        public bool IsAgreementEndView
        {
            get { return _isAgreementEndView; }
            private set { Set(() => IsAgreementEndView, ref _isAgreementEndView, value); }
        }

        private bool _isActivatedView;
        /// <summary>
        /// Set in Refresh to true in view mode, or when the loaded company is activated.
        /// </summary>
        public bool IsActivatedView
        {
            get { return _isActivatedView; }
            private set { Set(() => IsActivatedView, ref _isActivatedView, value); }
        }

        private bool _canEditCurrentFinanceialYear;
        /// <summary>
        /// Set in Refresh: true for a company that is not treated as activated, otherwise decided
        /// by a permission key.
        /// </summary>
        public bool CanEditCurrentFinanceialYear
        {
            get { return _canEditCurrentFinanceialYear; }
            private set { Set(() => CanEditCurrentFinanceialYear, ref _canEditCurrentFinanceialYear, value); }
        }
        private bool _canEditCompanyName;
        /// <summary>
        /// Set in Refresh: true unless the company is activated or its agreement has ended, in
        /// which case a permission key decides.
        /// </summary>
        public bool CanEditCompanyName
        {
            get { return _canEditCompanyName; }
            set { Set(() => CanEditCompanyName, ref _canEditCompanyName, value); }
        }

        private string _accCountry;
        /// <summary>
        /// Country description of the loaded company. Every detail cleanup sets it back to null.
        /// </summary>
        public string AccCountry
        {
            get { return _accCountry; }
            set
            {
                Set(() => AccCountry, ref _accCountry, value);
            }
        }

        private bool _canEditServerName;
        /// <summary>
        /// Set in Refresh: false unless the company is activated or its agreement has ended, and
        /// even then only when two permission keys are both granted.
        /// </summary>
        public bool CanEditServerName
        {
            get { return _canEditServerName; }
            set
            {
                Set(() => CanEditServerName, ref _canEditServerName, value);
            }
        }

        #endregion

        #region Commands

        private RelayCommand _getContractCompanyDetailCommand;
        /// <summary>
        /// Fetches the contact details of the selected contract company into ContractCompanyDetail.
        /// </summary>
        public RelayCommand GetContractCompanyDetailCommand
        {
            get { return _getContractCompanyDetailCommand ?? (_getContractCompanyDetailCommand = new RelayCommand(OnGetContractCompanyDetail)); }
        }

        private RelayCommand _uploadLogoCommand;
        /// <summary>
        /// Commands are built lazily on first get. RaiseCommandChanges skips any not yet created,
        /// and Cleanup nulls them so that a later get builds them again.
        /// </summary>
        public RelayCommand UploadLogoCommand
        {
            get { return _uploadLogoCommand ?? (_uploadLogoCommand = new RelayCommand(IconUpload, CanUpload)); }
        }

        private RelayCommand _removeLogoCommand;
        public RelayCommand RemoveLogoCommand
        {
            get { return _removeLogoCommand ?? (_removeLogoCommand = new RelayCommand(RemoveCompanyLogo, CanRemoveLogo)); }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }


        private RelayCommand _saveCommand;
        /// <summary>
        /// Enabled only while the navigation context is dirty. The handlers hooked in
        /// GetAccountingCompanyDetail make it re-check after each edit.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion
        #region Init
        /// <summary>
        /// Runtime constructor. It stores the new-company callback and creates the single detail
        /// wrapper that every later load reuses.
        /// </summary>
        public EntityAccountMasterBasicInfoTabViewModel(Common.Services.INavigationContext context, Action onNewAccountingCompany)
            : base(context, "BASIC INFO", true, true)
        {
            _onNewAccountingCompany = onNewAccountingCompany;
            _accountingCompanyDetail = new BasicInfoAcccompanyEntityViewModel(context);

            // View mode is decided once here for the life of the tab. It is true only when none of
            // the three keys grants permission, so any one granted key is enough to edit.
            IsInViewMode = !VMService.ModuleService.GetSecurityKey("AccountMaintenance", "D3A85A06-7D5A-49E8-A525-C89FE20C436C").Permission &&
                           !VMService.ModuleService.GetSecurityKey("AccountMaintenance", "0DFFF6DC-11D4-4A88-817E-CE8EFBD0DA1E").Permission &&
                           !VMService.ModuleService.GetSecurityKey("AccountMaintenance", "A142E4FD-2121-4923-AF25-55F84CCFE2E7").Permission;
        }

        /// <summary>
        /// Parameterless constructor for the designer. It fills sample values only when design mode
        /// is detected and otherwise leaves the detail unset.
        /// </summary>
        public EntityAccountMasterBasicInfoTabViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "BASIC INFO", true)
        {
            if (IsInDesignMode)
            {
                AccountingCompanyDetail = new BasicInfoAcccompanyEntityViewModel(NavigationContext);
                AccountingCompanyDetail.CoyCmpName = "Test";
                AccountingCompanyDetail.CoyId = "1234";
                AccountingCompanyDetail.AbsId = "Cargo";
                AccountingCompanyDetail.CompanyViewModel.CmpAlternateCode = "VAL03IT";
                AccountingCompanyDetail.CoyCurr = "USD-USD";
                AccountingCompanyDetail.CoyLocalCurr = "USD-USD";
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reloads the tab for the given company. The old detail is unhooked first so that the
        /// handlers GetAccountingCompanyDetail adds are not doubled. Because the method is async
        /// void, callers cannot await it, and the edit flags below are set only after the load has
        /// finished.
        /// </summary>
        public override async void Refresh(AccountingCompanyViewModel parameter)
        {
            CleanupAccountingCompanyDetail();

            if (parameter != null)
            {
                // Only the placeholder id string turns on add mode. It has to be set before
                // loading, because GetAccountingCompanyDetail reads it to choose between building
                // a blank record and fetching a stored one.
                IsAddMode = parameter.Entity != null && parameter.Entity.AccountingCompanyId == "New Accounting Company";
                parameter.SetAccountingCompanyTypeAsEntity();
                // Awaited so that the status and edit flags below are computed from the freshly
                // loaded detail.
                await GetAccountingCompanyDetail(parameter, true);


                // Edit flags are recomputed only when a record actually loaded. A null parameter
                // or a failed load leaves the previous flags as they were.
                if (_accountingCompanyDetail != null && _accountingCompanyDetail.Entity != null)
                {
                    // For an inactive company the list shows its management end date, formatted
                    // with the application date format and prefixed with a spaced dash; with no
                    // end date there is no suffix.
                    if (!string.IsNullOrWhiteSpace(_accountingCompanyDetail.AscId) && _accountingCompanyDetail.AscId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.InActive))
                    {
                        if (_accountingCompanyDetail.CoyMgmtEnd != null)
                        {
                            parameter.StatusDisplayDate = "  -  " + _accountingCompanyDetail.CoyMgmtEnd.Value.ToString(Constants.ApplicationDateFormat);
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(_accountingCompanyDetail.AscId) && _accountingCompanyDetail.AscId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Pending_Activation))
                    {
                        // For a company pending activation, the first vessel management's start
                        // date is shown only when it lies in the future. With no managements the
                        // date is null and nothing is added.
                        var managementDate = !_accountingCompanyDetail.VesselManagements.Any() ? (DateTime?)null : _accountingCompanyDetail.VesselManagements[0].WelnerenManageStart;
                        if (managementDate != null && managementDate > DateTime.Now)
                        {
                            parameter.StatusDisplayDate = "  -  " + managementDate.Value.ToString(Constants.ApplicationDateFormat);
                        }

                    }

                    // View mode overrides both flags: a read-only user gets true for each,
                    // whatever state the company is in.
                    IsAgreementEndView = IsInViewMode || _accountingCompanyDetail.IsAgreementEnd;

                    IsActivatedView = IsInViewMode || _accountingCompanyDetail.IsActivated;

                    // Example: for an activated company and a user without that key the result is
                    // false, so the financial year stays locked. A company not yet activated, seen
                    // by a user who is not in view mode, can always edit it.
                    if (IsActivatedView)
                    {
                        CanEditCurrentFinanceialYear = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "B1CE1A07-7110-4613-B869-5D25DCF26AF4").Permission;
                    }
                    else
                    {
                        CanEditCurrentFinanceialYear = true;
                    }
                    // Uses the company's own activated and agreement-ended state, not the
                    // view-mode-adjusted flags above.
                    CanEditCompanyName = _accountingCompanyDetail.IsActivated || _accountingCompanyDetail.IsAgreementEnd ? VMService.ModuleService.GetSecurityKey("AccountMaintenance", "DA32538A-9D58-48AC-89DF-63F945280A0C").Permission : true;

                    // Example: for a company that is neither activated nor agreement-ended the
                    // result is false, whatever permissions the user holds.
                    CanEditServerName = _accountingCompanyDetail.IsActivated || _accountingCompanyDetail.IsAgreementEnd ? (VMService.ModuleService.GetSecurityKey("AccountMaintenance", "92DE71EC-4929-4BC1-8118-9049979E6137").Permission && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "DA32538A-9D58-48AC-89DF-63F945280A0C").Permission) : false;

                    // Re-checks command availability now that the detail and the flags are in
                    // place.
                    RaiseCommandChanges();

                }

            }

            RemoveIsBusy();
        }

        /// <summary>
        /// Loads the currency list under a fresh token. WhenAll wraps a single task here.
        /// </summary>
        public override async Task InitialiseAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            await Task.WhenAll(new[] { BindDropdownCurrencies(token) });
        }

        /// <summary>
        /// Creates both lookups before the base initialisation, because a later load writes to
        /// their SelectedItem.
        /// </summary>
        public override void Initialise()
        {
            BindChartLookup();
            BindContractCompany();
            base.Initialise();
        }

        /// <summary>
        /// Loads one company into the shared detail wrapper and wires it up. A null or blank id
        /// does nothing except toggle the busy state. A cancelled fetch is swallowed, and busy is
        /// always removed in the finally block.
        /// </summary>
        public async Task GetAccountingCompanyDetail(AccountingCompanyViewModel accountingCompany, bool fetchLogo)
        {
            if (accountingCompany != null)
            {
                ReleaseCurrentCancelationToken();
                // BindContractCompanyLookup below reads the current token, so it runs under this
                // same one.
                var token = CreateCurrentCancelationToken();

                AddIsBusy();
                try
                {
                    if (!string.IsNullOrWhiteSpace(accountingCompany.AccountingCompanyId))
                    {
                        AccCompanyDetail accountsDetail;

                        if (IsAddMode)
                        {
                            // Add mode never calls the server: a blank record is built locally.
                            accountsDetail = CreateNewVesselAccountingCompany();

                        }
                        else
                        {
                            accountsDetail = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyBasicInfoById(accountingCompany.AccountingCompanyId, token);

                        }

                        if (accountsDetail != null)
                        {
                            // The loaded base currency and financial-year dates are captured
                            // before any edit so that Save can compare against them.
                            _originalBaseCurrency = accountsDetail.CoyCurr;

                            _accountingCompanyDetail.Entity = accountsDetail;
                            _currentFinYearStartDate = _accountingCompanyDetail.Entity.CoyFinYearStart;
                            _currentFinYearEndDate = _accountingCompanyDetail.Entity.CoyFinYearEnd;
                            // The chart lookup must already exist here, which Initialise ensures.
                            BindChartDetails(_accountingCompanyDetail);
                            await BindContractCompanyLookup();

                            // The country is copied only when the company and its country are both
                            // present; otherwise the null set by the earlier cleanup remains.
                            if (_accountingCompanyDetail.Entity != null && _accountingCompanyDetail.Entity.Company != null && _accountingCompanyDetail.Entity.Company.Country != null)
                            {
                                AccCountry = _accountingCompanyDetail.Entity.Company.Country.CntDesc;
                            }

                            // Hooks every source of edits so command availability follows the
                            // data: the wrapper, its company, each vessel management and the
                            // management collection. CleanupAccountingCompanyDetail removes these
                            // same handlers.
                            AccountingCompanyDetail.PropertyChanged += OnAccountCompanyDetailEntityContentsChanged;
                            AccountingCompanyDetail.CompanyViewModel.PropertyChanged += OnAccountCompanyDetailEntityContentsChanged;
                            foreach (AccountMaintenanceVesselManagementDetailEntityViewModel vesselManagement in AccountingCompanyDetail.VesselManagements)
                            {
                                vesselManagement.PropertyChanged += OnAccountCompanyDetailEntityContentsChanged;
                            }
                            // A management added or removed later has no property handler of its
                            // own until the next load; the collection handlers report the add or
                            // remove itself.
                            AccountingCompanyDetail.Entity.VesselManagementDetail.CollectionChanged += OnAccountCompanyDetailEntityContentsChanged;
                            AccountingCompanyDetail.Entity.VesselManagementDetail.CollectionChanged += OnAccountCompanyDetailEntityDeleted;

                            if (fetchLogo)
                            {
                                // The logo is cleared first so that a previous company's image
                                // never lingers.
                                CompanyLogo = null;
                                if (_accountingCompanyDetail.CoyLogoFileName != null)
                                {
                                    // Started without awaiting, so the load finishes while the
                                    // image is still being fetched. That fetch takes its own new
                                    // token.
                                    Task task = SetAccountingCompanyLogo();
                                }
                            }
                        }
                    }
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
        /// Shows the company's chart header in the chart lookup as a single wrapped item built from
        /// its id and description, or clears the lookup when no chart is set. It returns early when
        /// no record is loaded.
        /// </summary>
        private void BindChartDetails(BasicInfoAcccompanyEntityViewModel company)
        {
            if (company == null || company.Entity == null)
            {
                return;
            }

            if (company.ChhId != null)
            {
                ChartCodeLookup.SelectedItem = new ChartLookupWrapper(new Lookup
                {
                    Identifier = company.ChhId,
                    Description = company.ChartHeaderViewModel.ChhDesc
                });
            }
            else
            {
                ChartCodeLookup.SelectedItem = null;
            }
        }

        /// <summary>
        /// For a new company the file browser opens at once. For an existing one the user first
        /// confirms overriding the default reporting logo, and only a Yes answer opens it.
        /// </summary>
        private void IconUpload()
        {
            if (_isAddMode)
            {
                BrowseAndUpload();
            }
            else
            {
                DialogParameters dialogParameters = new DialogParameters
                {
                    Content = "Please insert logo only if you wish to override the default logo used in reporting. Are you sure you want to continue?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = delegate(bool? value)
                    {
                        // Equals on the boxed value is true only for an explicit Yes; No and a
                        // closed dialog both give false or null.
                        if (Equals(value, true))
                        {
                            BrowseAndUpload();
                        }
                    }
                };

                VMService.DialogService.Confirm(dialogParameters);
            }
        }

        /// <summary>
        /// Lets the user pick a logo and checks it before accepting it. Nothing is uploaded here:
        /// an accepted file is only previewed and remembered for SaveLogo.
        /// </summary>
        private void BrowseAndUpload()
        {
            var dialog = new OpenFileDialog();

            dialog.Title = "Select a picture.";
            dialog.Filter = "All supported graphics|*.jpg;*.jpeg;*.png;*.gif|" +
                            "JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg|" +
                            "Portable Network Graphic (*.png)|*.png";

            // ShowDialog returns a nullable bool, so only a confirmed pick continues.
            if (dialog.ShowDialog() == true)
            {
                if (dialog.FileName != null)
                {
                    // This list is checked on its own, apart from the dialog filter. The match
                    // ignores case, so ".png" and ".PNG" both pass.
                    string[] allowdFiles = { "*.jpg", "*.jpeg", "*.png", "*.gif", "*.bmp" };

                    // A file without an extension gives an empty string, so the pattern becomes
                    // "*", which matches no entry and the file is rejected.
                    string fileExtension = Path.GetExtension(dialog.FileName);

                    if (allowdFiles.Any(s => s.Equals("*" + fileExtension, StringComparison.OrdinalIgnoreCase)))
                    {
                        long len = new FileInfo(dialog.FileName).Length;

                        // The size limit includes its boundary: a file of 51,200 bytes passes and
                        // one of 51,201 bytes fails.
                        if (len > 51200) //1024 * 50
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "Maximum logo size allowed is 50 KB.");
                        }
                        else if (len == 0)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "Logo file size has to be greater than zero byte.");
                        }
                        else if (Path.GetFileName(dialog.FileName).Length > 30)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "Maximum logo file name length (with file extension) allowed is 30.");
                        }

                        else
                        {
                            // Only the name goes into the record; the full path is kept separately
                            // for the upload.
                            ImagePath = dialog.SafeFileName;
                            _accountingCompanyDetail.CoyLogoFileName = Path.GetFileName(dialog.FileName);
                            try
                            {
                                // The preview is decoded from the local file. If its format cannot
                                // be read, the preview is cleared and the method returns before
                                // the path and the pending flag are set, so no upload follows.
                                CompanyLogo = new BitmapImage(new Uri(dialog.FileName));
                            }
                            catch (NotSupportedException ex)
                            {
                                CompanyLogo = null;
                                VMService.DialogService.AlertOnUI(MessageType.Error, "File cannot be opened. " + ex.Message + ".");
                                return;
                            }
                            _logoFilePath = dialog.FileName;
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

        /// <summary>
        /// Fetches the stored logo for the company id into CompanyLogo under a new token and shows
        /// busy meanwhile. Only cancellation is caught.
        /// </summary>
        private async Task SetAccountingCompanyLogo()
        {
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            AddIsBusy();

            try
            {
                CompanyLogo = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCompanyLogo(_accountingCompanyDetail.CoyId, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// Shows the contract company's contact details. Any earlier detail is disposed first, and
        /// nothing is fetched when no contract company is set.
        /// </summary>
        public async void OnGetContractCompanyDetail()
        {
            if (ContractCompanyDetail != null)
            {
                ContractCompanyDetail.Cleanup();
                ContractCompanyDetail = null;
            }

            if (AccountingCompanyDetail.CoyContractCompany != null)
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // Starts from an empty object, so if the fetch is cancelled every contact field is
                // empty and the check below leaves the detail null.
                CompanyEntityDetails result = new CompanyEntityDetails();

                try
                {
                    result = await VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(AccountingCompanyDetail.CoyContractCompany, token);
                }
                catch (OperationCanceledException)
                {
                   
                }

                if (result != null)
                {
                    // When all nine contact fields are null or empty there is nothing to show, so
                    // no detail view model is created.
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

        /// <summary>
        /// Discards unsaved edits. A pending logo is dropped in every case.
        /// </summary>
        private void Cancel()
        {
            _logoFilePath = null;
            _uploaded = false;

            // A new company was never saved, so the blank detail is cleaned up, add mode ends and
            // the list is sent the current parameter marked Updated.
            if (IsAddMode)
            {
                CleanupAccountingCompanyDetail();

                IsAddMode = false;
                Messenger.Default.Send(new EntityChangedMessage<AccountingCompanyViewModel>(Parameter, ChangeTypes.Updated, NavigationContext.ID));

            }
            else
            {
                // An existing company reloads its stored values. Confirmation is asked only when
                // the context has unsaved changes, and a No answer keeps the edits.
                if (NavigationContext != null && NavigationContext.IsDirty)
                {
                    VMService.DialogService.Confirm("Are you sure you want to cancel the current operation? Unsaved data will be lost.",
                        delegate (bool? obj)
                        {
                            if (obj.HasValue && obj.Value)
                            {
                                ClearDirtyNavigationContext();
                            }
                        }
                    );
                }
                else
                {
                    ClearDirtyNavigationContext();
                }
            }
        }

        /// <summary>
        /// Clears the dirty flags on the context and on the tab, then reloads the current parameter
        /// through Refresh, which replaces edited values with stored ones.
        /// </summary>
        private void ClearDirtyNavigationContext()
        {
            AddIsBusy();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            RemoveIsBusy();

            ClearIsDirty();
            Refresh(Parameter);
        }

        private bool CanSave()
        {
            // Enablement follows the context's dirty flag alone. Validity is checked only when
            // Save runs.
            return NavigationContext.IsDirty;
        }

        /// <summary>
        /// Handler behind SaveCommand. For a new company it first marks the record as needing
        /// approval, with pending-approval status and the vessel type.
        /// </summary>
        private void Save()
        {
            if (_isAddMode)
            {
                _accountingCompanyDetail.CoyEntityApvalid = 1;
                _accountingCompanyDetail.AscId = AccountingCompanyStatus.Pending_Approval.GetKeyValue();
                _accountingCompanyDetail.CoyReqApproval = true;
                _accountingCompanyDetail.CoyCoyType = AccountingCompanyType.Vessel_Accounting_Company;
            }

           // Runs without being awaited. The side list is refreshed only when a new company is
           // saved.
           Task task = Save(true, IsAddMode);
        }

        /// <summary>
        /// Validates, saves and then broadcasts the result. With userResponse true, a failed
        /// validation or save sets the status to draft if it is empty and returns. With false, the
        /// status is set to draft, validation runs again and success is reported as submitted. Both
        /// paths that reach the end send the update messages, upload a new company's pending logo,
        /// run the new-company callback and end add mode.
        /// </summary>
        public async Task Save(bool userResponse, bool refreshSideList)
        {
            var company = Parameter;
            if (company != null)
            {
                bool isSaveSuccessfull = true;
                // Validation runs before the branch, so it happens on both paths, but only the
                // userResponse path uses this result.
                _isCoyIdDuplicateCheckFinished = await IsAccountingCompanyValid();

                if (userResponse)
                {
                    if (_isCoyIdDuplicateCheckFinished)
                    {
                        AddIsBusy();
                        // For an existing company, the logo is uploaded once the record has saved. A
                        // new company's logo waits until after the record save below.
                        if ((_uploaded) && (!_isAddMode))
                        {
                            isSaveSuccessfull = await Save(_accountingCompanyDetail);
                            if (isSaveSuccessfull)
                            {
                                await SaveLogo();
                            }
                        }
                        else
                        {
                            isSaveSuccessfull = await Save(_accountingCompanyDetail);
                        }
                        RemoveIsBusy();

                        if (isSaveSuccessfull)
                        {
                            // Replaces the list entry with a preview built from the saved detail.
                            // The preview keeps the status the parameter already had, and a
                            // CoyMultiVessel above zero counts as multi-vessel.
                            company.Entity = new AccountingCompanyPreview
                            {
                                AccountingCompanyId = _accountingCompanyDetail.CoyId,
                                AccountingCompanyStatusDescription = company.AccountingCompanyStatusDescription,
                                AccountingCompanyStatusId = company.AccountingCompanyStatusId,
                                IsMultiVesselCompany = _accountingCompanyDetail.CoyMultiVessel > 0,
                                AccountingCompanyName = _accountingCompanyDetail.CoyCmpName,
                                AccountingCompanyType = EnumsHelper.GetKeyValue(_accountingCompanyDetail.CoyCoyType),
                                ChartHeaderId = _accountingCompanyDetail.ChhId
                            };
                            // Notifies bindings that the parameter's content changed, since the
                            // parameter reference itself stays the same.
                            RaisePropertyChanged(() => Parameter);
                            IsSaveSuccessfull = true;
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
                            // An early return skips every message, the logo upload and the
                            // add-mode reset below.
                            if (string.IsNullOrEmpty(_accountingCompanyDetail.AscId))
                            {
                                _accountingCompanyDetail.AscId = AccountingCompanyStatus.Save_Draft.GetKeyValue();
                            }
                            IsSaveSuccessfull = false;
                            return;
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(_accountingCompanyDetail.AscId))
                        {
                            _accountingCompanyDetail.AscId = AccountingCompanyStatus.Save_Draft.GetKeyValue();
                        }
                        IsSaveSuccessfull = false;
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Please check for validation errors.");
                        return;
                    }
                }
                else
                {
                    // The status is set to draft before validating, so the rules see the draft
                    // status. On failure it becomes pending approval instead.
                    _accountingCompanyDetail.AscId = AccountingCompanyStatus.Save_Draft.GetKeyValue();
                    bool isValid = await IsAccountingCompanyValid();
                    if (!isValid)
                    {
                        _accountingCompanyDetail.AscId = AccountingCompanyStatus.Pending_Approval.GetKeyValue();
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Please check for validation errors.");
                        return;
                    }

                    AddIsBusy();
                    if ((_uploaded) && (!_isAddMode))
                    {
                        isSaveSuccessfull = await Save(_accountingCompanyDetail);
                        if (isSaveSuccessfull)
                        {
                            await SaveLogo();
                        }
                    }
                    else
                    {
                        isSaveSuccessfull = await Save(_accountingCompanyDetail);
                    }
                    RemoveIsBusy();

                    // On success the parameter's status id and description switch to draft. A
                    // failed save falls through to the messages below without an alert.
                    if (isSaveSuccessfull)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Submitted successfully.");
                        company.AccountingCompanyStatusId = AccountingCompanyStatus.Save_Draft.GetKeyValue();
                        company.AccountingCompanyStatusDescription = AccountingCompanyStatus.Save_Draft.GetDescription();
                    }
                }
                // Sends the company id as an update to recipients registered under this navigation
                // context ID.
                Messenger.Default.Send(new EntityChangedMessage<string>(_accountingCompanyDetail.CoyId, ChangeTypes.Updated, NavigationContext.ID));

                if ((_uploaded) && (_isAddMode))
                {
                    AddIsBusy();
                    await SaveLogo();
                    RemoveIsBusy();
                }

                // Writes the saved id back to the list entry, so a new company's entry no longer
                // carries the placeholder.
                company.Entity.AccountingCompanyId = _accountingCompanyDetail.CoyId;

                if (_isAddMode)
                {
                    if (_onNewAccountingCompany != null)
                    {
                        _onNewAccountingCompany();
                    }
                }

                // Unhooks handlers and clears dirty flags. The detail object itself remains, so
                // the reads below still see the saved values.
                CleanupAccountingCompanyDetail();

                // An inactive company or a requested refresh sends the parameter as Added or
                // Updated; otherwise only the parameter itself is sent under the context ID.
                // Example: saving an active existing company through SaveCommand gives
                // refreshSideList false and CoyInactive 0, so the plain parameter message is used.
                if (_accountingCompanyDetail.CoyInactive == 1 || refreshSideList)
                {
                    if (_isAddMode)
                    {
                        Messenger.Default.Send(new EntityChangedMessage<AccountingCompanyViewModel>(company, ChangeTypes.Added, NavigationContext.ID));
                    }
                    else
                    {
                        Messenger.Default.Send(new EntityChangedMessage<AccountingCompanyViewModel>(company, ChangeTypes.Updated, NavigationContext.ID));
                    }
                }
                else
                {
                    Messenger.Default.Send(base.Parameter, NavigationContext.ID);
                }

                // Add mode ends only here, after every step above has read it.
                IsAddMode = false;

            }
        }

        /// <summary>
        /// This saves one company record. It fills the default flags for new companies, keeps the
        /// financial year list in line with edited dates, reworks the currency rows when the base
        /// currency changed, and reports success as a response whose operation succeeded.
        /// </summary>
        public async Task<bool> Save(BasicInfoAcccompanyEntityViewModel companyToSave)
        {
            if (companyToSave != null)
            {
                try
                {
                    // Each record save takes a fresh token; a cancellation falls through to return
                    // false.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();


                    // A new company is saved as a vessel company, active, with the freight and
                    // secured flags at 0.
                    if (_isAddMode)
                    {
                        companyToSave.CoyCoyType = AccountingCompanyType.Vessel_Accounting_Company;
                        companyToSave.CoyInactive = 0;
                        companyToSave.CoyFreightAccount = 0;
                        companyToSave.CoySecured = 0;
                    }
                    // Financial-year rows change only when the edited dates differ from those
                    // loaded and the status is pending activation or inactive. The row with the
                    // old start and end receives the new dates and period; if no row matches, or
                    // none exist, a new row is added. Example: dates loaded as S1 to E1 and edited
                    // to S2 to E2, with a row S1 to E1 present, that row is rewritten to S2 to E2.
                    if (companyToSave.CoyFinYearStart != _currentFinYearStartDate || companyToSave.CoyFinYearEnd != _currentFinYearEndDate)
                    {
                        if (companyToSave.Entity.AscId == AccountingCompanyStatus.Pending_Activation.GetKeyValue() || companyToSave.Entity.AscId == AccountingCompanyStatus.InActive.GetKeyValue())
                        {
                            if (!companyToSave.Entity.AccountingFinancialYears.Any())
                            {
                                companyToSave.Entity.AccountingFinancialYears.Add(new AccountingFinancialYearDetail
                                    {
                                        AfyStartDate = companyToSave.Entity.CoyFinYearStart.Value,
                                        AfyPeriod = companyToSave.Entity.CoyFinYearPeriod == null ? (int?)null : (int)companyToSave.Entity.CoyFinYearPeriod,
                                        AfyEndDate = companyToSave.Entity.CoyFinYearEnd.Value
                                    });
                            }
                            else
                            {
                                AccountingFinancialYearDetail accountingFinYear = companyToSave.Entity.AccountingFinancialYears.Where(x => x.AfyStartDate == _currentFinYearStartDate && x.AfyEndDate == _currentFinYearEndDate).FirstOrDefault();
                                if (accountingFinYear != null)
                                {
                                    accountingFinYear.AfyStartDate = companyToSave.Entity.CoyFinYearStart.Value;
                                    accountingFinYear.AfyEndDate = companyToSave.Entity.CoyFinYearEnd.Value;
                                    accountingFinYear.AfyPeriod = companyToSave.Entity.CoyFinYearPeriod == null ? (int?)null : (int)companyToSave.Entity.CoyFinYearPeriod;
                                }
                                else
                                {
                                    companyToSave.Entity.AccountingFinancialYears.Add(new AccountingFinancialYearDetail
                                    {
                                        AfyStartDate = companyToSave.Entity.CoyFinYearStart.Value,
                                        AfyPeriod = companyToSave.Entity.CoyFinYearPeriod == null ? (int?)null : (int)companyToSave.Entity.CoyFinYearPeriod,
                                        AfyEndDate = companyToSave.Entity.CoyFinYearEnd.Value
                                    });
                                }
                            }
                        }
                    }

                    // Runs only when currency rows exist and the base currency has changed from a
                    // known original. Example: with USD loaded and EUR chosen, every default row
                    // (the USD one) is flagged deleted and non-default, then the EUR row is found
                    // or added and marked default and not deleted.
                    if (companyToSave.Company != null && companyToSave.Company.Cmpcurrs != null && companyToSave.Company.Cmpcurrs.Any())
                    {

                        if (_originalBaseCurrency != null && _originalBaseCurrency != companyToSave.CoyCurr)
                        {
                            foreach (CmpCurrDetail companyCurr in companyToSave.Company.Cmpcurrs.Where(ccurr => ccurr.CmcDefault.Value))
                            {
                                companyCurr.CmcDefault = false;
                                companyCurr.CmcDeleted = true;
                            }

                            // A currency row that already exists, even one flagged deleted, is
                            // reused rather than duplicated.
                            CmpCurrDetail currentCurrency = companyToSave.Company.Cmpcurrs.Where(ccurr => ccurr.CurId == companyToSave.CoyCurr).FirstOrDefault();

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

                    // Surrounding spaces are trimmed from the reporting code before saving; a
                    // blank code is left as it is.
                    if (!string.IsNullOrWhiteSpace(companyToSave.CoyReportingOrAlternativeCode))
                    {
                        companyToSave.CoyReportingOrAlternativeCode = companyToSave.CoyReportingOrAlternativeCode.Trim();
                    }


                    // The whole entity is sent. Success means a response came back with
                    // OperationSuccess set.
                    UpdateResponse<bool> res = await VMService.DataService.AccountsServiceCoreAPI.SaveVesselAccountingCompany(companyToSave.Entity, token);

                    return res != null && res.OperationSuccess;
                }
                catch (OperationCanceledException)
                {
                }
            }

            return false;
        }


        /// <summary>
        /// Combines the duplicate-id check, the custom rules and both validators. The id check runs
        /// only for a new company with a non-blank id, and it finishes before the other rules run.
        /// </summary>
        public async Task<bool> IsAccountingCompanyValid()
        {
            if (AccountingCompanyDetail != null && !string.IsNullOrWhiteSpace(AccountingCompanyDetail.CoyId) && IsAddMode)
            {
                await AccountingCompanyDetail.ValidateCoyId(AccountingCompanyDetail.CoyId);
            }

            _accountingCompanyDetail.AddCustomValidation();

            // Both Validate calls run before their results are combined, so neither is skipped
            // when the other fails.
            var entityValidation = _accountingCompanyDetail.Validate();

            var tabValidation = Validate();

            return entityValidation && tabValidation;
        }

        /// <summary>
        /// Uploading needs a loaded detail and edit rights.
        /// </summary>
        private bool CanUpload()
        {
            return _accountingCompanyDetail != null && !IsInViewMode;
        }

        /// <summary>
        /// Removal also needs a logo file name on the record.
        /// </summary>
        private bool CanRemoveLogo()
        {
            return CanUpload() && _accountingCompanyDetail.CoyLogoFileName != null && !IsInViewMode;
        }

        /// <summary>
        /// After a Yes, clears the preview, any pending upload and the record's file name. Nothing
        /// reaches the server until the record is saved.
        /// </summary>
        private void RemoveCompanyLogo()
        {
            DialogParameters dialogParameters = new DialogParameters
                {
                    Content = "If you remove company logo, default logo will be used in reporting. Are you sure you want to continue?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = delegate(bool? value)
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

            VMService.DialogService.Confirm(dialogParameters);
        }

        /// <summary>
        /// Uploads the pending logo from its local path under the company id and shows progress. A
        /// missing file, including a null path, raises an alert instead. The pending flag is
        /// cleared only after a successful upload, and other failures raise an alert rather than
        /// being thrown on.
        /// </summary>
        private async Task SaveLogo()
        {
            if (File.Exists(_logoFilePath))
            {
                ReleaseCurrentCancelationToken();

                var token = CreateCurrentCancelationToken();

                CreateProgess();

                try
                {
                    // The company id must already be final here, which is why a new company's logo
                    // is sent only after its record saves.
                    await VMService.DataService.DocumentService.UploadCompanyLogo(_accountingCompanyDetail.CoyId, _logoFilePath,
                                                                  Path.GetFileName(_logoFilePath), ProgressBar, token);
                    _uploaded = false;
                }
                catch (OperationCanceledException)
                {
                }

                catch (Exception)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to upload logo.");
                }
                CleanupProgess();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Invalid file selected.");
            }
        }

        /// <summary>
        /// Creates the indicator only once and subscribes to completion so that it tears itself
        /// down.
        /// </summary>
        private void CreateProgess()
        {
            if (ProgressBar == null)
            {
                ProgressBar = new ProgressIndicator();
                ProgressBar.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// Unsubscribes before dropping the reference; a second call does nothing because of the
        /// null check.
        /// </summary>
        private void CleanupProgess()
        {
            if (ProgressBar != null)
            {
                ProgressBar.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                ProgressBar = null;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs e)
        {
            CleanupProgess();
        }

        private void BindChartLookup()
        {
            // The chart lookup reports each selection to ChartSelected.
            ChartCodeLookup = new ChartLookupControlViewModel(NavigationContext, ChartSelected);
        }

        private void BindContractCompany()
        {
            // Limited to shipowner companies, with credit shown. Selections go to
            // ContractCompanyLookup_SelectedItemChanged.
            ContractCompanyLookup = new CompanyLookupControlViewModel(NavigationContext, new CompanyLookupParameters { CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Shipowner }, ShowCredit = true }, ContractCompanyLookup_SelectedItemChanged, false);
        }

        /// <summary>
        /// Stores the chosen chart's identifier as the company's chart header id, or null when the
        /// selection is cleared.
        /// </summary>
        private void ChartSelected(ChartLookupWrapper selectedItem)
        {
            if (selectedItem != null)
            {
                AccountingCompanyDetail.ChhId = selectedItem.Entity.Identifier;
            }
            else
            {
                AccountingCompanyDetail.ChhId = null;
            }
        }

        /// <summary>
        /// Both handlers only refresh command availability. Keeping them as separate methods lets
        /// each be unsubscribed on its own.
        /// </summary>
        private void OnAccountCompanyDetailEntityContentsChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        private void OnAccountCompanyDetailEntityDeleted(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Undoes what GetAccountingCompanyDetail sets up: it removes custom validation, clears
        /// dirty flags on the detail and each child, and removes every change handler. The wrapper
        /// is kept for reuse. It runs before each load, after a save and on cancel in add mode.
        /// </summary>
        private void CleanupAccountingCompanyDetail()
        {
            if (_accountingCompanyDetail != null)
            {
                _accountingCompanyDetail.RemoveCustomValidation();
                _accountingCompanyDetail.CompanyViewModel.ClearIsDirty();
                _accountingCompanyDetail.ChartHeaderViewModel.ClearIsDirty();
                _accountingCompanyDetail.ClientChartHeaderViewModel.ClearIsDirty();
                // ToList takes a snapshot before each child is visited.
                _accountingCompanyDetail.VesselManagements.ToList().ForEach(vm => vm.ClearIsDirty());
                _accountingCompanyDetail.VesselCompanies.ToList().ForEach(vc => vc.ClearIsDirty());
                _accountingCompanyDetail.ClearIsDirty();
                _accountingCompanyDetail.PropertyChanged -= OnAccountCompanyDetailEntityContentsChanged;

                if (_accountingCompanyDetail.CompanyViewModel != null)
                {
                    _accountingCompanyDetail.CompanyViewModel.PropertyChanged -= OnAccountCompanyDetailEntityContentsChanged;
                }
                if (AccountingCompanyDetail.VesselManagements != null)
                {
                    foreach (AccountMaintenanceVesselManagementDetailEntityViewModel vesselManagement in _accountingCompanyDetail.VesselManagements)
                    {
                        vesselManagement.PropertyChanged -= OnAccountCompanyDetailEntityContentsChanged;
                    }
                    // The two collection handlers are removed together, matching how they were
                    // added.
                    _accountingCompanyDetail.Entity.VesselManagementDetail.CollectionChanged -= OnAccountCompanyDetailEntityContentsChanged;
                    _accountingCompanyDetail.Entity.VesselManagementDetail.CollectionChanged -= OnAccountCompanyDetailEntityDeleted;

                }
                AccCountry = null;
            }
        }

        /// <summary>
        /// A null selection clears the contract company. An item without a company id, such as the
        /// name-only item built in BindContractCompanyLookup, leaves the stored id unchanged.
        /// </summary>
        private void ContractCompanyLookup_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity.CompanyId != null)
            {
                AccountingCompanyDetail.CoyContractCompany = selectedItem.Entity.CompanyId;
            }
            else if (selectedItem == null)
            {
                AccountingCompanyDetail.CoyContractCompany = null;
            }
        }

        /// <summary>
        /// Shows the current contract company in the lookup by fetching its details by id under the
        /// load's current token.
        /// </summary>
        private async Task BindContractCompanyLookup()
        {
            if (_accountingCompanyDetail.CoyContractCompany != null)
            {
                var token = GetCurrentCancellationToken();
                var company = await VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(_accountingCompanyDetail.CoyContractCompany, token);
                // Only the name is filled in, which is enough for the lookup to show the current
                // contract company. With no details returned the name stays empty.
                ContractCompanyLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse { CompanyName = company?.CmpName }, NavigationContext);
            }
            else
            {
                ContractCompanyLookup.SelectedItem = null;
            }
        }

        /// <summary>
        /// Blank record for add mode, with a financial-year period of 12 and an empty company so
        /// that company-level bindings have an object.
        /// </summary>
        private AccCompanyDetail CreateNewVesselAccountingCompany()
        {
            AccCompanyDetail accountingCompany = new AccCompanyDetail();
            accountingCompany.CoyFinYearPeriod = 12;
            accountingCompany.Company = new AccountCompanyDetail();

            return accountingCompany;
        }

        /// <summary>
        /// Builds the currency dropdown. Each entry keeps the identifier and shows identifier, a
        /// spaced dash and the description, for example "USD - US Dollar". A null result leaves the
        /// list as it was.
        /// </summary>
        private async Task BindDropdownCurrencies(CancellationToken token)
        {
            try
            {
                var currencies = await VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token);

                if (currencies != null)
                {
                    var lookupList = new List<Lookup>();
                    foreach (var item in currencies)
                    {
                        lookupList.Add(new Lookup()
                            {
                                Identifier = item.Identifier,
                                Description = item.Identifier + " - " + item.Description
                            });
                    }
                    CurrencyList = lookupList;
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Asks each command that has been created to re-check whether it can run. The
        /// contract-company command is not included.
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
        /// Tears down in order: unhook and dispose the detail, then the currency list, the lookups
        /// and the contract detail, then drop the commands and the progress indicator, and finally
        /// run the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            CleanupAccountingCompanyDetail();

            // After this the detail wrapper is gone, so the tab cannot load again without a new
            // instance.
            if (_accountingCompanyDetail != null)
            {
                _accountingCompanyDetail.Cleanup();
                _accountingCompanyDetail = null;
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

            if (_contractCompanyLookup != null)
            {
                _contractCompanyLookup.Cleanup();
                _contractCompanyLookup = null;
            }

            if (ContractCompanyDetail != null)
            {
                ContractCompanyDetail.Cleanup();
                ContractCompanyDetail = null;
            }
            _saveCommand = null;
            _cancelCommand = null;
            _uploadLogoCommand = null;
            _removeLogoCommand = null;
            CleanupProgess();
            CompanyLogo = null;
            _onNewAccountingCompany = null;
            _getContractCompanyDetailCommand = null;
            ProgressBar = null;

            base.Cleanup();
        }

        #endregion
    }
}
