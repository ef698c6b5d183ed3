/*
 * Loads, edits and saves the fund request settings of one fleet, along with up to two logo images,
 * bank account choices and ledger account choices. InitialiseAsync builds the five lookups and
 * fills the currency and budget-split lists. Refresh then takes the menu item's Identifier as the
 * fleet id and starts GetDetailsAsync without awaiting it. GetDetailsAsync clears the previous
 * state, fetches the settings into Details, copies values into the checkboxes and lookups, and
 * resolves the chart header id that filters the account lookups and the bank list. SaveAsync
 * validates Details and builds a FundReqConfigSettingRequest through AddAllDataIntoRequest, and
 * only after the settings call succeeds does it upload new logos through SaveLogo. Each logo slot
 * shares three fields between BrowseAndUpload, RemoveLogo, SaveLogo and SaveAsync: a file path, an
 * uploaded flag and a removed flag.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.SubViewModels;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Contracts.Custom.Document;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Microsoft.Win32;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqSettingTab
{
    /// <summary>
    /// ViewModel for the fund request configuration settings tab.
    /// </summary>
    public class FundReqConfigSettingsTabViewModel : TabItemViewModel<UserMenuItemViewModel>
    {
        #region Private Properties

        /// <summary>
        /// Local path of the file picked for logo slot 1. BrowseAndUpload sets it and RemoveLogo or
        /// a failed image load clears it. SaveLogo(1) reads it at save time and uploads the file
        /// only if it still exists on disk. _logoFilePath2 does the same for slot 2.
        /// </summary>
        string _logoFilePath1;
        string _logoFilePath2;
        private ImageSource _fundRequestLogo1;
        private ImageSource _fundRequestLogo2;
        /// <summary>
        /// Pending-change flags for each slot. A successful pick sets uploaded to true and removed
        /// to false, and a confirmed removal does the reverse. SaveLogo uploads only when uploaded
        /// is true and removed is false. SaveAsync queues the stored logo for deletion when removed
        /// is true. All four flags are reset after a successful save.
        /// </summary>
        private bool _uploadedLogo1;
        private bool _uploadedLogo2;
        private bool _removedLogo1;
        private bool _removedLogo2;
        /// <summary>
        /// Chart header id resolved from the fleet id in GetChhId. It filters the three account
        /// lookups, selects which bank accounts are loaded, and is sent as ChhId on save. It stays
        /// at its previous value when the lookup call is cancelled.
        /// </summary>
        private string _chhId { get; set; }
        
        /// <summary>
        /// bindable property
        /// </summary>
        public ImageSource FundRequestLogo1
        {
            get { return _fundRequestLogo1; }
            set
            {
                // Set returns true only when the image actually changes. CanUploadLogo reads
                // FundRequestLogo1 for every slot except "1", so the upload button for slot 2 is
                // re-evaluated here. The ?. lets this run before the command has been created.
                if (Set(() => FundRequestLogo1, ref _fundRequestLogo1, value))
                {
                    _uploadLogoCommand?.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// bindable property
        /// </summary>
        public ImageSource FundRequestLogo2
        {
            get { return _fundRequestLogo2; }
            set
            {
                // CanRemoveLogo reads FundRequestLogo2 for every slot except "2", so a change here
                // re-evaluates the remove button of slot 1.
                if (Set(() => FundRequestLogo2, ref _fundRequestLogo2, value))
                {
                    _removeLogoCommand?.RaiseCanExecuteChanged();
                }
            }
        }

        public bool IsReadOnlyMode { get; set; }

        /// <summary>
        /// SaveAsync replaces this with a new request before AddAllDataIntoRequest fills it. That
        /// method writes into this property rather than returning a request, so it must be created
        /// first.
        /// </summary>
        private FundReqConfigSettingRequest fundReqConfigSettingRequest { get; set; }

        /// <summary>
        /// Fleet id taken from the menu item in Refresh. It is used to load the settings and the
        /// chart header id, to scope the payment schedule, to tag new logo uploads, to fill the
        /// save request and to open the schedule dialog.
        /// </summary>
        private string fleetId { get; set; }
        #endregion

        #region bindable properties

        /// <summary>
        /// bindable property
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModel.Lookups.CompanyLookupControlViewModel _companyLookup;

        /// <summary>
        /// bindable property
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModel.Lookups.CompanyLookupControlViewModel _clientLookup;

        /// <summary>
        /// bindable property
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModel.Lookups.ChartDetailAccountLookupControlViewModel _accountLookup;

        /// <summary>
        /// bindable property
        /// </summary>
        private List<Lookup> _currencyList;

        /// <summary>
        /// bindable property
        /// </summary>
        private FundReqSettingDetailsViewModel _details;

        /// <summary>
        /// bindable property
        /// </summary>
        private List<FNAttributeLookupCodeDetails> _budgetLookUp;

        /// <summary>
        /// bindable property
        /// </summary>
        private SpecialisedObservableCollection<AccountMaintenanceBankViewModel> _bankAccDetails;

        /// <summary>
        /// bindable property
        /// </summary>
        private bool _isWeeklyFreq;

        /// <summary>
        /// bindable property
        /// </summary>
        private bool _isMonthlyFreq;

        /// <summary>
        /// bindable property
        /// </summary>
        private bool _isVisibleMonthly;

        /// <summary>
        /// bindable property
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _bankDetails;

        /// <summary>
        /// bindable property
        /// </summary>
        private bool _isPoAccrual;

        /// <summary>
        /// bindable property
        /// </summary>
        private bool _isPrevMonActual;


        /// <summary>
        /// bindable property
        /// </summary>
        private bool _isInReadOnlyMode;

        /// <summary>
        /// bindable property
        /// </summary>
        private bool _isRecoverable;

        /// <summary>
        /// bindable property
        /// </summary>
        private bool _isCurrMandatory;

        /// <summary>
        /// bindable property
        /// </summary>
        private PaymentScheduleCollectionViewModel _schedulePayments;

        /// <summary>
        /// bindable property
        /// </summary>
        private bool _isAASeriesCreditTranSum;

        /// <summary>
        /// bindable property
        /// </summary>
        private bool _isEscalationEmailDisable;

        /// <summary>
        /// bindable property
        /// </summary>
        private bool _isEditable;

        /// <summary>
        /// bindable property
        /// </summary>
        private string _budgetSplits;

        /// <summary>
        /// bindable property
        /// </summary>
        private string _frequency;

        /// <summary>
        /// bindable property
        /// </summary>
        private int _selectedIndex;

        /// <summary>
        /// bindable property
        /// </summary>
        private ChartDetailAccountLookupControlViewModel _interVesselAccountLookup;

        /// <summary>
        /// bindable property
        /// </summary>
        private ChartDetailAccountLookupControlViewModel _ownersAccountLookup;

        /// <summary>
        /// bindable property
        /// </summary>
        private List<FNAttributeLookupCodeDetails> _asAtDetails;
        #endregion

        #region Bindable Properties
        /// <summary>
        /// bindable property
        /// </summary>
        /// 
        public CompanyLookupControlViewModel CompanyLookup
        {
            // Management or branch office chosen for the fleet. CompanyLookup_SelectedItemChanged
            // copies its selection into Details.MgmtOfficeDetailId, and GetDetailsAsync
            // pre-selects it from the loaded settings.
            get { return _companyLookup; }
            set { Set(() => CompanyLookup, ref _companyLookup, value); }
        }

        /// <summary>
        /// bindable property
        /// </summary>
        public CompanyLookupControlViewModel ClientLookup
        {
            // Accounting company used as the client. CustomerLookup_SelectedItemChanged copies its
            // selection into Details.CmpId.
            get { return _clientLookup; }
            set { Set(() => ClientLookup, ref _clientLookup, value); }
        }

        /// <summary>
        /// bindable property
        /// </summary>
        public ChartDetailAccountLookupControlViewModel AccountLookup
        {
            get { return _accountLookup; }
            set { Set(() => AccountLookup, ref _accountLookup, value); }
        }

        /// <summary>
        /// bindable property
        /// </summary>
        public List<Lookup> CurrencyList
        {
            get { return _currencyList; }
            set { Set(() => CurrencyList, ref _currencyList, value); }
        }


        /// <summary>
        /// bindable property
        /// </summary>
        public FundReqSettingDetailsViewModel Details
        {
            get { return _details; }
            set { Set(() => Details, ref _details, value); }
        }

        /// <summary>
        /// bindable property
        /// </summary>
        public List<FNAttributeLookupCodeDetails> BudgetLookUp
        {
            get { return _budgetLookUp; }
            set { Set(() => BudgetLookUp, ref _budgetLookUp, value); }
        }

        /// <summary>
        /// bindable property
        /// </summary>
        public SpecialisedObservableCollection<AccountMaintenanceBankViewModel> BankAccDetails
        {
            // One row per bank account of the chart header, each with its own IsSelected flag.
            // SelectedItemCount on this collection is the count that SaveAsync checks before
            // sending anything.
            get { return _bankAccDetails; }
            set { Set(() => BankAccDetails, ref _bankAccDetails, value); }
        }

        /// <summary>
        /// bindable property
        /// </summary>
        public bool IsWeeklyFreq
        {
            get { return _isWeeklyFreq; }
            // The "W" is written only when the flag actually turns on. CheckIsFrequency runs on
            // every assignment, even one that leaves the value unchanged.
            // CleanupPropertiesAfterRefresh sets these flags after it nulls Details, so this call
            // leaves a blank FundReqSettingDetailsViewModel in Details until GetDetailsAsync
            // replaces it.
            set
            {
                if (Set(() => IsWeeklyFreq, ref _isWeeklyFreq, value))
                {
                    if (value)
                    {
                        if (Details != null)
                        {
                            Details.Frequency = "W";
                        }
                    }
                }
                // The two frequency flags are not kept exclusive here. GetDetailsAsync sets both
                // of them, one after the other, and each assignment recomputes
                // Details.BudgetSplitId.
                CheckIsFrequency();
            }
        }

        /// <summary>
        /// bindable property
        /// </summary>
        public bool IsMonthlyFreq
        {
            get { return _isMonthlyFreq; }
            // Mirrors IsWeeklyFreq with "M". Setting this before IsWeeklyFreq matters because the
            // last CheckIsFrequency call decides the budget split.
            set
            {
                if (Set(() => IsMonthlyFreq, ref _isMonthlyFreq, value))
                {
                    if (value)
                    {
                        if (Details != null)
                        {
                            Details.Frequency = "M";
                        }
                    }
                }
                CheckIsFrequency();
            }
        }

        /// <summary>
        /// bindable property
        /// </summary>
        public bool IsVisibleMonthly
        {
            get { return _isVisibleMonthly; }
            set { Set(() => IsVisibleMonthly, ref _isVisibleMonthly, value); }
        }

        /// <summary>
        /// bindable property
        /// </summary>
        public SpecialisedObservableCollection<Lookup> BankDetails
        {
            get { return _bankDetails; }
            set { Set(() => BankDetails, ref _bankDetails, value); }
        }

        /// <summary>
        /// bindable property
        /// </summary>
        public bool IsPoAccrual
        {
            get { return _isPoAccrual; }
            set
            {
                // On a change, CheckIsRecoverable receives the new value. True sets IsRecoverable.
                // False outside read-only mode resets a non-null Details.Recoverable to 0 and
                // clears IsRecoverable. In read-only mode false still leaves IsRecoverable true.
                // The change then marks the tab dirty and re-evaluates Save and SchedulePayment.
                if (Set(() => IsPoAccrual, ref _isPoAccrual, value))
                {
                    if (value)
                    {
                        IsPoAccrual = true;
                    }
                    CheckIsRecoverable(value || _isPoAccrual);
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// bindable property
        /// </summary>
        public bool IsPrevMonActual
        {
            get { return _isPrevMonActual; }
            set
            {
                // Each real change marks the tab dirty. For this reason GetDetailsAsync calls
                // ClearIsDirty after it loads these flags.
                if (Set(() => IsPrevMonActual, ref _isPrevMonActual, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// bindable property
        /// </summary>
        public bool IsInReadOnlyMode
        {
            get { return _isInReadOnlyMode; }
            set { Set(() => IsInReadOnlyMode, ref _isInReadOnlyMode, value); }
        }

        /// <summary>
        /// bindable property
        /// </summary>
        public bool IsRecoverable
        {
            get { return _isRecoverable; }
            set { Set(() => IsRecoverable, ref _isRecoverable, value); }
        }

        /// <summary>
        /// bindable property
        /// </summary>
        public bool IsCurrMandatory
        {
            get { return _isCurrMandatory; }
            set { Set(() => IsCurrMandatory, ref _isCurrMandatory, value); }
        }


        /// <summary>
        /// bindable property
        /// </summary>
        public PaymentScheduleCollectionViewModel SchedulePayments
        {
            get { return _schedulePayments; }
            set { Set(() => SchedulePayments, ref _schedulePayments, value); }
        }


        /// <summary>
        /// bindable property
        /// </summary>
        public bool IsAASeriesCreditTranSum
        {
            get { return _isAASeriesCreditTranSum; }
            set
            {
                // Sent on save as ExtraInfo.IsAASeriesBal. A change marks the tab dirty like the
                // other checkbox flags.
                if (Set(() => IsAASeriesCreditTranSum, ref _isAASeriesCreditTranSum, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }


        public bool IsEscalationEmailDisable
        {
            get { return _isEscalationEmailDisable; }
            set
            {
                // In read-only mode this flag cannot be cleared through the setter. Setting false
                // calls CheckIsEscalationEmailDisable(false), which assigns true. That second
                // change calls it again with true, which assigns true without a change and stops.
                // Outside read-only mode the check assigns the value the flag already holds.
                if (Set(() => IsEscalationEmailDisable, ref _isEscalationEmailDisable, value))
                {
                    if (value)
                    {
                        IsEscalationEmailDisable = true;
                    }
                    CheckIsEscalationEmailDisable(value || _isEscalationEmailDisable);
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }


        /// <summary>
        /// bindable property
        /// </summary>
        public bool IsEditable
        {
            get { return _isEditable; }
            set { Set(() => IsEditable, ref _isEditable, value); }
        }

        /// <summary>
        /// bindable property
        /// </summary>
        public string BudgetSplits
        {
            get { return _budgetSplits; }
            set { Set(() => BudgetSplits, ref _budgetSplits, value); }
        }

        /// <summary>
        /// bindable property
        /// </summary>
        public string Frequency
        {
            get { return _frequency; }
            set { Set(() => Frequency, ref _frequency, value); }
        }

        /// <summary>
        /// bindable property
        /// </summary>
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set { Set(() => SelectedIndex, ref _selectedIndex, value); }
        }

        /// <summary>
        /// bindable property
        /// </summary>
        public ChartDetailAccountLookupControlViewModel InterVesselAccountLookup
        {
            get { return _interVesselAccountLookup; }
            set { Set(() => InterVesselAccountLookup, ref _interVesselAccountLookup, value); }
        }

        /// <summary>
        /// bindable property
        /// </summary>
        public ChartDetailAccountLookupControlViewModel OwnersAccountLookup
        {
            get { return _ownersAccountLookup; }
            set { Set(() => OwnersAccountLookup, ref _ownersAccountLookup, value); }
        }

        /// <summary>
        /// bindable property
        /// </summary>
        public List<FNAttributeLookupCodeDetails> AasAtDetails
        {
            get { return _asAtDetails; }
            set { Set(() => AasAtDetails, ref _asAtDetails, value); }
        }

        #endregion

        #region bindable commands
        private RelayCommand<AccountMaintenanceBankViewModel> _selectBankAccountCommand;

        /// <summary>
        /// bindable command
        /// </summary>
        public RelayCommand<AccountMaintenanceBankViewModel> SelectBankAccountCommand
        {
            // The view passes the clicked row as the command parameter, and SelectBankAccount adds
            // or removes that row's account in BankDetails.
            get { return _selectBankAccountCommand ?? (_selectBankAccountCommand = new RelayCommand<AccountMaintenanceBankViewModel>(SelectBankAccount)); }
        }

        /// <summary>
        /// bindable command
        /// </summary>
        private RelayCommand _saveCommand;
        /// <summary>
        /// bindable command
        /// </summary>
        private RelayCommand _cancelCommand;

        /// <summary>
        /// bindable command
        /// </summary>
        private RelayCommand<string> _uploadLogoCommand;

        /// <summary>
        /// bindable command
        /// </summary>
        private RelayCommand<string> _removeLogoCommand;

        /// <summary>
        /// bindable command
        /// </summary>
        private RelayCommand _schedulePaymentCommand;

        /// <summary>
        /// bindable command
        /// </summary>
        public RelayCommand SaveCommand
        {
            // The command is created on first read and kept. CanSave enables it only while the
            // navigation context reports unsaved changes, and RaiseCommandChanges makes the view
            // ask again.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        /// <summary>
        /// bindable command
        /// </summary>
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }

        /// <summary>
        /// bindable command for upload logo
        /// </summary>
        public RelayCommand<string> UploadLogoCommand
        {
            // The parameter is the slot number as text. CanUploadLogo always enables "1", but
            // enables any other slot only while logo 1 has an image. For example, with an empty
            // slot 1, the upload button of slot 2 is disabled.
            get { return _uploadLogoCommand ?? (_uploadLogoCommand = new RelayCommand<string>(UploadLogo, CanUploadLogo)); }
        }

        /// <summary>
        /// bindable command for remove logo
        /// </summary>
        public RelayCommand<string> RemoveLogoCommand
        {
            // CanRemoveLogo always enables "2", but enables any other slot only while logo 2 is
            // empty. So logo 1 can be removed only after slot 2 has been cleared.
            get { return _removeLogoCommand ?? (_removeLogoCommand = new RelayCommand<string>(RemoveLogo, CanRemoveLogo)); }
        }

        /// <summary>
        /// bindable command
        /// </summary>
        public RelayCommand SchedulePaymentCommand
        {
            get
            {
                return _schedulePaymentCommand ?? (_schedulePaymentCommand =
                    new RelayCommand(SchedulePayment, CanSchedulePayment));
            }
        }

        #endregion

        #region Constructor
        private bool _isFundRequestVisible;
        /// <summary>
        /// Read-only mode is fixed once, at construction, from the module security key. When the
        /// key grants no permission, CheckIsRecoverable and CheckIsEscalationEmailDisable keep
        /// their flags on.
        /// </summary>
        public FundReqConfigSettingsTabViewModel(INavigationContext navigationContext) : base(navigationContext, "SETTINGS", true, true)
        {
            IsInReadOnlyMode = !VMService.ModuleService.GetSecurityKey("AccountMaintenance", "EEFAE088-42CA-44CE-999C-D4195829B11E").Permission;
        }
        #endregion
        /// <summary>
        /// Set in Refresh from the global fund request automation setting, and true only when that
        /// setting compares equal to true.
        /// </summary>
        public bool IsFundRequestVisible
        {
            get { return _isFundRequestVisible; }
            set { Set(() => IsFundRequestVisible, ref _isFundRequestVisible, value); }
        }
        #region Public Methods
        /// <summary>
        /// Refreshes the data.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Refresh(UserMenuItemViewModel parameter)
        {
            // The reload runs only for a menu item with a non-blank Identifier, but base.Refresh
            // runs in every case.
            if (parameter is UserMenuItemViewModel && !string.IsNullOrWhiteSpace(parameter.Identifier))
            {
                AasAtDetails = new List<FNAttributeLookupCodeDetails>();
                IsFundRequestVisible = VMService.ModuleService.GlobalSettings.GBLFNFundRequestAutomation == true ? true : false;
                // When there is no OtherIdentifiers dictionary, IsCurrMandatory is reset to false.
                // When the dictionary exists but lacks the key, the previous value is kept. The
                // entry is unboxed with a cast, so it must hold a bool.
                if (parameter.Entity.OtherIdentifiers != null)
                {
                    if (parameter.Entity.OtherIdentifiers.ContainsKey("FundReqDiffCurr") == true)
                    {
                        IsCurrMandatory = (bool)parameter.Entity.OtherIdentifiers["FundReqDiffCurr"];
                    }
                }
                else
                {
                    IsCurrMandatory = false;
                }
                // fleetId must be assigned before the load starts, because GetDetailsAsync,
                // AddAllDataIntoRequest and SaveLogo all read it. GetDetailsAsync is started
                // without awaiting it, so the lines below run while the settings are still
                // loading.
                fleetId = parameter.Identifier;
#pragma warning disable 4014
                this.GetDetailsAsync(fleetId);
#pragma warning restore 4014
                // Any previous schedule collection is cleaned up before it is replaced. Both
                // branches end with a new collection bound to the current fleet and refreshed.
                if (SchedulePayments != null)
                {
                    SchedulePayments.Cleanup();
                    SchedulePayments = new PaymentScheduleCollectionViewModel(NavigationContext, null);
                }
                else
                {
                    SchedulePayments = new PaymentScheduleCollectionViewModel(NavigationContext, null);
                }
                SchedulePayments.FleetId = fleetId;
                SchedulePayments.Refresh();
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Initialises the lookups and the reference data.
        /// </summary>
        /// <returns></returns>
        public override async Task InitialiseAsync()
        {
            // The five lookups are built before anything awaits. GetDetailsAsync and GetChhId
            // write selections and filters into them later.
            CompanyLookupParameters parameters = new CompanyLookupParameters();
            parameters.CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.ManagementOffice, CompanyTypeEnum.BranchOffice };
            parameters.IsFullTextSearch = true;
            CompanyLookup = new CompanyLookupControlViewModel(NavigationContext, parameters, new Action<BaseScrollItem<CompanySearchResponse>>(CompanyLookup_SelectedItemChanged), false);
            // The three chart account lookups start without a filter. GetChhId assigns their
            // filters once the chart header id of the fleet is known.
            AccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, new Action<ChartAccountDetailResponseViewModel>(AccountLookup_SelectedChanged), "LEDGER");
            InterVesselAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, new Action<ChartAccountDetailResponseViewModel>(InterVesselAccLookup_SelectedChanged), "LEDGER");
            OwnersAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, new Action<ChartAccountDetailResponseViewModel>(OwnersAccLookup_SelectedChanged), "LEDGER");
            // The client lookup lists only activated accounting companies, and asks the lookup to
            // fetch AP validity and to show credit.
            ClientLookup = new CompanyLookupControlViewModel(NavigationContext, new CompanyLookupParameters()
            {
                CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.AccountingCompany },
                FetchAPValid = true,
                FetchOnlyActivatedAccountingCompanies = true,
                ShowCredit = true
            }, new Action<BaseScrollItem<CompanySearchResponse>>(CustomerLookup_SelectedItemChanged), false);
            // One token is shared by both reference loads. Each load catches
            // OperationCanceledException itself, so cancelling it only leaves the affected list
            // unchanged.
            var token = CreateCurrentCancelationToken();
            BudgetLookUp = new List<FNAttributeLookupCodeDetails>();
            List<FinanceAttributeLookupCode> financeAttributeLookupCodes = new List<FinanceAttributeLookupCode>()
            {
                FinanceAttributeLookupCode.FundRequestBudgetSplit
            };
            // The currency list and the budget-split options load at the same time, and WhenAll
            // waits for both. BankAccDetails and BankDetails stay null until both finish. The null
            // checks in InitialiseBankAccountLookupAsync and AddAllDataIntoRequest skip them in
            // that window.
            await Task.WhenAll(BindDropdownFundRequestCurrencyOverride(token), GetAsyncBudgetSplitDetail(financeAttributeLookupCodes, token));
            BankAccDetails = new SpecialisedObservableCollection<AccountMaintenanceBankViewModel>();
            BankDetails = new SpecialisedObservableCollection<Lookup>();
            SchedulePayments = new PaymentScheduleCollectionViewModel(NavigationContext, null);
        }
        
        /// <summary>
        /// UploadLogo
        /// </summary>
        /// <param name="seqNumber"></param>
        private void UploadLogo(string seqNumber)
        {
            // Text that is not a number parses to 0. In that case BrowseAndUpload still shows the
            // dialog and runs the file checks, but stores nothing, because only slots 1 and 2 are
            // handled.
            int seq = 0;
            int.TryParse(seqNumber, out seq);

            BrowseAndUpload(seq);
        }
        private bool CanUploadLogo(string seqNumber)
        {
            // For example, with parameter "2" and an empty slot 1, this returns false.
            return seqNumber == "1" || FundRequestLogo1 != null;
        }

        /// <summary>
        /// Browse the file and upload to the respective logo control
        /// </summary>
        /// <param name="seqNumber"></param>
        private void BrowseAndUpload(int seqNumber)
        {
            // The checks run in this order: the dialog result, the extension against the list
            // below, then the size limit and the zero-size case, and last the image load. Each
            // failure shows a warning and leaves the slot as it was.
            var openFileDialog = new Microsoft.Win32.OpenFileDialog();
            openFileDialog.Title = "Select a picture.";
            openFileDialog.Filter = "All supported graphics" +
                "|*.jpg;*.jpeg;*.png;*.gif" +
                "|JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg|Portable Network Graphic (*.png)|*.png";
            if (openFileDialog.ShowDialog() == true)
            {
                if (openFileDialog.FileName != null)
                {
                    string[] fileExtensions = new[]
                            {
                                "*.jpg", //Joint Photographic Experts Group
                                "*.jpeg",//Joint Photographic Experts Group "JPEG"
                                "*.png", //Portable Network Graphics
                                "*.gif", //Graphics Interchange Format
                                "*.bmp"  //Bitmap
                            };

                    // GetExtension returns the extension with its dot, such as ".png", so "*" is
                    // prefixed to match the entries of the list. A name without an extension gives
                    // "*", which matches nothing and leads to "Invalid file selected."
                    string fileExtension = System.IO.Path.GetExtension(openFileDialog.FileName);
                    // The extension match ignores case. For example, both ".jpg" and ".JPG" pass.
                    if (fileExtensions.Any(s => s.Equals("*" + fileExtension, StringComparison.OrdinalIgnoreCase)))
                    {
                        var fileInfo = new FileInfo(openFileDialog.FileName);
                        long FileSize = fileInfo.Length;//Gets the size of the file.
                        // The limit is 50 × 1024 = 51,200 bytes. A file of 51,200 bytes passes and
                        // one of 51,201 bytes is rejected.
                        if (FileSize > 50 * 1024)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Maximum logo size allowed is 50 KB.");
                        }
                        else if (FileSize == 0)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Logo file size has to be greater than zero byte.");
                        }
                        else
                        {
                            try
                            {
                                // The image is built from a file Uri before the path and flags
                                // change. Setting FundRequestLogo1 also re-evaluates the upload
                                // button, which enables slot 2. Details.AddIsDirty marks the
                                // settings as changed.
                                if (seqNumber == 1)
                                {
                                    //showing the uploaded image in the picture control
                                    FundRequestLogo1 = new BitmapImage(new Uri(openFileDialog.FileName));
                                    _logoFilePath1 = openFileDialog.FileName;
                                    _uploadedLogo1 = true;
                                    _removedLogo1 = false;
                                    if (Details != null)
                                    {
                                        Details.AddIsDirty();
                                    }
                                }
                                else if (seqNumber == 2)
                                {
                                    //showing the uploaded image in the picture control
                                    FundRequestLogo2 = new BitmapImage(new Uri(openFileDialog.FileName));
                                    _logoFilePath2 = openFileDialog.FileName;
                                    _uploadedLogo2 = true;
                                    _removedLogo2 = false;
                                    if (Details != null)
                                    {
                                        Details.AddIsDirty();
                                    }
                                }
                            }
                            catch (NotSupportedException ex)
                            {
                                // Only NotSupportedException is handled here. It clears the slot's
                                // image, path and uploaded flag. The removed flag is reset only
                                // after a successful load, so an earlier removal still stands and
                                // the stored logo is still deleted on save.
                                if (seqNumber == 1)
                                {
                                    FundRequestLogo1 = null;
                                    _logoFilePath1 = null;
                                    _uploadedLogo1 = false;
                                }
                                else if (seqNumber == 2)
                                {
                                    FundRequestLogo2 = null;
                                    _logoFilePath2 = null;
                                    _uploadedLogo2 = false;
                                }

                                VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("File cannot be opened. {0}.", ex.Message));
                            }
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Invalid file selected.");
                    }
                }
            }
        }

        private bool CanRemoveLogo(string seqNumber)
        {
            return seqNumber == "2" || FundRequestLogo2 == null;
        }

        /// <summary>
        /// Removes the logo.
        /// </summary>
        /// <param name="seqNumber"></param>
        private void RemoveLogo(string seqNumber)
        {
            // Nothing changes until the user confirms. The Closed callback acts only when the
            // result equals a boxed true, so a cancelled, closed or null result is ignored. A
            // removal only sets local flags; the stored logo is deleted when SaveAsync adds it to
            // FundReqLogosToDelete.
            var parameters = new DialogParameters
            {
                Content = "Logo will be removed permanently. Are you sure you want to continue?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = value =>
                {
                    if (Object.Equals(value, true))
                    {
                        int seq = 0;
                        // The slot number is parsed inside the callback, so the text captured from
                        // the command is used when the dialog closes. Any value other than 1 or 2
                        // changes nothing.
                        int.TryParse(seqNumber, out seq);
                        //showing null logo
                        if (seq == 1)
                        {
                            FundRequestLogo1 = null;
                            _logoFilePath1 = null;
                            _uploadedLogo1 = false;
                            _removedLogo1 = true;
                            if (Details != null)
                            {
                                Details.AddIsDirty();
                            }
                        }
                        else if (seq == 2)
                        {
                            FundRequestLogo2 = null;
                            _logoFilePath2 = null;
                            _uploadedLogo2 = false;
                            _removedLogo2 = true;
                            if (Details != null)
                            {
                                Details.AddIsDirty();
                            }
                        }
                    }
                }
            };
            VMService.DialogService.Confirm(parameters);
        }

        /// <summary>
        /// Uploads the pending logo of one slot. Nothing happens unless the slot was picked and not
        /// removed since. Errors other than cancellation show a warning only. SaveAsync still
        /// reports success afterwards and resets the uploaded flag, so the same file is not sent
        /// again unless it is picked again.
        /// </summary>
        private async Task SaveLogo(int seqNo)
        {
            if ((seqNo == 1))
            {
                if (_uploadedLogo1 == true && _removedLogo1 == false)
                {
                    
                    if (File.Exists(_logoFilePath1))
                    {
                        var logoRequest = new FundRequestCreateLogoRequest();
                        // The Any check guarantees that FirstOrDefault below finds the stored logo
                        // of this slot. Without a stored logo, the request carries the slot number
                        // and the fleet id instead of an id.
                        if ((this.Details != null && this.Details.Entity != null && this.Details.Entity.FundReqLogos!=null && this.Details.Entity.FundReqLogos.Any(x => x.SeqNo == seqNo)))
                        {
                            logoRequest.FrlId = this.Details.Entity.FundReqLogos.Where(x => x.SeqNo == seqNo).FirstOrDefault().FrlId;
                        }
                        else
                        {
                            logoRequest.Sequence = seqNo;
                            logoRequest.FleetId = fleetId;
                        }
                        try
                        {
                            // The upload awaits the current cancellation token. A cancelled upload
                            // is ignored silently.
                            await VMService.DataService.DocumentService.UploadFundRequestConfigLogo(logoRequest, _logoFilePath1, new ProgressIndicator(), GetCurrentCancellationToken());
                        }
                        catch (OperationCanceledException)
                        {
                        }
                        catch (Exception)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Failed to upload logo.");
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Invalid file selected.");
                    }
                }

            }

            else if ((seqNo == 2))
            {
                // Slot 2 follows the same rules as slot 1, with its own path and flags.
                if (_uploadedLogo2 == true && _removedLogo2 == false)
                {
                  
                    if (File.Exists(_logoFilePath2))
                    {
                        var logoRequest = new FundRequestCreateLogoRequest();
                        if ((this.Details != null && this.Details.Entity != null && this.Details.Entity.FundReqLogos!=null && this.Details.Entity.FundReqLogos.Any(x => x.SeqNo == seqNo)))
                        {
                            logoRequest.FrlId = this.Details.Entity.FundReqLogos.Where(x => x.SeqNo == seqNo).FirstOrDefault().FrlId;
                        }
                        else
                        {
                            logoRequest.Sequence = seqNo;
                            logoRequest.FleetId = fleetId;
                        }
                        try
                        {
                            await VMService.DataService.DocumentService.UploadFundRequestConfigLogo(logoRequest, _logoFilePath2, new ProgressIndicator(), GetCurrentCancellationToken());
                        }
                        catch (OperationCanceledException)
                        {
                        }
                        catch (Exception)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Failed to upload logo.");
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Invalid file selected.");
                    }
                }
            }
        }

        /// <summary>
        /// This method is handed to FundReqSettingDetailsViewModel as a callback. The monthly
        /// section is hidden only when the budget split id equals the Monthly key and the monthly
        /// frequency is on. Any other combination shows it, including a weekly frequency with the
        /// Monthly split.
        /// </summary>
        public void SetIsVisibleMonthly(string budgetSplitId)
        {
            string dailyMonthlyConvertedId = EnumsHelper.GetKeyValue(FundRequestBudgetSplitType.Monthly);
            if (budgetSplitId == dailyMonthlyConvertedId && IsMonthlyFreq)
            {
                IsVisibleMonthly = false;
            }
            else
            {
                IsVisibleMonthly = true;
            }
        }
        #endregion

        #region Private Methods 

        /// <summary>
        /// GetDetailsAsync
        /// </summary>
        /// <returns></returns>
        private async Task GetDetailsAsync(string fltId)
        {
            // The old images are cleared first, so the previous fleet's logos are not shown while
            // the new settings load. These setters also re-evaluate the logo commands.
            FundRequestLogo1 = null;
            FundRequestLogo2 = null;
            FundReqSettingDetails result = null;
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            try
            {
                // A cancelled fetch leaves result null. The cleanup and the chart header lookup
                // below still run.
                result = await VMService.DataService.SSFinanceAPI.GetFundReqSettingDetails(fltId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Cleanup runs after the fetch, whether or not it succeeded. It wipes the previous
            // fleet's Details, flags, bank lists and lookup selections before the new values are
            // applied. Its frequency resets leave a blank Details in place.
            CleanupPropertiesAfterRefresh();

            if (result != null)
            {
                Action<string> SetIsVisibleMonthlyAction = new Action<string>(SetIsVisibleMonthly);
                // A missing ExtraInfo is replaced by an empty object before Details is built, so
                // the later reads of Details.ExtraInfo find an object.
                if (result.ExtraInfo == null)
                {
                    result.ExtraInfo = new ExtraInfoDetails();
                }
                Details = new FundReqSettingDetailsViewModel(result, NavigationContext,false, SetIsVisibleMonthlyAction);
                // Any edit inside Details re-evaluates the Save and SchedulePayment commands
                // through this handler.
                Details.PropertyChanged += Details_PropertyChanged;
                IsEscalationEmailDisable = result.IsDisableEscalations == true ? true : false;
            }
            // This is awaited before the lookups are filled, so the account filters and the bank
            // rows exist before the saved choices are applied. It runs even when no settings were
            // returned.
            await GetChhId(fltId);
            // When no settings came back, Details here is the blank view model that
            // CheckIsFrequency created during cleanup, so this block still runs with empty values.
            if (Details != null)
            {
                Details.IsCurrMandatory = IsCurrMandatory;
                // These snapshots of the loaded split and frequency are what CheckIsFrequency
                // compares against while the monthly frequency is on. Blank values become null.
                BudgetSplits = !string.IsNullOrWhiteSpace(Details.BudgetSplitId) ? Details.BudgetSplitId : null;
                Frequency = !string.IsNullOrWhiteSpace(Details.Frequency) ? Details.Frequency : null;
                // With "W", IsMonthlyFreq stays false, and IsWeeklyFreq turns true and sets
                // BudgetSplitId to the DailyRate key. With "M", IsMonthlyFreq turns true, and
                // BudgetSplitId is rebuilt from the snapshots, or set to null when they match
                // neither code. A null frequency falls back to monthly.
                if (Details.Frequency != null)
                {
                    IsMonthlyFreq = Details.Frequency == "M" ? true : false;
                    IsWeeklyFreq = Details.Frequency == "M" ? false : true;
                }
                else
                {
                    IsMonthlyFreq = true;
                    IsWeeklyFreq = false;
                }
                if (CompanyLookup != null)
                {
                    // The lookup is given a response holding only the saved id and name, both as
                    // its constructor argument and as Entity.
                    CompanyLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse()
                    {
                        CompanyId = Details.MgmtOfficeDetailId,
                        CompanyName = Details.MgmtOfficeDetail
                    })
                    {
                        Entity = new CompanySearchResponse()
                        {
                            CompanyId = Details.MgmtOfficeDetailId,
                            CompanyName = Details.MgmtOfficeDetail
                        }
                    };
                }
                if (ClientLookup != null)
                {
                    ClientLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse()
                    {
                        CompanyId = Details.CmpId,
                        CompanyName = Details.CmpName
                    })
                    {
                        Entity = new CompanySearchResponse()
                        {
                            CompanyId = Details.CmpId,
                            CompanyName = Details.CmpName
                        }
                    };
                }
                // Missing flags count as false. Each setter marks the tab dirty, so ClearIsDirty
                // follows to leave the freshly loaded state unchanged.
                if (Details.ExtraInfo != null)
                {
                    IsPoAccrual = Details.ExtraInfo.IsPoAccrual.HasValue ? Details.ExtraInfo.IsPoAccrual.Value : false;
                    IsPrevMonActual = Details.ExtraInfo.IsPrevMonActual.HasValue ? Details.ExtraInfo.IsPrevMonActual.Value : false;
                    IsAASeriesCreditTranSum = Details.ExtraInfo.IsAASeriesBal.HasValue ? Details.ExtraInfo.IsAASeriesBal.Value : false;
                    ClearIsDirty();
                }
                if (AccountLookup != null)
                {
                    Lookup AccLookup = new Lookup();
                    AccLookup = Details.AccountCodeDetails;
                    // An account is pre-selected only when Details holds one. The selection
                    // carries just its id and description.
                    if (AccLookup != null)
                    {
                        AccountLookup.SelectedItem = new ChartAccountDetailResponseViewModel()
                        {
                            Entity = new ChartAccountDetailResponse()
                            {
                                AccountId = AccLookup.Identifier,
                                ChartDescription = AccLookup.Description
                            }
                        };
                    }
                }
                if (InterVesselAccountLookup != null)
                {
                    Lookup interVesselAccLookup = new Lookup();
                    interVesselAccLookup = Details.InterVesselAccountCodeDetails;
                    if (interVesselAccLookup != null)
                    {
                        InterVesselAccountLookup.SelectedItem = new ChartAccountDetailResponseViewModel()
                        {
                            Entity = new ChartAccountDetailResponse()
                            {
                                AccountId = interVesselAccLookup.Identifier,
                                ChartDescription = interVesselAccLookup.Description
                            }
                        };
                    }
                }
                if (OwnersAccountLookup != null)
                {
                    Lookup ownersAccLookup = new Lookup();
                    ownersAccLookup = Details.OwnersAccountCodeDetails;
                    if (ownersAccLookup != null)
                    {
                        OwnersAccountLookup.SelectedItem = new ChartAccountDetailResponseViewModel()
                        {
                            Entity = new ChartAccountDetailResponse()
                            {
                                AccountId = ownersAccLookup.Identifier,
                                ChartDescription = ownersAccLookup.Description
                            }
                        };
                    }
                }
            }
            // The two slots load at the same time. Each task writes only its own slot, and a
            // missing slot passes null, which does nothing.
            if (Details != null && Details.Entity != null && Details.Entity.FundReqLogos!=null && Details.Entity.FundReqLogos.Any())
            {
                var logo1 = Details.Entity.FundReqLogos.Any(x => x.SeqNo == 1) ? Details.Entity.FundReqLogos.Where(x => x.SeqNo == 1).FirstOrDefault() : null;
                var logo2 = Details.Entity.FundReqLogos.Any(x => x.SeqNo == 2) ? Details.Entity.FundReqLogos.Where(x => x.SeqNo == 2).FirstOrDefault() : null;
                await Task.WhenAll(SetFundRequestLogo(logo1), SetFundRequestLogo(logo2));
            }
            if (this.Details != null)
            {
                // This is called only after the lookups, flags, bank selections and logos have all
                // been applied.
                this.Details.SetStartMarkDirty();
            }
            // The as-at options load last, and the command states are refreshed once everything is
            // in place.
            await GetFundRequestAttributeDetails();
            RaiseCommandChanges();
        }
        /// <summary>
        /// Setting fund request logo
        /// </summary>
        /// <param name="fundReqLogo"></param>
        /// <returns></returns>
        private async Task SetFundRequestLogo(FundReqLogo fundReqLogo)
        {
            // A null logo does nothing. A SeqNo other than 1 or 2 sends no request but still adds
            // and removes the busy mark. A cancelled request leaves the slot empty, as
            // GetDetailsAsync cleared it.
            if (fundReqLogo != null)
            {
                AddIsBusy();
                try
                {
                    if (fundReqLogo.SeqNo == 1) FundRequestLogo1 = await VMService.DataService.SolmeLixDocumentServiceAPI.GetFundRequestLogo(fundReqLogo.FrlId, GetCurrentCancellationToken());
                    else if (fundReqLogo.SeqNo == 2) FundRequestLogo2 = await VMService.DataService.SolmeLixDocumentServiceAPI.GetFundRequestLogo(fundReqLogo.FrlId, GetCurrentCancellationToken());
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
        /// GetChhId
        /// </summary>
        /// <param name="fltId"></param>
        /// <returns></returns>
        private async Task GetChhId(string fltId)
        {
            AddIsBusy();
            try
            {
                // The id is kept in the field that AddAllDataIntoRequest later sends as ChhId.
                _chhId = await VMService.DataService.SSFinanceAPI.GetChhIdFromFleetId(fltId, this.CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // With no chart header id, the filters stay as they were and no bank rows are loaded.
            // The change notice for BankAccDetails is raised in either case.
            if (_chhId != null)
            {
                // All three lookups list only active posting accounts that are not paying accounts
                // in this chart header. The inter-vessel lookup is further limited to BALANCESHEET
                // accounts and the owners lookup to HEADER accounts.
                AccountLookup.Filter = new ChartAccountDetailRequest
                {
                    ChartHeaderId = _chhId,
                    ChdPosting = EnumsHelper.GetKeyValue(AccountType.Posting),
                    IsPayingAccount = false,
                    FetchOnlyActiveAccounts = true
                };

                InterVesselAccountLookup.Filter = new ChartAccountDetailRequest
                {
                    ChartHeaderId = _chhId,
                    ChdPosting = EnumsHelper.GetKeyValue(AccountType.Posting),
                    IsPayingAccount = false,
                    FetchOnlyActiveAccounts = true,
                    ChartAccountType= ChartDetailAccountType.BALANCESHEET,
                };

                OwnersAccountLookup.Filter = new ChartAccountDetailRequest
                {
                    ChartHeaderId = _chhId,
                    ChdPosting = EnumsHelper.GetKeyValue(AccountType.Posting),
                    IsPayingAccount = false,
                    FetchOnlyActiveAccounts = true,
                    ChartAccountType = ChartDetailAccountType.HEADER,
                };

                await InitialiseBankAccountLookupAsync(_chhId);
            }
            this.RaisePropertyChanged(() => BankAccDetails);
        }

        /// <summary>
        /// For Getting Budget Split Details
        /// </summary>
        /// <param name="financeAttributeLookupCodes"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetAsyncBudgetSplitDetail(List<FinanceAttributeLookupCode> financeAttributeLookupCodes, CancellationToken token)
        {
            // The busy mark is removed even when the call is cancelled. A null result keeps the
            // empty BudgetLookUp that InitialiseAsync set just before.
            if (financeAttributeLookupCodes != null)
            {
                AddIsBusy();
                List<FNAttributeLookupCodeDetails> result = null;
                try
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetFinanceAttributeByLookupCode(new GetFinanceAttributeByLookupCodeRequest
                    {
                        LookupCodeList = financeAttributeLookupCodes
                    }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null)
                {
                    BudgetLookUp = result;

                }
            }
        }

        /// <summary>
        /// Initialise LookupAsync Initialise Bank Account Fill
        /// </summary>
        /// <returns></returns>
        private async Task InitialiseBankAccountLookupAsync(string chhId)
        {
            // The bank fetch swallows every exception. A failed, empty or null result leaves the
            // lists as CleanupPropertiesAfterRefresh emptied them.
            List<APIAccountingCompanyBankDetail> bankList = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                bankList = await VMService.DataService.SSFinanceAPI.GetBankDetailsByChhId(chhId, CreateCurrentCancelationToken());
            }
            catch (Exception) { }
            finally
            {
                RemoveIsBusy();
            }
            if (bankList != null && bankList.Any() && BankAccDetails !=null)
            {
                // The rows are rebuilt from the fetched accounts. Each row shows its id and
                // description joined with " - ", for example "B01 - Main".
                this.BankAccDetails.Clear();
                this.BankAccDetails.AddRange((from x in bankList
                                              select new AccountMaintenanceBankViewModel()
                                              {
                                                  BankDetails = new Lookup()
                                                  {
                                                      Identifier = x.AccId,
                                                      Description = x.AccId + " - " + x.Description
                                                  }
                                              }).ToList());
                // Each saved account that matches a row is checked first and then passed to
                // SelectBankAccount, which passes its at-least-one check and adds the account to
                // BankDetails. Saved accounts without a matching row are skipped. ClearIsDirty
                // undoes the dirty mark that SelectBankAccount leaves.
                if (Details != null && Details.ApplicableBankAccList != null)
                {
                    foreach (var item in Details.ApplicableBankAccList)
                    {
                        var selectedBank = BankAccDetails.Where(x => x.BankDetails.Identifier == item.AccId).FirstOrDefault();
                        if (selectedBank != null)
                        {
                            selectedBank.IsSelected = true;
                            SelectBankAccount(selectedBank);
                        }
                        ClearIsDirty();
                        RaiseCommandChanges();
                    }
                }
            }
        }

        /// <summary>
        /// SelectBankAccount
        /// </summary>
        /// <param name="selectedBank"></param>
        private void SelectBankAccount(AccountMaintenanceBankViewModel selectedBank)
        {
            // The click is accepted only while at least one row stays selected. Unchecking the
            // last selected row goes to the else branch: it shows the message and re-checks the
            // row, and BankDetails keeps that account. A checked row is added unless its id is
            // already listed, and an unchecked row is removed.
            if (selectedBank != null && BankDetails!=null && BankAccDetails!=null && !(this.BankAccDetails.Where(x => x.IsSelected == true).Count() < 1))
            {
                if (selectedBank.IsSelected == true && selectedBank.BankDetails != null && !this.BankDetails.Any(x => x.Identifier == selectedBank.BankDetails.Identifier))
                {
                    this.BankDetails.Add(selectedBank.BankDetails);
                }
                else if (selectedBank.IsSelected == false && this.BankDetails != null && this.BankDetails.Any())
                {
                    if (selectedBank != null)
                    {
                        BankDetails.Remove(selectedBank.BankDetails);
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "At least one bank account required.");
                selectedBank.IsSelected = true;
            }
            // The count is recomputed after every click, because SaveAsync refuses to send when it
            // is 0. SelectedIndex then follows the clicked row, and the change is marked dirty.
            this.BankAccDetails.SelectedItemCount = this.BankAccDetails.Where(x => x.IsSelected == true).Count();
            if (BankAccDetails != null && selectedBank != null && selectedBank.BankDetails != null && !string.IsNullOrEmpty(selectedBank.BankDetails.Identifier))
            {
                SelectedIndex = BankAccDetails.IndexOf(selectedBank);
            }
            AddIsDirty();
            RaiseCommandChanges();
        }

        /// <summary>
        /// BindDropdownFundRequestCurrencyOverride
        /// </summary>
        /// <returns></returns>
        private async Task BindDropdownFundRequestCurrencyOverride(CancellationToken token)
        {
            try
            {
                // Each currency is shown as its id and description joined with " - ". Only
                // cancellation is caught, so other failures reach the awaiting Task.WhenAll in
                // InitialiseAsync.
                var currencies = await VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token);
                if (currencies != null)
                {
                    List<Lookup> lookupList = new List<Lookup>();
                    foreach (Lookup item in currencies)
                    {
                        lookupList.Add(new Lookup()
                        {
                            Identifier = item.Identifier,
                            Description = item.Identifier + " - " + item.Description,
                        });
                    }
                    CurrencyList = lookupList;
                }
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// AccountLookup_SelectedChanged
        /// </summary>
        /// <param name="selectedItem"></param>
        private void AccountLookup_SelectedChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            // The currency type is copied on every valid selection. The account lookup is replaced
            // only when its id differs, so selecting the same account again keeps the existing
            // object. An empty selection clears the account. With no Details, only the command
            // states refresh.
            if (Details != null)
            {
                if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountId))
                {
                    Details.AccountCodeCurrencyType = selectedItem.ChartCurrencyType;
                    Lookup AccLookup = new Lookup();
                    AccLookup.Description = selectedItem.Entity.ChartDescription;
                    AccLookup.Identifier = selectedItem.Entity.AccountId;
                    if ((Details.AccountCodeDetails == null) || (Details.AccountCodeDetails.Identifier != AccLookup.Identifier))
                    {
                        Details.AccountCodeDetails = AccLookup;
                    }
                }
                else
                {
                    Details.AccountCodeDetails = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// InterVesselAccLookup_SelectedChanged
        /// </summary>
        /// <param name="selectedItem"></param>
        private void InterVesselAccLookup_SelectedChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            // This follows the rule of AccountLookup_SelectedChanged for the inter-vessel account,
            // without copying a currency type.
            if (Details != null)
            {
                if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountId))
                {
                    Lookup interVesselAccLookup = new Lookup();
                    interVesselAccLookup.Description = selectedItem.Entity.ChartDescription;
                    interVesselAccLookup.Identifier = selectedItem.Entity.AccountId;
                    if ((Details.InterVesselAccountCodeDetails == null) || (Details.InterVesselAccountCodeDetails.Identifier != interVesselAccLookup.Identifier))
                    {
                        Details.InterVesselAccountCodeDetails = interVesselAccLookup;
                    }
                }
                else
                {
                    Details.InterVesselAccountCodeDetails = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// OwnersAccLookup_SelectedChanged
        /// </summary>
        /// <param name="selectedItem"></param>
        private void OwnersAccLookup_SelectedChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            // This follows the same rule for the owners account.
            if (Details != null)
            {
                if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountId))
                {
                    Lookup ownersAccLookup = new Lookup();
                    ownersAccLookup.Description = selectedItem.Entity.ChartDescription;
                    ownersAccLookup.Identifier = selectedItem.Entity.AccountId;
                    if ((Details.OwnersAccountCodeDetails == null) || (Details.OwnersAccountCodeDetails.Identifier != ownersAccLookup.Identifier))
                    {
                        Details.OwnersAccountCodeDetails = ownersAccLookup;
                    }
                }
                else
                {
                    Details.OwnersAccountCodeDetails = null;
                }
            }
            RaiseCommandChanges();
        }


        /// <summary>
        /// CompanyLookup.
        /// </summary>
        /// <param name="selectedItem"></param>
        private void CompanyLookup_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            // Only the office id is written back, and a selection without a non-blank id clears
            // it. Unlike the account handlers, this does not re-evaluate the commands.
            if (Details != null)
            {
                if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.CompanyId))
                {
                    Details.MgmtOfficeDetailId = selectedItem.Entity.CompanyId;
                }
                else
                {
                    Details.MgmtOfficeDetailId = null;
                }
            }
        }

        private void CustomerLookup_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            // This writes the client's id into Details.CmpId, or clears it when the selection has
            // no id.
            if (Details != null)
            {
                if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.CompanyId))
                {
                    Details.CmpId = selectedItem.Entity.CompanyId;
                }
                else
                {
                    Details.CmpId = null;
                }
            }
        }

        /// <summary>
        /// Details_PropertyChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Details_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }


        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns><c>true</c> if this instance can save; otherwise, <c>false</c>.</returns>
        private bool CanSave()
        {
            // Save is allowed only while the navigation context holds unsaved changes, so the
            // button stays disabled when nothing has changed.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Save
        /// </summary>
        private void Save()
        {
#pragma warning disable 4014
            // The save is started without awaiting it. Its outcome is reported through dialogs
            // inside SaveAsync.
            SaveAsync();
#pragma warning restore 4014
        }

        /// <summary>
        /// Save 
        /// </summary>
        /// <returns></returns>
        private async Task SaveAsync()
        {
            // When Details is missing or fails validation, nothing is sent and no message is shown
            // from here.
            if (Details != null)
            {
                if (this.Details.Validate())
                {
                    // A monthly budget split with the monthly frequency forces both periods to 0
                    // before the request is built. For example, a start period of 3 and an end
                    // period of 5 are saved as 0 and 0.
                    string budgetSplitMonthly = EnumsHelper.GetKeyValue(FundRequestBudgetSplitType.Monthly);
                    if ((Details.BudgetSplitId == budgetSplitMonthly) && IsMonthlyFreq)
                    {
                        if (!(Details.StartPeriod == 0 && Details.EndPeriod == 0))
                        {
                            Details.StartPeriod = 0;
                            Details.EndPeriod = 0;
                        }
                    }
                    // Nothing is sent unless at least one bank account is selected.
                    // SelectBankAccount keeps SelectedItemCount current for this check.
                    if (BankAccDetails.SelectedItemCount != 0)
                    {
                        UpdateResponse<FundReqSettingDetails> result = null;
                        // A new request is created on every attempt, so a failed save leaves no
                        // stale deletions for the next one.
                        this.fundReqConfigSettingRequest = new FundReqConfigSettingRequest();
                        this.AddAllDataIntoRequest(Details);
                        AddIsBusy();
                        try
                        {
                            // A logo is deleted only when its slot was removed and a stored logo
                            // with that SeqNo exists. A slot that was removed and then picked
                            // again has its removed flag cleared, so its stored logo is
                            // overwritten through its FrlId, not deleted.
                            if (this.Details != null && this.Details.Entity != null && this.Details.Entity.FundReqLogos != null && this.Details.Entity.FundReqLogos.Any())
                            {
                                if ((_removedLogo1) && this.Details.Entity.FundReqLogos.Any(x => x.SeqNo == 1))
                                {
                                    if (fundReqConfigSettingRequest.FundReqLogosToDelete == null)
                                    {
                                        fundReqConfigSettingRequest.FundReqLogosToDelete = new List<FundReqLogo>();
                                    }
                                    fundReqConfigSettingRequest.FundReqLogosToDelete.Add(this.Details.Entity.FundReqLogos.Where(x => x.SeqNo == 1).FirstOrDefault());
                                }
                                if ((_removedLogo2) && this.Details.Entity.FundReqLogos.Any(x => x.SeqNo == 2))
                                {
                                    if (fundReqConfigSettingRequest.FundReqLogosToDelete == null)
                                    {
                                        fundReqConfigSettingRequest.FundReqLogosToDelete = new List<FundReqLogo>();
                                    }
                                    fundReqConfigSettingRequest.FundReqLogosToDelete.Add(this.Details.Entity.FundReqLogos.Where(x => x.SeqNo == 2).FirstOrDefault());
                                }
                            }
                            // AddAllDataIntoRequest sets RefetchAfterSave on this request. The
                            // call uses the current cancellation token, and a cancellation leaves
                            // result null.
                            result = await VMService.DataService.SSFinanceAPI.SaveFundReqConfigSettings(fundReqConfigSettingRequest, GetCurrentCancellationToken());
                            // Logos are uploaded only after the settings call has succeeded. A new
                            // logo's request carries the fleet id and sequence, and an existing
                            // one reuses its FrlId, which came from the settings loaded earlier.
                            // Both slots upload in parallel because they touch separate files and
                            // fields.
                            if (result != null && result.OperationSuccess == true)
                            {
                                await Task.WhenAll(SaveLogo(1), SaveLogo(2));
                            }
                        }
                        catch (OperationCanceledException)
                        {
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }

                        // The dirty flag is cleared only after a successful save, so a cancelled
                        // or failed save can be retried.
                        if (result != null && result.OperationSuccess != true)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Failed to save setting details.");
                        }
                        // A cancelled save leaves result null, so neither message is shown and
                        // every flag keeps its value.
                        if (result != null)
                        {
                            
                            if (result.OperationSuccess == true)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Success, "Setting details saved successfully");
                                Details.ClearIsDirty();
                                _uploadedLogo1 = false;
                                _uploadedLogo2 = false;
                                _removedLogo1 = false;
                                _removedLogo2 = false;
                                // After a successful save, an empty string is broadcast under the
                                // "FundReuqestConfigToken" token, so recipients registered for
                                // that token are told that the settings changed.
                                Messenger.Default.Send<string>(string.Empty, "FundReuqestConfigToken");
                            }                           
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Info, "At least one bank account required.");
                    }
                }
            }
        }

        /// <summary>
        /// AddAllDataIntoRequest
        /// </summary>
        /// <param name="Details"></param>
        private void AddAllDataIntoRequest(FundReqSettingDetailsViewModel Details)
        {
            // Copies the settings from Details and this view model into
            // fundReqConfigSettingRequest. It must run after SaveAsync creates the request, and
            // writes nothing when Details is null.
            if (Details != null)
            {

                FundReqSetting fundRequestConfigSetting = new FundReqSetting();
                fundRequestConfigSetting.FrsId = Details.FrsId;
                fundRequestConfigSetting.ClientId = Details.CmpId;
                fundRequestConfigSetting.CurId = Details.CurId;
                fundRequestConfigSetting.floatInclusion = Details.FloatInc;
                fundRequestConfigSetting.BudgetSplit = Details.BudgetSplitId;
                // The frequency is taken from the checkbox flags, not from Details.Frequency.
                // Monthly sends "M", and anything else sends "W", including the case where both
                // flags are off.
                fundRequestConfigSetting.Frequency = IsMonthlyFreq ? "M" : "W";
                fundRequestConfigSetting.PreparationDay = Details.PrepDay;
                fundRequestConfigSetting.StartPeriod = Details.StartPeriod;
                fundRequestConfigSetting.EndPeriod = Details.EndPeriod;
                fundRequestConfigSetting.Recoverable = Details.Recoverable;
                fundRequestConfigSetting.ChhId = _chhId;
                fundRequestConfigSetting.DueDate = Details.DueDate;
                fundRequestConfigSetting.MgmtOfficeId = Details.MgmtOfficeDetailId;
                fundRequestConfigSetting.FundReqTypeId = Details.FundReqTypeId;
                fundRequestConfigSetting.AccCode = Details.AccountCodeDetails != null ? Details.AccountCodeDetails.Identifier : null;
                fundRequestConfigSetting.IsEscalationEmailDisable = IsEscalationEmailDisable;
                fundRequestConfigSetting.IsFundReqAutomation = Details.IsFundReqAutomation;
                fundRequestConfigSetting.IsShowVesselNameForSheet = Details.IsShowVesselNameForSheet;
                fundRequestConfigSetting.AllowBudgetRounding = Details.AllowBudgetRounding;
                fundRequestConfigSetting.ExcludeZeroBudgetItems = Details.ExcludeZeroBudgetItems;
                fundRequestConfigSetting.InterVesselAccountCodeDetails = Details.InterVesselAccountCodeDetails != null ? Details.InterVesselAccountCodeDetails.Identifier : null;
                fundRequestConfigSetting.OwnersAccountCodeDetails = Details.OwnersAccountCodeDetails != null ? Details.OwnersAccountCodeDetails.Identifier : null;

                // Saved accounts that are still selected keep their FbmId. Newly selected accounts
                // have no FbmId. Saved accounts that were deselected are not in the list at all.
                // For example, with A and B saved and B and C selected, the list holds B with its
                // FbmId and a new entry for C. With nothing in BankDetails, an empty list is sent.
                List<FundReqBankMapping> fundReqBankMapping = new List<FundReqBankMapping>();
                if (BankDetails != null && BankDetails.Any())
                {
                    if (Details.ApplicableBankAccList != null)
                    {
                        var entry = (from n in Details.ApplicableBankAccList
                                     where BankDetails.Any(p => p.Identifier == n.AccId)
                                     select n).ToList();
                        if (entry != null)
                        {
                            foreach (ApplicableBankDetails item in entry)
                            {
                                fundReqBankMapping.Add(new FundReqBankMapping()
                                {
                                    AccId = item.AccId,
                                    FbmId = item.FbmId,
                                    FrsId = Details.FrsId,
                                    IsDeleted = false
                                });
                            }
                        }
                        var newAccToSave = (from n in BankDetails
                                            where !(from p in Details.ApplicableBankAccList
                                                    select p.AccId).Contains(n.Identifier)
                                            select n).ToList();
                        if (newAccToSave != null)
                        {
                            foreach (Lookup item in newAccToSave)
                            {
                                fundReqBankMapping.Add(new FundReqBankMapping()
                                {
                                    AccId = item.Identifier,
                                    FrsId = Details.FrsId,
                                    IsDeleted = false
                                });
                            }
                        }
                    }
                    else
                    {
                        // When nothing was saved before, every selected account goes out as a new
                        // mapping.
                        foreach (Lookup item in BankDetails)
                        {
                            fundReqBankMapping.Add(new FundReqBankMapping()
                            {
                                AccId = item.Identifier,
                                FrsId = Details.FrsId,
                                IsDeleted = false
                            });
                        }
                    }
                }

                // FriId is carried over from the loaded ExtraInfo when there is one, so an
                // existing record is updated rather than added. The checkbox values come from this
                // view model and the as-at dates from Details.
                FundReqExtraInfo extraInfo = new FundReqExtraInfo();
                if (Details.ExtraInfo != null)
                {
                    extraInfo.FriId = Details.ExtraInfo.FriId;
                }
                extraInfo.FrsId = Details.FrsId;
                extraInfo.IsPoAccrual = IsPoAccrual;
                extraInfo.InterVessAsAtDate = Details.InterVessAsAtDate;
                extraInfo.OwnersAsAtDate = Details.OwnersAsAtDate;


                extraInfo.IsPrevMonActual = IsPrevMonActual;
                extraInfo.IsDeleted = false;
                extraInfo.IsAASeriesBal = IsAASeriesCreditTranSum;

                fundReqConfigSettingRequest.FleetId = fleetId;
                fundReqConfigSettingRequest.FundReqSetting = fundRequestConfigSetting;

                fundReqConfigSettingRequest.FundReqBankAccounts = fundReqBankMapping;
                fundReqConfigSettingRequest.Inclusion = extraInfo;

                // The request asks for the settings to be fetched again after saving.
                fundReqConfigSettingRequest.RefetchAfterSave = true;
            }
        }

        /// <summary>
        /// CheckIsRecoverable
        /// </summary>
        /// <param name="val"></param>
        private void CheckIsRecoverable(bool val)
        {
            // For example, false outside read-only mode resets a non-null Details.Recoverable to 0
            // and turns IsRecoverable off. In read-only mode, or for true, IsRecoverable is turned
            // on and Recoverable is left as it is.
            if (val == false && !IsInReadOnlyMode)
            {
                if (Details != null)
                {
                    if (Details.Recoverable != null)
                    {
                        Details.Recoverable = 0;
                    }
                }
                IsRecoverable = false;
            }
            else
            {
                IsRecoverable = true;
            }
        }

        /// <summary>
        /// Recomputes Details.BudgetSplitId from the frequency flags, and creates a blank Details
        /// first when none exists. With weekly alone, the split becomes the DailyRate key and is
        /// editable. Otherwise the loaded BudgetSplits and Frequency snapshots choose between the
        /// DailyRate and Monthly keys through the two codes below, or null when they match neither,
        /// and the split is not editable.
        /// </summary>
        private void CheckIsFrequency()
        {
            if (Details == null)
            {
                Details = new FundReqSettingDetailsViewModel();
            }
            if (IsWeeklyFreq == true && IsMonthlyFreq == false)
            {
                Details.BudgetSplitId = EnumsHelper.GetKeyValue(FundRequestBudgetSplitType.DailyRate);
                IsEditable = true;
            }
            else
            {
                if (Details != null)
                {
                    if (BudgetSplits == "GLAS00000041" && Frequency == "M")
                    {
                        Details.BudgetSplitId = EnumsHelper.GetKeyValue(FundRequestBudgetSplitType.DailyRate);
                    }
                    else if (BudgetSplits == "GLAS00000043" && Frequency == "M")
                    {
                        Details.BudgetSplitId = EnumsHelper.GetKeyValue(FundRequestBudgetSplitType.Monthly);
                    }
                    else
                    {
                        Details.BudgetSplitId = null;
                    }
                }
                IsEditable = false;
            }
        }

        /// <summary>
        /// Called from the IsEscalationEmailDisable setter. False is kept only outside read-only
        /// mode, and every other case sets the flag back to true.
        /// </summary>
        private void CheckIsEscalationEmailDisable(bool val)
        {
            if (val == false && !IsInReadOnlyMode)
            {
                IsEscalationEmailDisable = false;
            }
            else
            {
                IsEscalationEmailDisable = true;
            }
        }
        /// <summary>
        /// Only the Save and SchedulePayment commands are refreshed here. The logo commands are
        /// refreshed by the logo setters instead.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                this._saveCommand.RaiseCanExecuteChanged();
            }

            if (this._schedulePaymentCommand != null)
            {
                this._schedulePaymentCommand.RaiseCanExecuteChanged();
            }
        }


        /// <summary>
        /// The dirty state is cleared both on this tab and on the navigation context before
        /// reloading, so the reload starts from a clean state. With no stored Parameter, only the
        /// dirty state is cleared.
        /// </summary>
        public void Cancel()
        {
            ClearIsDirty();

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            // Reload the data from the original source to cancel all transient data changes.
            if (Parameter != null)
            {
                this.NavigateRefresh(Parameter);
            }
        }

        private void SchedulePayment()
        {
            // The dialog receives the fleet id under "SelectedFleet", and a callback that runs
            // ScheduleSaved under "SaveAction".
            var param=new Dictionary<string, object>{{"SelectedFleet",fleetId},{"SaveAction",new Action(() => ScheduleSaved())}};
            VMService.ModuleNavigationService.AccountMaintenance.FundReqConfigPaymentScheduleDialogView(NavigationContext,param);
        }

        private bool CanSchedulePayment()
        {
            // This is the opposite of CanSave: payments can be scheduled only when there are no
            // unsaved setting changes.
            return NavigationContext != null && !NavigationContext.IsDirty;
        }

        private void ScheduleSaved()
        {
           
        }

        /// <summary>
        /// Loads the as-at options into AasAtDetails. It is the last step of GetDetailsAsync. A
        /// cancelled call keeps the empty list that Refresh set.
        /// </summary>
        private async Task GetFundRequestAttributeDetails()
        {
            List<FinanceAttributeLookupCode> FnlLookupCode = new List<FinanceAttributeLookupCode>()
            {
                FinanceAttributeLookupCode.fncSubTabCodeOfaccNoSetClassFundReq
            };
            List<FNAttributeLookupCodeDetails> result = null;
            // A new current token is taken for this call after the previous one is released.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetFinanceAttributeByLookupCode(new GetFinanceAttributeByLookupCodeRequest
                {
                    LookupCodeList = FnlLookupCode
                }, token);
            }
            catch (OperationCanceledException)
            {
                // exception happens if user requests another selection while the reference data was being loaded,
                // that will cancel the current task and will start the loading of the new reference data.
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null)
            {
                   AasAtDetails = result;
                
            }
        }
        /// <summary>
        /// Called from GetDetailsAsync after the fetch. Details is cleaned up and nulled before the
        /// flags are reset. Because the frequency setters then call CheckIsFrequency, a blank
        /// Details is created again.
        /// </summary>
        private void CleanupPropertiesAfterRefresh()
        {
            if (Details != null)
            {
                Details.Cleanup();
                Details = null;
            }

            ClientLookup.SelectedItem = null;
            IsPoAccrual = false;
            IsAASeriesCreditTranSum = false;
            IsEscalationEmailDisable = false;
            IsPrevMonActual = false;
            // Both frequency flags are turned off, so whichever flag GetDetailsAsync later turns
            // on counts as a change and writes its frequency letter into Details.
            IsMonthlyFreq = false;
            IsWeeklyFreq = false;
            if (BankAccDetails != null)
            {
                // The bank collections are emptied but kept as the same instances, so
                // InitialiseBankAccountLookupAsync can refill them. The selected count is reset
                // with them.
                this.BankAccDetails.Cleanup();
                BankAccDetails.Clear();
                BankAccDetails.SelectedItemCount = 0;
            }

            if (BankDetails != null)
            {
                BankDetails.Cleanup();
                BankDetails.Clear();
            }
            if (AccountLookup != null)
            {
                AccountLookup.SelectedItem = null;
            }

            if (InterVesselAccountLookup != null)
            {
                InterVesselAccountLookup.SelectedItem = null;
            }
            if (OwnersAccountLookup != null)
            {
                OwnersAccountLookup.SelectedItem = null;
            }
            // The as-at list is dropped through its field, which bypasses Set, so no change notice
            // is raised for AasAtDetails here.
            if (_asAtDetails != null)
            {
                this._asAtDetails.Clear();
                this._asAtDetails = null;
            }
            // This runs last because the flag setters above mark the tab dirty.
            this.ClearIsDirty();
        }

        #endregion
        /// <summary>
        /// Releases everything this view model created. Each child lookup and collection is cleaned
        /// up before its reference is dropped.
        /// </summary>
        public override void Cleanup()
        {
            if (ClientLookup != null)
            {
                this.ClientLookup.Cleanup();
                this.ClientLookup = null;
            }

            if (CompanyLookup != null)
            {
                this.CompanyLookup.Cleanup();
                this.CompanyLookup = null;
            }

            if (Details != null)
            {
                Details.Cleanup();
                Details = null;
            }

            if (_currencyList != null)
            {
                this._currencyList = null;
            }

            if (_budgetLookUp != null)
            {
                this._budgetLookUp = null;
            }

            if (this.BankAccDetails != null)
            {
                this.BankAccDetails.Cleanup();
                this.BankAccDetails = null;
            }
            if (this.BankDetails != null)
            {
                this.BankDetails.Cleanup();
                this.BankDetails = null;
            }

            // The logos are cleared while the command fields still hold their commands, so the
            // setters' calls to RaiseCanExecuteChanged still reach them. The command fields are
            // nulled only further down.
            if (this.FundRequestLogo1 != null)
            {
                this.FundRequestLogo1 = null;
            }
            if (this.FundRequestLogo2 != null)
            {
                this.FundRequestLogo2 = null;
            }
            if (this._schedulePayments != null)
            {
                this._schedulePayments.Cleanup();
                this._schedulePayments = null;
            }

            if (AccountLookup != null)
            {
                this.AccountLookup.Cleanup();
                this.AccountLookup = null;
            }

            if (InterVesselAccountLookup != null)
            {
                this.InterVesselAccountLookup.Cleanup();
                this.InterVesselAccountLookup = null;
            }

            if (OwnersAccountLookup != null)
            {
                this.OwnersAccountLookup.Cleanup();
                this.OwnersAccountLookup = null;
            }

            if (_asAtDetails != null)
            {
                this._asAtDetails.Clear();
                this._asAtDetails = null;
            }
            // Once the command fields are null, the command getters would create new commands on
            // their next read.
            this._selectBankAccountCommand = null;
            this._saveCommand = null;
            this._cancelCommand = null;
            this._uploadLogoCommand = null;
            this._removeLogoCommand = null;
            this._schedulePaymentCommand = null;
            base.Cleanup();
        }
    }
}
