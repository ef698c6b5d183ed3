/*
 * Collects the choices for an auxiliary code report and sends a report request to a server. The
 * choices are a vessel, an optional account range, a date range, up to three auxiliary levels, a
 * report variant and an output format. Picking a vessel loads its accounting company, which fills
 * in the financial-year dates and builds the From and To account lookups on that company's chart.
 * The lookup callbacks keep a few private flags that the validation rules read. Print picks one of
 * three report methods. Each one fetches a report template, fills its parameters from this state,
 * starts the request and announces the request id through the messenger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// View model behind the dialog. Runtime setup happens in Initialise, and the constructor only
    /// fills in sample data for the designer. The account range state is split between the lookups
    /// and private fields that only the lookup callbacks write.
    /// </summary>
    public class AuxiliaryCodeAnalysisDialogViewModel : BaseNavigationViewModel
    {
        #region PRIVATE PROPERTIES

        /// <summary>
        /// True when the selected From account sorts after the selected To account.
        /// ToAccountCodeLookupChanged sets it and the ToAccountId validation rule reads it.
        /// </summary>
        private bool _invalidAccountRange;
        /// <summary>
        /// Set by FromAccountCodeLookupChanged whenever a From account entity is selected. Once it
        /// is set, the ToAccountId rule requires a To account.
        /// </summary>
        private bool _isFromAccountSelected;
        /// <summary>
        /// Lower bound of the account range. It has no public property and is written only by the
        /// From lookup callback and the vessel reset, so the report methods read it directly.
        /// </summary>
        private string _fromAccountId;
        /// <summary>
        /// Id returned by the last InitiateReportRequest call in any of the three report methods.
        /// It is passed on to ReportRequestAlert.
        /// </summary>
        private string _reportRequestId { get; set; }

        #endregion

        #region PUBLIC PROPERTIES

        private VesselLookupControlViewModel _vesselLookupControl;
        public VesselLookupControlViewModel VesselLookupControl
        {
            get
            {
                return _vesselLookupControl;
            }
            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
            }
        }

        /// <summary>
        /// Rebuilt on each successful vessel change with a filter on the new company's chart
        /// header. It is null until a vessel's company has been loaded, or after the vessel is
        /// cleared.
        /// </summary>
        private ChartDetailAccountLookupControlViewModel _fromAccountLookup;
        public ChartDetailAccountLookupControlViewModel FromAccountLookup
        {
            get
            {
                return _fromAccountLookup;
            }
            set
            {
                Set(() => FromAccountLookup, ref _fromAccountLookup, value);
            }
        }

        private ChartDetailAccountLookupControlViewModel _toAccountLookup;
        public ChartDetailAccountLookupControlViewModel ToAccountLookup
        {
            get
            {
                return _toAccountLookup;
            }
            set
            {
                Set(() => ToAccountLookup, ref _toAccountLookup, value);
            }
        }

        private ChartAccountDetailResponseViewModel _selectedToAccount;
        public ChartAccountDetailResponseViewModel SelectedToAccount
        {
            get
            {
                return _selectedToAccount;
            }
            set
            {
                Set(() => SelectedToAccount, ref _selectedToAccount, value);
            }
        }

        /// <summary>
        /// Both FromDate and ToDate are filled in from the selected company's financial year. The
        /// report methods read .Value without a null check, so a missing date is left to the
        /// FromDate and ToDate validation rules.
        /// </summary>
        private DateTime? _fromDate;
        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }

        private DateTime? _toDate;
        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }

        /// <summary>
        /// All three lists hold the same seven Auxiliary values, built in GetAuxiliaryListData.
        /// Each is a lazy LINQ query, so the filter runs again each time the list is enumerated.
        /// </summary>
        private IEnumerable<KeyValuePair<Auxiliary, string>> _auxiliaryTypeOneList;
        public IEnumerable<KeyValuePair<Auxiliary, string>> AuxiliaryTypeOneList
        {
            get
            {
                return _auxiliaryTypeOneList;
            }
            set
            {
                Set(() => AuxiliaryTypeOneList, ref _auxiliaryTypeOneList, value);
            }
        }

        private IEnumerable<KeyValuePair<Auxiliary, string>> _auxiliaryTypeTwoList;
        public IEnumerable<KeyValuePair<Auxiliary, string>> AuxiliaryTypeTwoList
        {
            get
            {
                return _auxiliaryTypeTwoList;
            }
            set
            {
                Set(() => AuxiliaryTypeTwoList, ref _auxiliaryTypeTwoList, value);
            }
        }

        private IEnumerable<KeyValuePair<Auxiliary, string>> _auxiliaryTypeThreeList;
        public IEnumerable<KeyValuePair<Auxiliary, string>> AuxiliaryTypeThreeList
        {
            get
            {
                return _auxiliaryTypeThreeList;
            }
            set
            {
                Set(() => AuxiliaryTypeThreeList, ref _auxiliaryTypeThreeList, value);
            }
        }

        /// <summary>
        /// Remains null until the user picks a level. When that happens, the report parameters get
        /// an empty string instead of an enum description.
        /// </summary>
        private KeyValuePair<Auxiliary, string>? _selectedAuxiliaryOneType;
        public KeyValuePair<Auxiliary, string>? SelectedAuxiliaryOneType
        {
            get
            {
                return _selectedAuxiliaryOneType;
            }
            set
            {
                Set(() => SelectedAuxiliaryOneType, ref _selectedAuxiliaryOneType, value);
            }
        }

        private KeyValuePair<Auxiliary, string>? _selectedAuxiliaryTwoType;
        public KeyValuePair<Auxiliary, string>? SelectedAuxiliaryTwoType
        {
            get
            {
                return _selectedAuxiliaryTwoType;
            }
            set
            {
                Set(() => SelectedAuxiliaryTwoType, ref _selectedAuxiliaryTwoType, value);
            }
        }

        private KeyValuePair<Auxiliary, string>? _selectedAuxiliaryThreeType;
        public KeyValuePair<Auxiliary, string>? SelectedAuxiliaryThreeType
        {
            get
            {
                return _selectedAuxiliaryThreeType;
            }
            set
            {
                Set(() => SelectedAuxiliaryThreeType, ref _selectedAuxiliaryThreeType, value);
            }
        }

        /// <summary>
        /// The three IsChecked flags choose the report variant in Print, and they are tested in the
        /// order One, Two, Three. Initialise sets Two, so the analysis report is the default.
        /// </summary>
        private bool _auxiliaryOneIsChecked;
        public bool AuxiliaryOneIsChecked
        {
            get
            {
                return _auxiliaryOneIsChecked;
            }
            set
            {
                Set(() => AuxiliaryOneIsChecked, ref _auxiliaryOneIsChecked, value);
            }
        }

        private bool _auxiliaryTwoIsChecked;
        public bool AuxiliaryTwoIsChecked
        {
            get
            {
                return _auxiliaryTwoIsChecked;
            }
            set
            {
                Set(() => AuxiliaryTwoIsChecked, ref _auxiliaryTwoIsChecked, value);
            }
        }

        private bool _auxiliaryThreeIsChecked;
        public bool AuxiliaryThreeIsChecked
        {
            get
            {
                return _auxiliaryThreeIsChecked;
            }
            set
            {
                // Set returns true only when the value actually changes. Because of that, the
                // reset of the level selections runs once for each real toggle and not for a
                // repeated assignment of the same value.
                if (Set(() => AuxiliaryThreeIsChecked, ref _auxiliaryThreeIsChecked, value))
                {
                    OnAuxiliaryThreeIsCheckedChanged();
                }
            }
        }

        private string _accountingCompanyId;
        public string AccountingCompanyId
        {
            get
            {
                return _accountingCompanyId;
            }
            set
            {
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }

        /// <summary>
        /// Upper bound of the account range. It is bound and validated, unlike _fromAccountId, and
        /// its rule also carries the range-order error.
        /// </summary>
        private string _toAccountId;
        public string ToAccountId
        {
            get
            {
                return _toAccountId;
            }
            set
            {
                Set(() => ToAccountId, ref _toAccountId, value);
            }
        }

        /// <summary>
        /// IsPDF, IsExcel and IsWord are independent bools, and nothing in this class keeps them
        /// exclusive. The report methods resolve them in a fixed order. When none is set, no
        /// template is fetched and "No details found." is shown.
        /// </summary>
        private bool _isPDF;
        public bool IsPDF
        {
            get
            {
                return _isPDF;
            }
            set
            {
                Set(() => IsPDF, ref _isPDF, value);
            }
        }

        private bool _isExcel;
        public bool IsExcel
        {
            get
            {
                return _isExcel;
            }
            set
            {
                Set(() => IsExcel, ref _isExcel, value);
            }
        }

        private bool _isWord;
        public bool IsWord
        {
            get
            {
                return _isWord;
            }
            set
            {
                Set(() => IsWord, ref _isWord, value);
            }
        }

        private RelayCommand _printCommand;
        /// <summary>
        /// Created lazily on first access. Cleanup nulls the backing field, so any later access
        /// builds a fresh command.
        /// </summary>
        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(Print));

        #endregion

        #region CONSTRUCTION
        /// <summary>
        /// Both title strings go to the navigation base. The design-mode branch only runs in a
        /// designer and builds lookups with sample selections so that the layout has data to show.
        /// </summary>
        public AuxiliaryCodeAnalysisDialogViewModel() : base("Auxiliary Code Analysis", "Auxiliary Code Analysis")
        {
            if (IsInDesignMode)
            {
                var navigationContext = NavigationContext.DesignContext();
                VesselLookupControl = new VesselLookupControlViewModel(navigationContext, null, true)
                {
                    SelectedItem = new BaseScrollItem<VesselLookupWrapper>() 
                    { 
                        Entity = new VesselLookupWrapper(new DataServices.Shared.Contracts.Common.ManagementVesselDetail(){
                         VesselId = "GLAS001", VesselName = "PHOENIX BEAUTY", AccountingCompanyId = "3480"})}
                };
                FromAccountLookup = new ChartDetailAccountLookupControlViewModel(navigationContext, null)
                {
                    SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse(){AccountId = "1100100", ChartDescription = "Account Vessel List"}, navigationContext)
                };
                ToAccountLookup = new ChartDetailAccountLookupControlViewModel(navigationContext, null)
                {
                    SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse(){AccountId = "1100200", ChartDescription = "Account Finance"}, navigationContext)
                };
                FromDate = DateTime.Now;
                ToDate = DateTime.Now;
                IsPDF = true;
            }
        }
        #endregion

        #region METHODS
        /// <summary>
        /// The auxiliary lists and the vessel lookup are prepared before the validation rules are
        /// added, and all of that happens before the base initialisation.
        /// </summary>
        protected override void Initialise()
        {
            // The default is the analysis report in PDF. Print routes to
            // PrintAuxiliariesAnalysisReport when neither of the other report flags is set.
            this.AuxiliaryTwoIsChecked = true;
            this.IsPDF = true;
            GetAuxiliaryListData();
            InitialiseLookup();
            AddValidationRules();
            base.Initialise();
        }

        /// <summary>
        /// Reacts to the AuxiliaryThreeIsChecked setter after its value has changed. The variant
        /// chosen by that flag ignores the auxiliary levels, so the selections are cleared when it
        /// is switched on.
        /// </summary>
        private void OnAuxiliaryThreeIsCheckedChanged()
        {
            if(AuxiliaryThreeIsChecked)
            {
                SelectedAuxiliaryOneType = null;
                SelectedAuxiliaryTwoType = null;
                SelectedAuxiliaryThreeType = null;
            }
            // Raised on every toggle, even when the selection was already null and Set raised
            // nothing. This lets anything bound to SelectedAuxiliaryOneType re-read it, because
            // its rule's outcome depends on AuxiliaryThreeIsChecked.
            RaisePropertyChanged(() => SelectedAuxiliaryOneType);
        }

        /// <summary>
        /// To add all validation for properties.
        /// </summary>
        private void AddValidationRules()
        {
            // A null return means the rule passes. The other rules return string.Empty for a pass
            // instead.
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                return string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Vessel name is missing." :  null;
            });

            // The checks are tried in order. A missing To account after a From account is chosen
            // wins over a bad range. For example, From "1100200" with no To account gives the
            // blank message. From "1100200" with To "1100100" gives the sequence message.
            AddPropertyValidation(() => ToAccountId, () =>
            {
                var result = string.Empty;
                if(_isFromAccountSelected && string.IsNullOrWhiteSpace(ToAccountId))
                {
                    result = "To account can not be blank.";
                }
                else if(_invalidAccountRange)
                {
                    result = "Sequence of From Account and To Account is invalid.";
                }
                else
                {
                    result = string.Empty;
                }
                return result;
            });

            AddPropertyValidation(() => FromDate, () =>
            {
                var result = string.Empty;
                // Reports an error only when FromDate is null. Nothing checks its order against
                // ToDate here, because the ToDate rule does that.
                if (FromDate == null && FromDate == null)
                {
                    result = "From date is missing.";
                }
                return result;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                var result = string.Empty;
                // A null ToDate gives "To date is missing." Otherwise, when both dates are set and
                // ToDate is earlier, the order message is given. Equal dates pass, so FromDate 1
                // Jan and ToDate 1 Jan is accepted.
                if (this.ToDate == null && this.ToDate == null)
                {
                    result = "To date is missing.";
                }
                else if (this.FromDate != null  && this.ToDate != null && this.ToDate < this.FromDate)
                {
                    result = "To Date should be greater than or equal to From Date.";
                }
                return result;
            });

            // Auxiliary 1 is required unless the third variant is checked. For example, with
            // AuxiliaryThreeIsChecked false and no level chosen, the rule returns "Auxiliary 1 is
            // missing.".
            AddPropertyValidation(() => SelectedAuxiliaryOneType, () =>
            {
               return AuxiliaryThreeIsChecked == true || SelectedAuxiliaryOneType !=null ? null : "Auxiliary 1 is missing."; 
            });
        }

        private void InitialiseLookup()
        {
            // The lookup is given VesselLookupControl_SelectedItemChanged as its callback, which
            // drives the company, date and account setup.
            this.VesselLookupControl = new VesselLookupControlViewModel(this.NavigationContext, VesselLookupControl_SelectedItemChanged,false,false,false,true);
        }

        /// <summary>
        /// To get Auxiliary listData
        /// </summary>
        private void GetAuxiliaryListData()
        {
            // The seven Auxiliary values kept here are the only choices offered for each of the
            // three levels.
            this.AuxiliaryTypeOneList = EnumsHelper.GetEnumDataSource<Auxiliary>().Where(x => x.Key is Auxiliary.Account or Auxiliary.Counterparty or Auxiliary.Voyage or Auxiliary.Vessel or Auxiliary.CrewSignOnOff or Auxiliary.BlankLine or Auxiliary.Payable);
            this.AuxiliaryTypeOneList.ToList().Add(new KeyValuePair<Auxiliary, string>());

            this.AuxiliaryTypeTwoList = EnumsHelper.GetEnumDataSource<Auxiliary>().Where(x => x.Key is Auxiliary.Account or Auxiliary.Counterparty or Auxiliary.Voyage or Auxiliary.Vessel or Auxiliary.CrewSignOnOff or Auxiliary.BlankLine or Auxiliary.Payable);
            this.AuxiliaryTypeTwoList.ToList().Add(new KeyValuePair<Auxiliary, string>());

            this.AuxiliaryTypeThreeList = EnumsHelper.GetEnumDataSource<Auxiliary>().Where(x => x.Key is Auxiliary.Account or Auxiliary.Counterparty or Auxiliary.Voyage or Auxiliary.Vessel or Auxiliary.CrewSignOnOff or Auxiliary.BlankLine or Auxiliary.Payable);
        }

        /// <summary>
        /// To Bind data based on selected Vessel
        /// </summary>
        /// <param name="selectedItem"></param>
        private async void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            // Set before any await, so the vessel rule already reflects the new selection while
            // the company is still loading. A vessel whose company id is blank counts as no
            // vessel.
            this.AccountingCompanyId = selectedItem is not null && selectedItem.Entity is not null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId) ? selectedItem.Entity.AccountingCompanyId : null;
            if(selectedItem != null && selectedItem.Entity != null)
            {
                // The current cancellation token is released before a new one is created for the
                // company fetch.
                this.ReleaseCurrentCancelationToken();
                var token = this.GetCurrentCancellationToken();
                DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview accountingCompany = null;
                try
                {
                    this.AddIsBusy();
                    accountingCompany = await this.VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest()
                    {
                        AccountingCompanyId = selectedItem.Entity.AccountingCompanyId,
                        IsCalledFromAP = false
                    }, this.CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException) { }
                finally { this.RemoveIsBusy(); }

                // When the fetch is cancelled or returns nothing, the dates and lookups keep their
                // previous state.
                if (accountingCompany != null)
                {
                    // The report dates default to the company's whole financial year. The user can
                    // change them afterwards.
                    this.FromDate = accountingCompany.FinancialYearStartDate;
                    this.ToDate = accountingCompany.FinancialYearEndDate;

                    // Clears the account range state from the previous vessel before new lookups
                    // replace the old ones, so no flag refers to an account on another chart.
                    this._fromAccountId = null;
                    this._isFromAccountSelected = false;
                    this._invalidAccountRange = false;
                    this.ToAccountId = null;
                    // The From lookup is built with the "DEBIT" argument and the To lookup with
                    // "CREDIT". Both filter the same chart header, over all account types,
                    // including accounts that are not active.
                    this.FromAccountLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, FromAccountCodeLookupChanged, "DEBIT")
                    {
                        Filter = new ChartAccountDetailRequest()
                        {
                            ChartHeaderId = accountingCompany.ChartHeaderId,
                            ChdPosting = EnumsHelper.GetKeyValue(AccountType.AllAccounts),
                            IsPayingAccount = false,
                            FetchOnlyActiveAccounts = false
                        }
                    };
                    this.ToAccountLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, ToAccountCodeLookupChanged, "CREDIT")
                    {
                        Filter = new ChartAccountDetailRequest()
                        {
                            ChartHeaderId = accountingCompany.ChartHeaderId,
                            ChdPosting = EnumsHelper.GetKeyValue(AccountType.AllAccounts),
                            IsPayingAccount = false,
                            FetchOnlyActiveAccounts = false
                        }
                    };
                }
            }
            else
            {
                // Clearing the vessel also removes the lookups and dates, so the vessel and date
                // rules report them as missing. The account fields are left as they are.
                this.FromAccountLookup = null;
                this.ToAccountLookup = null;
                this.FromDate = null;
                this.ToDate = null;
            }
        }
        /// <summary>
        /// Records the lower bound and whether a From account exists. An entity whose AccountId is
        /// blank still counts as selected, but it leaves _fromAccountId null, which the reports
        /// send as "0".
        /// </summary>
        private void FromAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this._fromAccountId = selectedItem is not null && selectedItem.Entity is not null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountId) ? selectedItem.Entity.AccountId : null;
            this._isFromAccountSelected = selectedItem is not null && selectedItem.Entity is not null;
            // Clears the To selection whenever the From account changes, so a To account chosen
            // against the old From account has to be picked again.
            if (ToAccountLookup != null)
            {
                ToAccountLookup.SelectedItem = null;
            }
        }
        /// <summary>
        /// The range flag is computed before ToAccountId is assigned. The ToAccountId setter's
        /// validation therefore sees the flag for the new pair.
        /// </summary>
        private void ToAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            // Reads both accounts from the lookups' SelectedItem and not from the argument.
            // string.Compare compares the ids as text, not as numbers. For example, "1100200"
            // against "1100100" gives a positive result, so the range is marked invalid.
            this._invalidAccountRange = FromAccountLookup != null &&  FromAccountLookup.SelectedItem != null && ToAccountLookup != null && ToAccountLookup.SelectedItem != null && string.Compare(FromAccountLookup.SelectedItem.AccountId, ToAccountLookup.SelectedItem.AccountId) > 0 ? true : false;
            // A null or entity-less selection clears ToAccountId. With a From account chosen, that
            // makes the ToAccountId rule report a blank To account.
            this.ToAccountId = selectedItem is not null && selectedItem.Entity is not null ? selectedItem.Entity.AccountId : null;
        }

        /// <summary>
        /// To trigerer when pant button is clickd
        /// </summary>
        private void Print()
        {
            // Nothing is printed unless validation passes. The report methods rely on this for the
            // dates that they read without null checks.
            if (this.Validate())
            {
                // Level 3 without level 2 is rejected for the variants that use levels. For
                // example, with AuxiliaryOneIsChecked, Aux1 set, Aux2 null and Aux3 set, the
                // warning shows and no request is made.
                if(!this.AuxiliaryThreeIsChecked && this.SelectedAuxiliaryThreeType != null && this.SelectedAuxiliaryTwoType ==null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Auxiliary 2 can not be blank");
                    return;
                }
                
                // The report methods are started with a discard and not awaited, so Print returns
                // before the request finishes. Each method reports its own outcome through the
                // dialog service.
                if (this.AuxiliaryOneIsChecked)
                {
                    _ = this.PrintAuxiliariesBalanceReportAsync();
                }
                else if(this.AuxiliaryTwoIsChecked)
                {
                    _ = this.PrintAuxiliariesAnalysisReport();
                }
                else if(this.AuxiliaryThreeIsChecked)
                {
                    _ = this.PrintAuxiliariesCanadaReportAsync();
                }
            }
        }

        /// <summary>
        /// To request viewmodel to send a queue request
        /// </summary>
        /// <param name="reportRequestId"></param>
        private void SendRequestMessenger(string reportRequestId)
        {
            // Builds a queue request that asks for the downloaded file to be opened and for a
            // message to be shown once it is downloaded.
            var model = new CustomQueueRequest();
            model.RequestId = reportRequestId;
            model.OpenDownloadedFile = true;
            model.ShowFileDownloadedMessage = true;
            model.SuccessMessage = "Report generated successfully.";
            // Sent through the default MVVM Light messenger as a CustomEvent, tagged with this
            // view's navigation context ID.
            Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(new EntityChangedMessage<CustomQueueRequest>(model, ChangeTypes.CustomEvent, this.NavigationContext.ID));
        }

        /// <summary>
        /// To make call to server to get report file
        /// </summary>
        /// <returns></returns>
        private async Task PrintAuxiliariesAnalysisReport()
        {
            // All three report methods follow the same steps. They fetch the template that matches
            // the format, fill in its parameters, start the request and then alert. Only the
            // template names, the file name and some parameter values differ.
            ReportLight reportRequest = null;
            this.AddIsBusy();
            // A new token is made for this run. The same token is used for both the template fetch
            // and the request start.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            try
            {
                // IsExcel is checked first when choosing the template. PDF and Word share the same
                // non-Excel template.
                if(IsExcel)
                {
                    reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.GenerateAuxiliariesCodeAnalysisExcel), token);
                }
                else if(IsPDF || IsWord)
                {
                    reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.GenerateAuxiliariesCodeAnalysis), token);
                }
            }
            catch (OperationCanceledException) { }
            finally { this.RemoveIsBusy(); }

            // A null template means either that no format flag was set or that the fetch was
            // cancelled. Both cases end in the "No details found." alert.
            if (reportRequest != null)
            {
                // The export format is chosen with PDF first, then Excel, and Word as the
                // fallback.
                reportRequest.ReportFormat = this.IsPDF ? ReportExportTypes.PDF : this.IsExcel? ReportExportTypes.Excel : ReportExportTypes.Word;
                reportRequest.FriendlyFileName = "Auxiliary Cost Analysis Report";
                // Each parameter is matched with separate if statements, mostly by substring. A
                // name that contains more than one key gets the value from the last matching
                // block.
                foreach (var item in reportRequest.ReportParameters)
                {
                    if (item.ParameterName.Contains("@COY_ID"))
                    {
                        item.ValueToSet = new List<object>() { AccountingCompanyId };
                    }
                    if (item.ParameterName.Contains("@AccTranFrom"))
                    {
                        // DateTime.SpecifyKind marks the date-only value as Unspecified, so it is
                        // sent without a local or UTC kind.
                        item.ValueToSet = new List<object>() { DateTime.SpecifyKind(this.FromDate.Value.Date, DateTimeKind.Unspecified) };
                    }
                    if (item.ParameterName.Contains("@AccTranTo"))
                    {
                        item.ValueToSet = new List<object>() { DateTime.SpecifyKind(this.ToDate.Value.Date, DateTimeKind.Unspecified) };
                    }
                    if (item.ParameterName.Contains("@AccIdFrom"))
                    {
                        // Without a From account, "0" is sent as the lower bound. For digit-only
                        // ids it sorts before any id that starts with a higher digit, such as
                        // "1100100".
                        item.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(this._fromAccountId)? this._fromAccountId : "0" };
                    }
                    if (item.ParameterName.Contains("@AccIdTo"))
                    {
                        // Without a To account, a run of "z" characters is sent as the upper
                        // bound. It sorts after digit-only ids, so the range stays open at the
                        // top.
                        item.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(this.ToAccountId) ? this.ToAccountId : "zzzzzzzzzzzz"};
                    }
                    // Level1 is matched by exact name here, while Level2 and Level3 are matched by
                    // substring. Each level sends the enum description of the chosen Auxiliary, or
                    // an empty string when no level is chosen.
                    if (item.ParameterName.Equals("Level1"))
                    {
                        item.ValueToSet = new List<object>() { this.SelectedAuxiliaryOneType != null ?  EnumsHelper.GetDescription(this.SelectedAuxiliaryOneType.Value.Key) : string.Empty};
                    }
                    if (item.ParameterName.Contains("Level2"))
                    {
                        item.ValueToSet = new List<object>() { this.SelectedAuxiliaryTwoType != null ?  EnumsHelper.GetDescription(this.SelectedAuxiliaryTwoType.Value.Key) : string.Empty};
                    }
                    if (item.ParameterName.Contains("Level3"))
                    {
                        item.ValueToSet = new List<object>() { this.SelectedAuxiliaryThreeType != null ?  EnumsHelper.GetDescription(this.SelectedAuxiliaryThreeType.Value.Key) : string.Empty};
                    }
                    if (item.ParameterName.Contains("FLEET_ID"))
                    {
                        item.ValueToSet = new List<object>() { string.Empty };
                    }
                }

                try
                {
                    this.AddIsBusy();
                    // The returned id is kept in _reportRequestId. A blank id makes
                    // ReportRequestAlert show the failure message.
                    _reportRequestId = await this.VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException) { }
                finally { this.RemoveIsBusy(); }
                // Runs after the busy indicator has been removed, whether or not
                // InitiateReportRequest was cancelled.
                this.ReportRequestAlert(_reportRequestId);
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        /// <summary>
        /// To make call to server to get report file
        /// </summary>
        /// <returns></returns>
        private async Task PrintAuxiliariesBalanceReportAsync()
        {
            // Runs when AuxiliaryOneIsChecked is set. It fetches the cost balance templates and
            // fills the same parameters as the analysis report, except that Level1 is matched by
            // substring.
            ReportLight reportRequest = null;
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            try
            {
                if(IsExcel)
                {
                    reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.GenerateAuxiliariesCostBalanceExcel), token);
                }
                else if(IsPDF || IsWord)
                {
                    reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.GenerateAuxiliariesCostBalanceReport), token);
                }
            }
            catch (OperationCanceledException) { }
            finally { this.RemoveIsBusy(); }

            if (reportRequest != null)
            {
                reportRequest.ReportFormat = this.IsPDF ? ReportExportTypes.PDF : this.IsExcel? ReportExportTypes.Excel : ReportExportTypes.Word;
                reportRequest.FriendlyFileName = "Auxiliary Cost Balance Report";
                foreach (var item in reportRequest.ReportParameters)
                {
                    if (item.ParameterName.Contains("@COY_ID"))
                    {
                        item.ValueToSet = new List<object>() { AccountingCompanyId };
                    }
                    if (item.ParameterName.Contains("@AccTranFrom"))
                    {
                        item.ValueToSet = new List<object>() { DateTime.SpecifyKind(this.FromDate.Value.Date, DateTimeKind.Unspecified) };
                    }
                    if (item.ParameterName.Contains("@AccTranTo"))
                    {
                        item.ValueToSet = new List<object>() { DateTime.SpecifyKind(this.ToDate.Value.Date, DateTimeKind.Unspecified) };
                    }
                    if (item.ParameterName.Contains("@AccIdFrom"))
                    {
                        item.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(this._fromAccountId)? this._fromAccountId : "0" };
                    }
                    if (item.ParameterName.Contains("@AccIdTo"))
                    {
                        item.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(this.ToAccountId) ? this.ToAccountId : "zzzzzzzzzzzz"};
                    }
                    // Level1 is matched by substring here, so any parameter whose name contains
                    // "Level1" gets the first level's description.
                    if (item.ParameterName.Contains("Level1"))
                    {
                        item.ValueToSet = new List<object>() { this.SelectedAuxiliaryOneType != null ?  EnumsHelper.GetDescription(this.SelectedAuxiliaryOneType.Value.Key) : string.Empty};
                    }
                    if (item.ParameterName.Contains("Level2"))
                    {
                        item.ValueToSet = new List<object>() { this.SelectedAuxiliaryTwoType != null ?  EnumsHelper.GetDescription(this.SelectedAuxiliaryTwoType.Value.Key) : string.Empty};
                    }
                    if (item.ParameterName.Contains("Level3"))
                    {
                        item.ValueToSet = new List<object>() { this.SelectedAuxiliaryThreeType != null ?  EnumsHelper.GetDescription(this.SelectedAuxiliaryThreeType.Value.Key) : string.Empty};
                    }
                    if (item.ParameterName.Contains("FLEET_ID"))
                    {
                        item.ValueToSet = new List<object>() { string.Empty };
                    }
                }

                try
                {
                    this.AddIsBusy();
                    _reportRequestId = await this.VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException) { }
                finally { this.RemoveIsBusy(); }
                this.ReportRequestAlert(_reportRequestId);
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        /// <summary>
        /// To make call to server to get report file
        /// </summary>
        /// <returns></returns>
        private async Task PrintAuxiliariesCanadaReportAsync()
        {
            // Runs when AuxiliaryThreeIsChecked is set. It fills no Level parameters, which fits
            // the clearing of the level selections when this variant is checked.
            ReportLight reportRequest = null;
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            try
            {
                if(IsExcel)
                {
                    reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.GenerateAuxiliariesCostAnalysisCanadaExcel), token);
                }
                else if(IsPDF || IsWord)
                {
                    reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.GenerateAuxiliariesCostAnalysisCanadaReport), token);
                }
            }
            catch (OperationCanceledException) { }
            finally { this.RemoveIsBusy(); }

            if (reportRequest != null)
            {
                reportRequest.ReportFormat = this.IsPDF ? ReportExportTypes.PDF : this.IsExcel? ReportExportTypes.Excel : ReportExportTypes.Word;
                reportRequest.FriendlyFileName = "Auxiliary Cost Analysis Canada Report";
                foreach (var item in reportRequest.ReportParameters)
                {
                    if (item.ParameterName.Contains("@COY_ID"))
                    {
                        item.ValueToSet = new List<object>() { AccountingCompanyId };
                    }
                    if (item.ParameterName.Contains("@AccTranFrom"))
                    {
                        // The dates are sent as .Date and keep the Kind of FromDate and ToDate,
                        // with no SpecifyKind call.
                        item.ValueToSet = new List<object>() { this.FromDate.Value.Date };
                    }
                    if (item.ParameterName.Contains("@AccTranTo"))
                    {
                        item.ValueToSet = new List<object>() { this.ToDate.Value.Date };
                    }
                    if (item.ParameterName.Contains("@AccIdFrom"))
                    {
                        item.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(this._fromAccountId)? this._fromAccountId : "0" };
                    }
                    if (item.ParameterName.Contains("@AccIdTo"))
                    {
                        // When no To account is chosen, a shorter run of "z" characters is used as
                        // the upper bound here.
                        item.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(this.ToAccountId) ? this.ToAccountId : "zzzzzz"};
                    }
                    if (item.ParameterName.Contains("FLEET_ID"))
                    {
                        item.ValueToSet = new List<object>() { string.Empty };
                    }
                }

                try
                {
                    this.AddIsBusy();
                    _reportRequestId = await this.VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException) { }
                finally { this.RemoveIsBusy(); }
                this.ReportRequestAlert(_reportRequestId);
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        /// <summary>
        /// To show a message depending on report was correclty initiated or not
        /// </summary>
        /// <param name="reportRequestId"></param>
        private void ReportRequestAlert(string reportRequestId)
        {
            // A blank id shows an error. Any other id shows an info alert and is then broadcast
            // through SendRequestMessenger, in that order.
            if(string.IsNullOrWhiteSpace(reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Report print request has been queued for processing.");
                SendRequestMessenger(reportRequestId);
            }
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// The child lookups are cleaned up and released. The other fields are nulled directly,
        /// bypassing Set, so no change notifications are raised during teardown. The base cleanup
        /// runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }

            if (_fromAccountLookup != null)
            {
                _fromAccountLookup.Cleanup();
                _fromAccountLookup = null;
            }

            if (_toAccountLookup != null)
            {
                _toAccountLookup.Cleanup();
                _toAccountLookup = null;
            }

            if (_auxiliaryTypeOneList != null)
            {
                _auxiliaryTypeOneList = null;
            }

            if (_auxiliaryTypeTwoList != null)
            {
                _auxiliaryTypeTwoList = null;
            }

            if (_auxiliaryTypeThreeList != null)
            {
                _auxiliaryTypeThreeList = null;
            }

            if (_selectedAuxiliaryOneType != null)
            {
                _selectedAuxiliaryOneType = null;
            }

            if (_selectedAuxiliaryTwoType != null)
            {
                _selectedAuxiliaryTwoType = null;
            }

            if (_selectedAuxiliaryThreeType != null)
            {
                _selectedAuxiliaryThreeType = null;
            }

            // Cleanup page specific properties
            _printCommand = null;
            // Called after this class's own fields are cleared, so the base class tears down last.
            base.Cleanup();
        }
        #endregion
    }
}
