/*
 * Drives the employment tab of a crew record: it loads one crew member's employment detail and its
 * lookup lists, exposes them for editing, and saves them back. Refresh gathers the nationality,
 * lookup lists, regex rules, allotment totals and document list, and then builds a
 * CrewEmploymentDetailViewModel that the selection setters write into. Most setters copy the
 * chosen value into that detail only once it exists, so lookups must be loaded before the detail
 * is built for the selections to match. Save rebuilds the validation rules, validates this tab and
 * the detail, calls the data service and, on success, reloads through Cancel. Choosing a payroll
 * client can start a company lookup that fills a warning when the crew owner and the client owner
 * differ.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Company;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.View.Start.BioData;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels
{
    public class CrewEmploymentTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// Last parameter accepted by Refresh with a non-blank crew id; OnSelected reuses it to
        /// rebuild the page URL, and Cleanup releases it.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        /// <summary>
        /// Crew id taken from the refresh parameter; every data-service call that loads or saves
        /// this tab's data is keyed on it.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Nationality id loaded by GetCrewnationalityId; when a crew member has no stored detail,
        /// it is used as the default SSN and tax origin. A blank result leaves the previous value
        /// in place.
        /// </summary>
        private string _crewNationalityId;
        /// <summary>
        /// Sibling tab that OnOpenDocumentRequested hands a redirect to when a PHL document is
        /// opened; Cleanup sets it to null.
        /// </summary>
        private DocumentsTabViewModel _documentsTab;
        /// <summary>
        /// Owner pool of the crew member, copied into the detail and the client search filter, and
        /// compared with the chosen client's owner pool.
        /// </summary>
        private string _crewOwnerPoolId;
        /// <summary>
        /// Static, so the attribute list is fetched once and then reused by every instance of this
        /// tab until Cleanup sets it back to null.
        /// </summary>
        private static List<TableAttribute> _regexValidationRuleForCrewDetails;
        /// <summary>
        /// Social number rule picked for the current SSN origin; its message is what the
        /// SocialSecurityDetails validation returns.
        /// </summary>
        private RegexValidationRuleForCrewDetails _currentRule;
        /// <summary>
        /// Compiled from the current rule's expression; it stays null when no rule matches or the
        /// rule has no expression, and the SSN check is then skipped.
        /// </summary>
        private Regex _numberValidator;
        /// <summary>
        /// Rules deserialized from the "SocialNumber" attribute's JSON description;
        /// InitRegexValidationRule searches them by country.
        /// </summary>
        private List<RegexValidationRuleForCrewDetails> _socialNumber;
        #region Members

        private bool isShowSSN;

        /// <summary>
        /// True while the full SSN is revealed; ShowSSNCommand sets it and HideSSNCommand clears it
        /// and rebuilds the masked copy.
        /// </summary>
        public bool IsShowSSN
        {
            get
            {
                return isShowSSN;
            }
            set
            {
                Set(() => IsShowSSN, ref isShowSSN, value);
            }
        }

        private bool isShowTaxNumber;

        /// <summary>
        /// Same reveal flag for the tax number, set by ShowTaxNumberCommand and cleared by
        /// HideTaxNumberCommand.
        /// </summary>
        public bool IsShowTaxNumber
        {
            get
            {
                return isShowTaxNumber;
            }
            set
            {
                Set(() => IsShowTaxNumber, ref isShowTaxNumber, value);
            }
        }

        private string _maskCrewSSNDetails;

        /// <summary>
        /// Masked copy of SocialSecurityDetails built by HideSocialSecNumber; Cancel clears it.
        /// </summary>
        public string MaskCrewSSNDetails
        {
            get { return _maskCrewSSNDetails; }
            set { Set(() => MaskCrewSSNDetails, ref _maskCrewSSNDetails, value); }
        }

        private CrewEmploymentDetailViewModel _crewEmploymentDetail;

        /// <summary>
        /// Detail being edited; the selection and date setters write into it, and it is replaced on
        /// every load, so handlers must be attached again after each load.
        /// </summary>
        public CrewEmploymentDetailViewModel CrewEmploymentDetail
        {
            get { return _crewEmploymentDetail; }
            set { Set(() => CrewEmploymentDetail, ref _crewEmploymentDetail, value); }
        }

        private List<Lookup> _countries;

        /// <summary>
        /// Country lookups used for both the SSN origin and the tax origin; CrewEmploymentDetails
        /// selects from this list, so it must be loaded first.
        /// </summary>
        public List<Lookup> Countries
        {
            get { return _countries; }
            set { Set(() => Countries, ref _countries, value); }
        }

        private string _maskTaxNumber;

        /// <summary>
        /// Masked copy of TaxNumber built by HideTaxNumber.
        /// </summary>
        public string MaskTaxNumber
        {
            get { return _maskTaxNumber; }
            set { Set(() => MaskTaxNumber, ref _maskTaxNumber, value); }
        }

        private string _taxNumber;

        /// <summary>
        /// The trimmed value is pushed into the detail only when it is not blank, so setting null
        /// or spaces leaves the detail's tax number unchanged.
        /// </summary>
        public string TaxNumber
        {
            get { return _taxNumber; }
            set
            {
                Set(() => TaxNumber, ref _taxNumber, value);
                if (CrewEmploymentDetail != null && !string.IsNullOrWhiteSpace(TaxNumber))
                {
                    CrewEmploymentDetail.TaxNumber = TaxNumber.Trim();
                }
            }
        }

        private string _socialSecurityDetails;

        /// <summary>
        /// Like TaxNumber, only a non-blank value is trimmed and copied into the detail's
        /// SocialSecurityNumber; the regex validation rule checks this property.
        /// </summary>
        public string SocialSecurityDetails
        {
            get
            {
                return _socialSecurityDetails;
            }
            set
            {
                Set(() => SocialSecurityDetails, ref _socialSecurityDetails, value);
                if (CrewEmploymentDetail != null && !string.IsNullOrWhiteSpace(SocialSecurityDetails))
                {
                    CrewEmploymentDetail.SocialSecurityNumber = SocialSecurityDetails.Trim();
                }
            }
        }

        private Lookup _selectedTaxNumberOrigin;

        /// <summary>
        /// A null selection is stored here but not copied, so the detail keeps its previous
        /// TaxCountryId.
        /// </summary>
        public Lookup SelectedTaxNumberOrigin
        {
            get
            {
                return _selectedTaxNumberOrigin;
            }
            set
            {
                Set(() => SelectedTaxNumberOrigin, ref _selectedTaxNumberOrigin, value);
                if (CrewEmploymentDetail != null && SelectedTaxNumberOrigin != null)
                {
                    CrewEmploymentDetail.TaxCountryId = SelectedTaxNumberOrigin.Identifier;
                }
            }
        }

        private Lookup _selectedSSNOrigin;

        /// <summary>
        /// Besides storing the country id in the detail, this setter reselects the SSN regex rule,
        /// so the validation follows the chosen origin.
        /// </summary>
        public Lookup SelectedSSNOrigin
        {
            get
            {
                return _selectedSSNOrigin;
            }
            set
            {
                Set(() => SelectedSSNOrigin, ref _selectedSSNOrigin, value);
                if (CrewEmploymentDetail != null && SelectedSSNOrigin != null)
                {
                    CrewEmploymentDetail.SocialSecurityCountryId = SelectedSSNOrigin.Identifier;
                    InitRegexValidationRule();
                }
            }
        }

        private List<PayrollAttribute> _leaveTypeList;

        /// <summary>
        /// Leave type attributes fetched under the name "PRLClient"; entries are matched by
        /// BitValue against the detail's LeaveType.
        /// </summary>
        public List<PayrollAttribute> LeaveTypeList
        {
            get { return _leaveTypeList; }
            set { Set(() => LeaveTypeList, ref _leaveTypeList, value); }
        }

        private List<TableAttribute> _clientLeaveFilter;

        /// <summary>
        /// Client leave filter attributes; SelectedClientLeaveFilter is chosen from here by
        /// BitValue.
        /// </summary>
        public List<TableAttribute> ClientLeaveFilter
        {
            get
            {
                return _clientLeaveFilter;
            }
            set
            {
                Set(() => ClientLeaveFilter, ref _clientLeaveFilter, value);
            }
        }

        private List<TableAttribute> _periodType;

        /// <summary>
        /// Period type attributes; SelectedPeriodType is chosen from here by BitValue against
        /// TotalPayPeriod.
        /// </summary>
        public List<TableAttribute> PeriodType
        {
            get
            {
                return _periodType;
            }
            set
            {
                Set(() => PeriodType, ref _periodType, value);
            }
        }

        private List<Lookup> _currencies;

        /// <summary>
        /// Currency lookups whose source depends on whether the crew member has an active contract;
        /// see GetCurrencyList.
        /// </summary>
        public List<Lookup> Currencies
        {
            get { return _currencies; }
            set { Set(() => Currencies, ref _currencies, value); }
        }

        private PayrollAttribute _selectedLeaveType;

        /// <summary>
        /// A BitValue of 1 marks the leave type as inactive: the leave start date and client leave
        /// filter are cleared, so the filter setter writes 0 into the detail. Any other value
        /// enables the fields again. The detail is revalidated afterwards so errors tied to the
        /// leave type refresh at once.
        /// </summary>
        public PayrollAttribute SelectedLeaveType
        {
            get { return _selectedLeaveType; }
            set
            {
                Set(() => SelectedLeaveType, ref _selectedLeaveType, value);
                if (SelectedLeaveType != null && CrewEmploymentDetail != null)
                {
                    if (SelectedLeaveType.BitValue == 1)
                    {
                        IsLeaveTypeInactive = true;
                        CrewEmploymentDetail.LeaveStartDate = default(DateTime?);
                        SelectedClientLeaveFilter = null;
                    }
                    else
                    {
                        IsLeaveTypeInactive = false;
                    }
                    CrewEmploymentDetail.LeaveType = SelectedLeaveType.BitValue;
                    CrewEmploymentDetail.Validate();
                }
            }
        }

        private bool isLeaveTypeInactive;

        /// <summary>
        /// Starts true in every Refresh and is changed only by the SelectedLeaveType setter.
        /// </summary>
        public bool IsLeaveTypeInactive
        {
            get
            {
                return isLeaveTypeInactive;
            }
            set
            {
                Set(() => IsLeaveTypeInactive, ref isLeaveTypeInactive, value);
            }
        }

        private TableAttribute _selectedClientLeaveFilter;

        /// <summary>
        /// A null selection writes 0 to the detail's ClientLeaveFilter instead of keeping the
        /// previous value.
        /// </summary>
        public TableAttribute SelectedClientLeaveFilter
        {
            get { return _selectedClientLeaveFilter; }
            set
            {
                Set(() => SelectedClientLeaveFilter, ref _selectedClientLeaveFilter, value);
                if (SelectedClientLeaveFilter != null && CrewEmploymentDetail != null)
                {
                    CrewEmploymentDetail.ClientLeaveFilter = (int)SelectedClientLeaveFilter.BitValue;
                }
                else
                {
                    if (CrewEmploymentDetail != null)
                    {
                        CrewEmploymentDetail.ClientLeaveFilter = 0;
                    }
                }
            }
        }
        private TableAttribute _selectedPeriodType;

        /// <summary>
        /// BitValue is cast to int into TotalPayPeriod; a null selection writes null.
        /// </summary>
        public TableAttribute SelectedPeriodType
        {
            get { return _selectedPeriodType; }
            set
            {
                Set(() => SelectedPeriodType, ref _selectedPeriodType, value);
                if (SelectedPeriodType != null && CrewEmploymentDetail != null)
                {
                    CrewEmploymentDetail.TotalPayPeriod = (int)SelectedPeriodType.BitValue;
                }
                else
                {
                    if (CrewEmploymentDetail != null)
                    {
                        CrewEmploymentDetail.TotalPayPeriod = null;
                    }
                }
            }
        }

        private Lookup _selectedCurrencies;

        /// <summary>
        /// Only a non-null selection reaches the detail's BasicPayCurrency; clearing the selection
        /// keeps the old currency id.
        /// </summary>
        public Lookup SelectedCurrencies
        {
            get { return _selectedCurrencies; }
            set
            {
                Set(() => SelectedCurrencies, ref _selectedCurrencies, value);
                if (SelectedCurrencies != null && CrewEmploymentDetail != null)
                {
                    CrewEmploymentDetail.BasicPayCurrency = SelectedCurrencies.Identifier;
                }
            }
        }

        private float? _totalFixedAllotment;

        /// <summary>
        /// Sum of the Amount of fixed allotments found by GetAllotmentDetails, or 0 when none are
        /// found.
        /// </summary>
        public float? TotalFixedAllotment
        {
            get
            {
                return _totalFixedAllotment;
            }
            set
            {
                Set(() => TotalFixedAllotment, ref _totalFixedAllotment, value);
            }
        }

        private int _noOfFixedAllotment;

        /// <summary>
        /// Count of fixed allotments found by GetAllotmentDetails.
        /// </summary>
        public int NoOfFixedAllotment
        {
            get
            {
                return _noOfFixedAllotment;
            }
            set
            {
                Set(() => NoOfFixedAllotment, ref _noOfFixedAllotment, value);
            }
        }

        private bool _isContractActive;

        /// <summary>
        /// Copied from the detail's nullable flag after loading; a null flag counts as false.
        /// </summary>
        public bool IsContractActive
        {
            get { return _isContractActive; }
            set { Set(() => IsContractActive, ref _isContractActive, value); }
        }

        private SpecialisedObservableCollection<DocumentInfoViewModel> _phlStandardDocumentsDetails;

        /// <summary>
        /// Filled only when CanShowPHLDocs is true; each item is wired to OnOpenDocumentRequested.
        /// </summary>
        public SpecialisedObservableCollection<DocumentInfoViewModel> PHLStandardDocumentsDetails
        {
            get { return _phlStandardDocumentsDetails; }
            set { Set(() => PHLStandardDocumentsDetails, ref _phlStandardDocumentsDetails, value); }
        }

        private bool _canShowPHLDocs;

        /// <summary>
        /// Set in Refresh when the crew nationality id equals the cached key of
        /// PreferredNationalities.Filipino; it gates the PHL document load.
        /// </summary>
        public bool CanShowPHLDocs
        {
            get { return _canShowPHLDocs; }
            set { Set(() => CanShowPHLDocs, ref _canShowPHLDocs, value); }
        }

        private PayrollClientLookupControlViewModel _clientLookup;

        /// <summary>
        /// Created in Initialise with SelectedClientChanged as its selection callback; Refresh then
        /// scopes its search filter to the crew owner pool.
        /// </summary>
        public PayrollClientLookupControlViewModel ClientLookup
        {
            get { return _clientLookup; }
            set { Set(() => ClientLookup, ref _clientLookup, value); }
        }

        private DateTime? _startDate;

        /// <summary>
        /// Writes the nullable date into the detail's PermEmploymentStartDate, including null.
        /// SetPermanentDetails sets the backing field directly when loading.
        /// </summary>
        public DateTime? StartDate
        {
            get { return _startDate; }
            set
            {
                Set(() => StartDate, ref _startDate, value);
                if (CrewEmploymentDetail != null)
                {
                    CrewEmploymentDetail.PermEmploymentStartDate = value;
                }
            }
        }

        private DateTime? _endDate;

        /// <summary>
        /// Mirrors StartDate for PermEmploymentEndDate.
        /// </summary>
        public DateTime? EndDate
        {
            get { return _endDate; }
            set
            {
                Set(() => EndDate, ref _endDate, value);
                if (CrewEmploymentDetail != null)
                {
                    CrewEmploymentDetail.PermEmploymentEndDate = value;
                }
            }
        }
        public string _crewOwnerClientOwnerSameValidationMessage;

        /// <summary>
        /// Warning text built by GetOwnerDetailsAsync when the owners differ; SelectedClientChanged
        /// resets it to null first.
        /// </summary>
        public string CrewOwnerClientOwnerSameValidationMessage
        {
            get { return _crewOwnerClientOwnerSameValidationMessage; }
            set { Set(() => CrewOwnerClientOwnerSameValidationMessage, ref _crewOwnerClientOwnerSameValidationMessage, value); }
        }
        #endregion

        /// <summary>
        /// The documents tab is kept so that opening a PHL standard document can redirect there.
        /// </summary>
        public CrewEmploymentTabViewModel(INavigationContext context, DocumentsTabViewModel documentsTab)
            : base(context, "EMPLOYMENT", false)
        {
            _documentsTab = documentsTab;

            if (IsInDesignMode)
            {
            }
        }

        /// <summary>
        /// Parameterless form for the designer, using the design navigation context.
        /// </summary>
        public CrewEmploymentTabViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "EMPLOYMENT", false)
        {
            if (IsInDesignMode)
            {
            }
        }

        #region Commands

        private RelayCommand _showSSNCommand;

        public RelayCommand ShowSSNCommand
        {
            // Commands are created on first access and cached until Cleanup sets the fields to
            // null.
            get { return _showSSNCommand ?? (_showSSNCommand = new RelayCommand(ShowSocialSecNumber)); }
        }

        private RelayCommand _hideSSNCommand;

        public RelayCommand HideSSNCommand
        {
            get { return _hideSSNCommand ?? (_hideSSNCommand = new RelayCommand(HideSocialSecNumber)); }
        }

        private RelayCommand _showTaxNumberCommand;

        public RelayCommand ShowTaxNumberCommand
        {
            get { return _showTaxNumberCommand ?? (_showTaxNumberCommand = new RelayCommand(ShowTaxNumber)); }
        }

        private RelayCommand _hideTaxNumberCommand;

        public RelayCommand HideTaxNumberCommand
        {
            get
            {
                return _hideTaxNumberCommand ?? (_hideTaxNumberCommand = new RelayCommand(HideTaxNumber));
            }
        }
        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            // Save is only enabled while the navigation context is dirty; RaiseCommandChanges
            // re-checks this whenever the detail changes.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        private RelayCommand _cancelCommand;

        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); }
        }

        private RelayCommand _navigateToContractCommand;

        public RelayCommand NavigateToContractCommand
        {
            // Enabled only when the loaded detail has a contract id.
            get { return _navigateToContractCommand ?? (_navigateToContractCommand = new RelayCommand(NavigateToContract, CanNavigateToContract)); }
        }
        /// <summary>
        /// Same dirty-state condition as CanSave, so Save and Cancel are enabled together.
        /// </summary>
        private bool CanCancel() { return NavigationContext != null && NavigationContext.IsDirty; }

        /// <summary>
        /// Removes every rule that CreateValidationRules adds for this tab, so the rules can be
        /// rebuilt from the current client selection.
        /// </summary>
        private void ClearValidationRules()
        {
            ValidationRules.Remove("SelectedSSNOrigin");
            ValidationRules.Remove("SelectedTaxNumberOrigin");
            ValidationRules.Remove("SelectedCurrencies");
            ValidationRules.Remove("SelectedLeaveType");
            ValidationRules.Remove("StartDate");
            ValidationRules.Remove("EndDate");
            ValidationRules.Remove("SocialSecurityDetails");
        }
        private void ShowSocialSecNumber()
        {
            IsShowSSN = true;
        }

        /// <summary>
        /// Masks at most the first five characters: "123456789" becomes "XXXXX6789", and a value of
        /// five or fewer characters such as "AB12" becomes "XXXX". A blank value is copied through
        /// unmasked.
        /// </summary>
        private void HideSocialSecNumber()
        {
            IsShowSSN = false;
            MaskCrewSSNDetails = SocialSecurityDetails;
            if (!string.IsNullOrWhiteSpace(MaskCrewSSNDetails))
            {
                if (MaskCrewSSNDetails.Length <= 5)
                {
                    string mask = string.Empty;
                    for (int i = 0; i < MaskCrewSSNDetails.Length; i++)
                    {
                        mask += "X";
                    }
                    MaskCrewSSNDetails = MaskCrewSSNDetails
                        .Remove(0, MaskCrewSSNDetails.Length)
                        .Insert(0, mask);
                    
                }
                else
                {
                    MaskCrewSSNDetails = MaskCrewSSNDetails
                    .Remove(0, 5)
                    .Insert(0, "XXXXX");
                }
            }
        }
        /// <summary>
        /// Cancellation is swallowed, so Countries keeps its previous value and selection simply
        /// finds no matches.
        /// </summary>
        private async Task GetCountriesForDropdown(CancellationToken token)
        {
            try
            {
                Countries = await VMService.DataService.SSSharedAPI.GetCountriesForLookup(string.Empty, "", false, token);
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Builds the detail and restores every selection from it. The lookup lists must already be
        /// loaded, and the detail must be assigned before the selections, because their setters
        /// write into it.
        /// </summary>
        private async Task CrewEmploymentDetails(CancellationToken token)
        {
            CrewEmploymentDetail tempCrewEmploymentDetail = null;

            // Notifies the view of the current selections before the fetch, while the old values
            // are still in place.
            RaisePropertyChanged(() => SelectedTaxNumberOrigin);
            RaisePropertyChanged(() => SelectedSSNOrigin);
            RaisePropertyChanged(() => SelectedCurrencies);
            RaisePropertyChanged(() => SelectedLeaveType);
            try
            {
                // A cancelled fetch leaves the result null, and the code then takes the new-record
                // branch.
                tempCrewEmploymentDetail = await VMService.DataService.CrewingDataserviceAPI.GetCrewEmploymentDetail(_crewId, token);
            }
            catch (OperationCanceledException) { }

            if (tempCrewEmploymentDetail != null)
            {
                //Need this code for personalised payscale, because for new This field will not be filled
                if (string.IsNullOrEmpty(tempCrewEmploymentDetail.WageScaleDescription)
                    && !string.IsNullOrWhiteSpace(tempCrewEmploymentDetail.PayscaleWageId))
                {
                    tempCrewEmploymentDetail.WageScaleDescription = "Personalised";
                }

                // Selections below use FirstOrDefault, so an id with no match in its lookup list
                // sets the selection to null.
                CrewEmploymentDetail = new CrewEmploymentDetailViewModel(tempCrewEmploymentDetail, NavigationContext, false);
                if (Countries != null && Countries.Any())
                {
                    SelectedSSNOrigin = Countries.Where(x => x.Identifier == CrewEmploymentDetail.SocialSecurityCountryId).FirstOrDefault();
                }
                if (Countries != null && Countries.Any())
                {
                    SelectedTaxNumberOrigin = Countries.Where(x => x.Identifier == CrewEmploymentDetail.TaxCountryId).FirstOrDefault();
                }
                // ToString of the stored value is never blank, so this condition depends only on
                // the list; a missing match sets SelectedLeaveType to null.
                if (LeaveTypeList != null && LeaveTypeList.Any() && !string.IsNullOrWhiteSpace(CrewEmploymentDetail.LeaveType.ToString()))
                {
                    SelectedLeaveType = LeaveTypeList.Where(x => x.BitValue == CrewEmploymentDetail.LeaveType).FirstOrDefault();
                }
                if (ClientLeaveFilter != null && ClientLeaveFilter.Any() && !string.IsNullOrWhiteSpace(CrewEmploymentDetail.ClientLeaveFilter.ToString()))
                {
                    SelectedClientLeaveFilter = ClientLeaveFilter.Where(x => x.BitValue == CrewEmploymentDetail.ClientLeaveFilter).FirstOrDefault();
                }
                if (PeriodType != null && PeriodType.Any() && CrewEmploymentDetail.TotalPayPeriod != null && !string.IsNullOrWhiteSpace(CrewEmploymentDetail.TotalPayPeriod.Value.ToString()))
                {
                    SelectedPeriodType = PeriodType.Where(x => x.BitValue == CrewEmploymentDetail.TotalPayPeriod.Value).FirstOrDefault();
                }

                // The numbers are assigned and then masked straight away, so the view starts with
                // the masked form.
                SocialSecurityDetails = CrewEmploymentDetail.SocialSecurityNumber;
                TaxNumber = CrewEmploymentDetail.TaxNumber;

                HideTaxNumber();
                HideSocialSecNumber();
                IsContractActive = CrewEmploymentDetail.IsContractActive != null && CrewEmploymentDetail.IsContractActive == true ? true : false;
            }
            else
            {
                // No stored detail: a fresh detail is created and both numbers and both origins
                // are cleared before the nationality defaults are applied.
                CrewEmploymentDetail = new CrewEmploymentDetailViewModel(NavigationContext, false);
                SelectedSSNOrigin = null;
                SelectedTaxNumberOrigin = null;
                SocialSecurityDetails = null;
                TaxNumber = null;
                HideTaxNumber();
                HideSocialSecNumber();

                //To set the default value as per crew nationality.
                if (Countries != null && Countries.Any())
                {
                    // The origins were cleared above, so the nationality default is written into
                    // the new detail.
                    if (SelectedSSNOrigin == null
                            && !string.IsNullOrWhiteSpace(_crewNationalityId))
                    {
                        // Setting the origin here also runs InitRegexValidationRule, so the SSN
                        // rule follows the default country.
                        SelectedSSNOrigin = Countries.Where(x => x.Identifier == _crewNationalityId).FirstOrDefault();
                    }

                    if (SelectedTaxNumberOrigin == null
                            && !string.IsNullOrWhiteSpace(_crewNationalityId))
                    {
                        SelectedTaxNumberOrigin = Countries.Where(x => x.Identifier == _crewNationalityId).FirstOrDefault();
                    }
                }
            }

            //For Payroll Client Employment
            SetPermanentDetails();

            // The dirty mark is started, the change handler is attached, and the dirty flag is
            // cleared only after every assignment above, so loading does not count as an edit.
            CrewEmploymentDetail.SetStartMarkDirty();
            CrewEmploymentDetail.PropertyChanged += CrewEmploymentDetail_PropertyChanged;
            NavigationContext.ClearIsDirty();
        }

        /// <summary>
        /// Copies the permanent employment dates and the client from the detail into the view. The
        /// backing fields are set directly so the date setters do not write the same values back
        /// into the detail.
        /// </summary>
        private void SetPermanentDetails()
        {
            if (CrewEmploymentDetail == null) return;

            _startDate = CrewEmploymentDetail.PermEmploymentStartDate;
            _endDate = CrewEmploymentDetail.PermEmploymentEndDate;
            RaisePropertyChanged(() => StartDate);
            RaisePropertyChanged(() => EndDate);
            CrewEmploymentDetail.CrewOwnerPoolId = _crewOwnerPoolId;
            // Without a client lookup only the dates and owner pool are set.
            if (ClientLookup == null) return;
            if (!string.IsNullOrWhiteSpace(CrewEmploymentDetail.ClientId))
            {
                ClientLookup.SearchFilter.ClientId = CrewEmploymentDetail.ClientId;
                // Rebuilds the selected client from the id, name and owner pool stored on the
                // detail, without a search.
                ClientLookup.SelectedItem = new BaseScrollItem<ClientSetUpResponseViewModel>(new ClientSetUpResponseViewModel(new ClientSetUpResponse()
                {
                    ClientIdentifier = CrewEmploymentDetail.ClientId,
                    ClientName = CrewEmploymentDetail.ClientName,
                    OwnerPoolId = CrewEmploymentDetail.ClientOwnerPoolId
                }, NavigationContext));
            }
            else
            {
                ClientLookup.SearchFilter.ClientId = null;
                ClientLookup.SelectedItem = null;
            }
        }

        /// <summary>
        /// Any change to the detail re-evaluates the Save, Cancel and navigation commands.
        /// </summary>
        private void CrewEmploymentDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void ShowTaxNumber()
        {
            IsShowTaxNumber = true;
        }

        /// <summary>
        /// Same masking as HideSocialSecNumber: "987654321" becomes "XXXXX4321", and "1234" becomes
        /// "XXXX".
        /// </summary>
        private void HideTaxNumber()
        {
            IsShowTaxNumber = false;
            MaskTaxNumber = TaxNumber;
            if (!string.IsNullOrWhiteSpace(MaskTaxNumber))
            {
                if (MaskTaxNumber.Length <= 5)
                {
                    string mask = string.Empty;
                    for (int i = 0; i < MaskTaxNumber.Length; i++)
                    {
                        mask += "X";
                    }
                    MaskTaxNumber = MaskTaxNumber
                        .Remove(0, MaskTaxNumber.Length)
                        .Insert(0, mask);
                    
                }
                else
                {
                    MaskTaxNumber = MaskTaxNumber
                    .Remove(0, 5)
                    .Insert(0, "XXXXX");
                }
            }
        }
        
        /// <summary>
        /// Does nothing without a detail and a crew id. The validation rules are rebuilt before
        /// each save, because the end date rule reads the selected client's dates when it is
        /// created.
        /// </summary>
        private async Task SaveCrewEmployementDetails()
        {
            if (CrewEmploymentDetail != null && !string.IsNullOrEmpty(_crewId))
            {
                ClearValidationRules();
                CreateValidationRules();
                // The detail's own rules are created only when its rule set exists and is empty.
                if (CrewEmploymentDetail.ValidationRules != null &&
                !CrewEmploymentDetail.ValidationRules.Any())
                {
                    CrewEmploymentDetail.CreateValidations();
                }

                // Both validations run before the check, so errors show on this tab and on the
                // detail at once.
                bool validated = false; bool isValidEmploymentDetails = false; validated = Validate();
                isValidEmploymentDetails = CrewEmploymentDetail.Validate();
                if (validated && isValidEmploymentDetails)
                {
                    CrewEmploymentDetail.CrewId = _crewId;
                    bool result = false;
                    AddIsBusy();
                    try
                    {
                        // If cancelled, result stays false and the failure warning is shown.
                        result = await VMService.DataService.CrewingDataserviceAPI.SaveCrewEmploymentDetail(CrewEmploymentDetail.Entity, CreateCurrentCancelationToken());
                    }
                    catch (OperationCanceledException) { }
                    finally { RemoveIsBusy(); }

                    if (result)
                    {
                        // Broadcasts on the "RefreshAfterCrewEmploymentChange" token so other
                        // views can reload, then Cancel reloads this tab from the server.
                        Messenger.Default.Send<bool>(true, "RefreshAfterCrewEmploymentChange");
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success,"Success! Crew employment details saved successfully.");
                        ClearValidationRules();
                        Cancel();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning,"Sorry! Unable to save crew employment details.");
                    }
                }
            }
        }

        /// <summary>
        /// Starts the save and returns without awaiting it, so the command finishes while the save
        /// is still running.
        /// </summary>
        private void Save()
        {
            var curOperation = SaveCrewEmployementDetails();
        }

        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Discards edits by clearing rules, both numbers and the dirty flag, then reloads the
        /// current parameter through Refresh. Setting null keeps the detail's numbers, but Refresh
        /// replaces the detail anyway.
        /// </summary>
        private void Cancel()
        {
            ClearValidationRules();
            TaxNumber = null;
            MaskTaxNumber = null;
            SocialSecurityDetails = null;
            MaskCrewSSNDetails = null;
            NavigationContext.ClearIsDirty();
            Refresh(Parameter);
        }

        /// <summary>
        /// Re-evaluates CanExecute for Save, navigation to the contract and Cancel.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            if (NavigateToContractCommand != null)
            {
                NavigateToContractCommand.RaiseCanExecuteChanged();
            }

            if (CancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion
        /// <summary>
        /// The list is replaced only by a non-empty result; an empty or cancelled fetch keeps the
        /// previous LeaveTypeList.
        /// </summary>
        private async Task GetLeaveType(CancellationToken token)
        {
            List<PayrollAttribute> leaveType = null;
            try
            {
                leaveType = await VMService.DataService.CrewingDataserviceAPI.GetPayrollAttributesByName("PRLClient", token);
            }
            catch (OperationCanceledException) { }
            if (leaveType!=null && leaveType.Any())
            {
                LeaveTypeList = leaveType;
            }
        }
        /// <summary>
        /// Same keep-previous rule as GetLeaveType, for the client leave filter list.
        /// </summary>
        private async Task GetClientLeaveFilter(CancellationToken token)
        {
            List<TableAttribute> clientLeaveFilter = null;
            try
            {
                clientLeaveFilter = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("ClientLeaveFilter", token);
            }
            catch (OperationCanceledException) { }
            if (clientLeaveFilter != null && clientLeaveFilter.Any())
            {
                ClientLeaveFilter = clientLeaveFilter;
            }
        }
        /// <summary>
        /// Same keep-previous rule, for the "PLRPeriodType" attributes.
        /// </summary>
        private async Task GetPeriodType(CancellationToken token)
        {
            List<TableAttribute> periodType = null;
            try
            {
                periodType = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("PLRPeriodType", token);
            }
            catch (OperationCanceledException) { }
            if (periodType != null && periodType.Any())
            {
                PeriodType = periodType;
            }
        }
        /// <summary>
        /// Runs before the other loads in Refresh because CrewEmploymentDetails reads
        /// _crewNationalityId for the default origins.
        /// </summary>
        private async Task GetCrewnationalityId(CancellationToken token)
        {
            CrewPreview crewMemberData = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    crewMemberData = await VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(_crewId, token);
                }
            }
            catch (OperationCanceledException) { }
            if (crewMemberData != null && !string.IsNullOrWhiteSpace(crewMemberData.NationalityId))
            {
                _crewNationalityId = crewMemberData.NationalityId;
            }
        }

        /// <summary>
        /// Must run after CrewEmploymentDetails: it reads IsContractActive to choose the source and
        /// BasicPayCurrency to restore the selection, without checking the detail for null.
        /// </summary>
        private async Task GetCurrencyList(CancellationToken token)
        {
            List<Lookup> data = new List<Lookup>();
            try
            {
                //For contract data currency should come from AC_CURENCY table
                if (CrewEmploymentDetail != null && CrewEmploymentDetail.IsContractActive != null && CrewEmploymentDetail.IsContractActive == true)
                {
                    data = await VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token);
                }
                else
                {
                    //For payscale data currency should come from CRW_PAYSCALE_HEADER table
                    data = await VMService.DataService.CrewingDataserviceAPI.GetPayscaleHeaderCurrency(token);
                }
            }
            catch (OperationCanceledException) { }
            // A cancelled fetch leaves the empty list created above, so Currencies becomes empty
            // rather than null.
            Currencies = data;
            if (Currencies != null && Currencies.Any() && !string.IsNullOrWhiteSpace(CrewEmploymentDetail.BasicPayCurrency))
            {
                SelectedCurrencies = Currencies.Where(x => x.Identifier == CrewEmploymentDetail.BasicPayCurrency).FirstOrDefault();
            }
        }
        /// <summary>
        /// Registers the tab's property rules. The client dates are captured when this runs, which
        /// is why the save path clears and recreates the rules each time.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => SelectedSSNOrigin, () =>
            {
                string message = string.Empty;
                if (SelectedSSNOrigin == null)
                {
                    message = "Please select origin";
                }
                return message;
            });

            AddPropertyValidation(() => SelectedTaxNumberOrigin, () =>
            {
                string message = string.Empty;
                if (SelectedTaxNumberOrigin == null)
                {
                    message = "Please select origin";
                }
                return message;
            });

            // Currency is required only when the detail's BasicSalary is above 0.
            AddPropertyValidation(() => SelectedCurrencies, () =>
            {
                if (CrewEmploymentDetail != null && CrewEmploymentDetail.BasicSalary > 0 && SelectedCurrencies == null)
                {
                    return "Please select pay currency.";
                }
                return string.Empty;
            });

            AddPropertyValidation(() => SelectedLeaveType, () =>
            {
                if (SelectedLeaveType == null)
                {
                    return "Please select leave type.";
                }
                return string.Empty;
            });

            var clientStartDate = ClientLookup?.SelectedItem?.Entity == null ? null : ClientLookup.SelectedItem.Entity.ClientStartDate;
            var clientEndDate = ClientLookup?.SelectedItem?.Entity == null ? null : ClientLookup.SelectedItem.Entity.ClientEndDate;

            string dateFormat = "dd MMM yyyy";

            // Skipped when a client lookup exists with no client selected and no end date.
            // Otherwise a start date is required and may not pass the end date: start 10 Mar with
            // end 1 Mar fails.
            AddPropertyValidation(() => StartDate, () =>
            {
                if (ClientLookup != null && ClientLookup.SelectedItem == null && !EndDate.HasValue) return null;
                if (!StartDate.HasValue)
                {
                    return "Start date is missing.";
                }

                if (EndDate.HasValue && StartDate.Value > EndDate.Value)
                {
                    return "Start date cannot be greater than end date.";
                }

                return null;
            });

            // Checked only when a client is selected and an end date is set: with a client end
            // date of 30 Jun, an end date of 5 Jul returns the message with "30 Jun ..." formatted
            // as "dd MMM yyyy".
            AddPropertyValidation(() => EndDate, () =>
            {
                if ((ClientLookup != null && ClientLookup.SelectedItem == null) || !EndDate.HasValue) return null;
                if (clientEndDate.HasValue && EndDate > clientEndDate)
                {
                    return $"End date should be less than or equal to {clientEndDate.Value.ToString(dateFormat)}.";
                }

                return null;
            });

            // Fails only when a rule and compiled regex exist, the SSN is not blank and it does
            // not match; the message comes from the matched rule.
            AddPropertyValidation(() => SocialSecurityDetails, () =>
            {
                if (_currentRule != null && _numberValidator != null
                && !string.IsNullOrWhiteSpace(SocialSecurityDetails)
                && !_numberValidator.IsMatch(SocialSecurityDetails))
                {
                    return _currentRule.ValidationMessage;
                }

                return string.Empty;
            });
        }

        /// <summary>
        /// Opens the crew summary with the bio data tab and its contract sub-tab preselected for
        /// the current crew member.
        /// </summary>
        private void NavigateToContract()
        {
            var passenger = new CrewWorkingListViewModel(NavigationContext, false)
            {
                CrewId = Parameter.Entity.CrewId,
                CrewForeName = Parameter.Entity.CrewForeName,
                CrewSurName = Parameter.Entity.CrewSurName,
                TabToBeSelected = CrewBioDataTab.BioData,
                SubTabToBeSelected = CrewBioDataSubTab.Contract
            };

            VMService
               .ModuleNavigationService
               .Crew.CrewNavigateCrewSummary(passenger, Parameter.Entity.CrewId);
        }

        private bool CanNavigateToContract()
        {
            return CrewEmploymentDetail != null && !string.IsNullOrWhiteSpace(CrewEmploymentDetail.ContractId);
        }

        /// <summary>
        /// Requests allotments with IsSLTAllotment set to false and keeps only fixed ones: fixed
        /// amounts 100 and 50 plus one non-fixed of 30 give a count of 2 and a total of 150.
        /// </summary>
        private async Task GetAllotmentDetails(CancellationToken token)
        {
            List<CrewAllotmentPreview> allotments = null;
            try
            {
                allotments = await VMService.DataService.CrewingDataserviceAPI.GetAllotmentDetailsByCrewId(new CrewAllotmentPreviewRequest
                {
                    CrewId = _crewId,
                    IsSLTAllotment = false,
                }, token);
            }
            catch (OperationCanceledException) { }

            if (allotments != null && allotments.Any())
            {
                NoOfFixedAllotment = allotments.Where(x => x.IsFixedAllotment).Count();
                TotalFixedAllotment =
                allotments.Where(x => x.IsFixedAllotment).Sum(x => x.Amount);
            }
            else
            {
                NoOfFixedAllotment = 0;
                TotalFixedAllotment = 0.0f;
            }
        }

        /// <summary>
        /// Loads only when CanShowPHLDocs is set. An existing collection is reset rather than
        /// replaced, so bindings keep the same instance.
        /// </summary>
        private async Task SetPHLStandardDocumentsDetailsAsync(string crewId, CancellationToken token)
        {
            if (CanShowPHLDocs)
            {
                List<DocumentInfo> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.CrewingDataserviceAPI.GetPHLStandardDocument(crewId, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                if (PHLStandardDocumentsDetails == null)
                {
                    PHLStandardDocumentsDetails = new SpecialisedObservableCollection<DocumentInfoViewModel>(NavigationContext);
                }
                else
                {
                    PHLStandardDocumentsDetails.Reset();
                }
                if (response != null && response.Any()) // If list has value
                {
                    PHLStandardDocumentsDetails.AddRange(response.Select(docInfo => new DocumentInfoViewModel(docInfo, NavigationContext)));

                    // Handlers are attached to the new items after the reset, so each item opens
                    // its document through OnOpenDocumentRequested.
                    PHLStandardDocumentsDetails.ToList().ForEach(x => x.OpenDocumentRequested += OnOpenDocumentRequested);
                }
            }
        }

        /// <summary>
        /// Redirects to the documents tab with the vault sub-tab, document id, name and primary
        /// flag of the clicked item; nothing happens without the documents tab, a DocMasterId or a
        /// loaded parameter.
        /// </summary>
        private void OnOpenDocumentRequested(object sender, string crewDocumentId)
        {
            var currentItem = sender as DocumentInfoViewModel;

            if (_documentsTab != null && currentItem != null && !string.IsNullOrWhiteSpace(currentItem.DocMasterId) && Parameter != null && Parameter.Entity != null)
            {
                var redirect = new BaseScrollItem<CrewWorkingListViewModel>(new CrewWorkingListViewModel(this.Parameter.Entity, NavigationContext), NavigationContext);
                if (redirect != null && redirect.Entity != null)
                {
                    redirect.Entity.SubTabToBeSelected = CrewBioDataSubTab.DocumentVault;
                    redirect.Entity.DocumentId = crewDocumentId;
                    redirect.Entity.DocumentDesc = ((DocumentInfoViewModel)sender).DocumentName;
                    redirect.Entity.IsValidPrimary = ((DocumentInfoViewModel)sender).IsValidPrimary;
                }
                // The redirect is applied, the tab is refreshed with its updated parameter, and
                // then it is selected.
                _documentsTab.SetProperties(redirect);
                _documentsTab.NavigateRefresh(_documentsTab.Parameter);
                _documentsTab.IsSelected = true;
            }
        }

        /// <summary>
        /// Sets the page URL to the crew bio data view with the crew id and names, and with
        /// NavigateSelectedTab set to "SelectEmployeeTab".
        /// </summary>
        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                Dictionary<string, object> param = new Dictionary<string, object>()
                {
                    { "CrewId", parameter.Entity.CrewId },
                    { "CrewForeName", parameter.Entity.CrewForeName },
                    { "CrewLastName",parameter.Entity.CrewSurName },
                    { "NavigateSelectedTab","SelectEmployeeTab" }
                };

                PageSourceParameters pageSourceParameter = new PageSourceParameters();
                pageSourceParameter.NavigationDetails = new PageSourceNavigationDetails()
                {
                    ModuleName = "Crew",
                    ViewName = nameof(BioDataNavItem),
                    Param = param
                };
                SetURL(pageSourceParameter);
            }
        }

        /// <summary>
        /// Selection callback of ClientLookup: copies the client id and owner pool into the detail,
        /// or clears both when no client is chosen.
        /// </summary>
        private void SelectedClientChanged(BaseScrollItem<ClientSetUpResponseViewModel> selectedClient)
        {
            CrewOwnerClientOwnerSameValidationMessage = null;

            if (CrewEmploymentDetail == null) return;

            List<string> ownerIds = new List<string>();

            ClientSetUpResponseViewModel clientSetUpResponseViewModel = selectedClient?.Entity;
            if (clientSetUpResponseViewModel != null)
            {
                CrewEmploymentDetail.ClientId = clientSetUpResponseViewModel.ClientIdentifier;
                CrewEmploymentDetail.ClientOwnerPoolId = clientSetUpResponseViewModel.OwnerPoolId;
                ownerIds.Add(clientSetUpResponseViewModel.OwnerPoolId);
            }
            else
            {
                CrewEmploymentDetail.ClientId = null;
                CrewEmploymentDetail.ClientOwnerPoolId = null;
            }

            // Owner names are fetched only when a client is set and its owner pool differs from
            // the crew's: crew owner A with client owner B sends the ids [B, A].
            if (!string.IsNullOrWhiteSpace(CrewEmploymentDetail.ClientId) && _crewOwnerPoolId != CrewEmploymentDetail.ClientOwnerPoolId)
            {
                if (!string.IsNullOrWhiteSpace(_crewOwnerPoolId))
                {
                    ownerIds.Add(_crewOwnerPoolId);
                }

                // The lookup is started without awaiting it; the warning appears when
                // GetOwnerDetailsAsync finishes.
                var owners = GetOwnerDetailsAsync(ownerIds);
            }
        }

        public async Task GetOwnerDetailsAsync(List<string> ownerIds)
        {
            // An empty id list returns before any call, leaving the warning cleared.
            if (ownerIds == null || ownerIds.Count == 0) return;
            CompanyDetailsRequest request = new CompanyDetailsRequest
            {
                CompanyIDs = ownerIds,
                IncludeDeleted = true
            };

            AddIsBusy();
            List<CompanyDetailsResponse> responses = null;
            try
            {
                // Deleted companies are included so owners that are no longer active still resolve
                // to a name.
                responses = await VMService.DataService.CompanyAPI.GetCompanyDetails(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            if (responses == null || !responses.Any())
                return;

            // The selection is checked again after the await, because it may have changed while
            // the call was running.
            if (ClientLookup?.SelectedItem?.Entity == null
                || CrewEmploymentDetail == null)
            {
              return;
            }
            if (ClientLookup.SelectedItem.Entity.OwnerPoolId == CrewEmploymentDetail.CrewOwnerPoolId) return;
            string clientOwnerName = null;
            // An owner missing from the response leaves its name null, which shows as empty quotes
            // in the message.
            CompanyDetailsResponse clientOwner = responses.FirstOrDefault(x => x.CmpId == CrewEmploymentDetail.ClientOwnerPoolId);
            if (clientOwner != null)
            {
                clientOwnerName = clientOwner.Name;
            }

            string crewOwnerName = null;
            CompanyDetailsResponse crewOwner = responses.FirstOrDefault(x => x.CmpId == _crewOwnerPoolId);
            if (crewOwner != null)
            {
                crewOwnerName = crewOwner.Name;
            }

            CrewOwnerClientOwnerSameValidationMessage = $"Crew Owner \"{crewOwnerName}\" and Payroll Client Owner \"{clientOwnerName}\" are different. Please review before proceeding.";
        }

        /// <summary>
        /// Fetches the rule attributes only on first use, then parses the "SocialNumber" entry's
        /// description as a JSON list of per-country rules. It runs before CrewEmploymentDetails in
        /// Refresh, so the list is ready when the SSN origin is set.
        /// </summary>
        private async Task GetRegexValidationRule(CancellationToken token)
        {
            if (_regexValidationRuleForCrewDetails == null)
            {
                AddIsBusy();

                try
                {
                    _regexValidationRuleForCrewDetails = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("RegexValidationRuleForCrewDetails", token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
            }
            if (_regexValidationRuleForCrewDetails != null)
            {
                var socialNumberRule = _regexValidationRuleForCrewDetails.FirstOrDefault(x => x.AttributeName == "SocialNumber");
                if (socialNumberRule != null && !string.IsNullOrWhiteSpace(socialNumberRule.AttributeDescription))
                {
                    _socialNumber = JsonConvert.DeserializeObject<List<RegexValidationRuleForCrewDetails>>(socialNumberRule.AttributeDescription);
                }
            }
        }

        private async void InitRegexValidationRule()
        {
            if (_socialNumber != null && SelectedSSNOrigin != null && !string.IsNullOrWhiteSpace(SelectedSSNOrigin.Identifier))
            {
                // The first rule whose country list is empty or contains the origin wins, so an
                // empty-list rule placed earlier acts as a catch-all ahead of later country rules.
                _currentRule = _socialNumber.FirstOrDefault(x => !x.CountriesList.Any() || x.CountriesList.Contains(SelectedSSNOrigin.Identifier));
                // When the matched rule has no expression, the validator is cleared.
                // The SSN check then only applies once both _currentRule and a validator are set.
                if (_currentRule != null && !string.IsNullOrWhiteSpace(_currentRule.RegexExpression))
                {
                    _numberValidator = new Regex(_currentRule.RegexExpression, RegexOptions.Compiled) ;
                }
                else
                {
                    _numberValidator = null;
                }
                // Raising the change on SocialSecurityDetails lets the view re-run its validation
                // against the new rule.
                RaisePropertyChanged(() => SocialSecurityDetails);
            }
            else
            {
                // Without loaded rules or an origin, both the rule and the regex are cleared, so
                // the SSN check is off.
                _currentRule = null;
                _numberValidator = null;
            }
        }

        /// <summary>
        /// ClientLookup must exist before Refresh for the search filter and the client restore in
        /// SetPermanentDetails to apply.
        /// </summary>
        public override void Initialise()
        {
            ClientLookup = new PayrollClientLookupControlViewModel(NavigationContext, SelectedClientChanged, false,false);
        }

        /// <summary>
        /// Does nothing unless the parameter has a non-blank crew id. Nationality goes first, the
        /// independent lookups run in parallel, and then allotments, the detail and the currencies
        /// load in that order.
        /// </summary>
        public async override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            IsLeaveTypeInactive = true;
            CanShowPHLDocs = parameter != null && parameter.Entity != null && !string.IsNullOrWhiteSpace(parameter.Entity.CrewNationalityId) && Equals(parameter.Entity.CrewNationalityId, PreferredNationalities.Filipino.GetCachedKey());

            if (parameter != null && parameter.Entity != null && !string.IsNullOrWhiteSpace(parameter.Entity.CrewId))
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);

                if (_refreshParameter != null && _refreshParameter.Entity != null)
                {
                    _crewId = _refreshParameter.Entity.CrewId;
                    _crewOwnerPoolId = _refreshParameter.Entity.CrewOwnerPoolId;
                }

                if (ClientLookup != null && ClientLookup.SearchFilter != null)
                {
                    // Scopes client searches to the crew owner pool while including all crew.
                    ClientLookup.SearchFilter.IncludeAllCrew = true;
                    ClientLookup.SearchFilter.CrewOwnerPoolId = _crewOwnerPoolId;
                }

                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                await GetCrewnationalityId(token);
                // All of these share one cancellation token; each loader swallows cancellation and
                // keeps or clears its own state.
                await Task.WhenAll(
                    GetLeaveType(token),
                    GetClientLeaveFilter(token),
                    GetPeriodType(token),
                    GetCountriesForDropdown(token),
                    SetPHLStandardDocumentsDetailsAsync(_crewId, token),
                    GetRegexValidationRule(token));
                await GetAllotmentDetails(token);
                await CrewEmploymentDetails(token);
                await GetCurrencyList(token);
                RemoveIsBusy();
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Re-applies this tab's URL whenever it is selected again, as long as a crew has been
        /// loaded.
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();

            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        /// <summary>
        /// Detaches the detail handler, clears and releases lists and child view models, and
        /// empties the static rule cache so the next load fetches it again.
        /// </summary>
        public override void Cleanup()
        {
            _documentsTab = null;
            if (PHLStandardDocumentsDetails != null)
            {
                PHLStandardDocumentsDetails.Cleanup();
                PHLStandardDocumentsDetails = null;
            }
            if (CrewEmploymentDetail != null)
            {
                CrewEmploymentDetail.PropertyChanged -= CrewEmploymentDetail_PropertyChanged;
                CrewEmploymentDetail = null;
            }
            if (Countries != null)
            {
                Countries.Clear();
                Countries = null;
            }

            // The detail is already null here, so these setters only store null and notify the
            // view.
            if (SelectedSSNOrigin != null)
            {
                SelectedSSNOrigin = null;
            }
            if (SelectedTaxNumberOrigin != null)
            {
                SelectedTaxNumberOrigin = null;
            }
            if (LeaveTypeList != null)
            {
                LeaveTypeList.Clear();
                LeaveTypeList = null;
            }
            if (ClientLeaveFilter != null)
            {
                ClientLeaveFilter.Clear();
                ClientLeaveFilter = null;
            }
            if (PeriodType != null)
            {
                PeriodType.Clear();
                PeriodType = null;
            }
            if (Currencies != null)
            {
                Currencies.Clear();
                Currencies = null;
            }
            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }
            if (ClientLookup != null)
            {
                ClientLookup.Cleanup();
                ClientLookup = null;
            }
            if(_regexValidationRuleForCrewDetails!=null)
            {
                _regexValidationRuleForCrewDetails.Clear();
                _regexValidationRuleForCrewDetails = null;
            }
            // Backing fields are cleared directly so the setters do not run their side effects.
            _selectedLeaveType = null;
            _selectedClientLeaveFilter = null;
            _selectedPeriodType = null;
            _selectedCurrencies = null;
            _saveCommand = null;
            _cancelCommand = null;
            _showSSNCommand = null;
            _hideSSNCommand = null;
            _showTaxNumberCommand = null;
            _hideTaxNumberCommand = null;
            _navigateToContractCommand = null;
            base.Cleanup();
        }

    }
}
