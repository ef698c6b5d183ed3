/*
 * Holds one bindable row of crewing data whose properties serve several list and form screens at
 * once, from sign-on and sign-off planning through slopchest, earnings, allotment and appraisal
 * entries. Most properties store through the base Set, but a few setters derive state. Negative
 * amounts switch a KPI colour, and selection flags copy a reason and date that SetData or SetDate
 * staged earlier. Transaction-type choices decide IsExtraDetailsRequired. Several setters report
 * to the owner through the IsSelectionChanged callback rather than an event. The
 * navigation-context constructor wires a port lookup and the sales validation rules, a command
 * opens crew details, and Cleanup releases crew and list data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    /// <summary>
    /// Instances nest: TaskDetails, OpeningBalanceData, StockInHandData and ShowDetails hold
    /// further rows of this same type, so one root row can carry a whole grid of child rows.
    /// </summary>
    public class DummyEntityForPrototype : BaseViewModel
    {
        /// <summary>
        /// Copied into the navigation start parameter by GetCrewDetails together with the crew id,
        /// so it should be set before NavigateCrewDetailsCommand runs.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// The base Set stores the value; its bool result, used by the selection setters further
        /// down, reports whether the value actually changed.
        /// </summary>
        public string VesselId { get => _vesselId; set => Set(() => VesselId, ref _vesselId, value); }

        private int _serialNumber;
        public int SerialNumber { get => _serialNumber; set => Set(() => SerialNumber, ref _serialNumber, value); }

        private bool _safeManning;
        public bool SafeManning { get => _safeManning; set => Set(() => SafeManning, ref _safeManning, value); }

        private string _department;
        public string Department { get => _department; set => Set(() => Department, ref _department, value); }

        private string _crewName;
        public string CrewName { get => _crewName; set => Set(() => CrewName, ref _crewName, value); }

        private string _cabinName;
        public string CabinName { get => _cabinName; set => Set(() => CabinName, ref _cabinName, value); }

        private DateTime? _signOn;
        public DateTime? SignOn { get => _signOn; set => Set(() => SignOn, ref _signOn, value); }

        private DateTime? _signOff;
        public DateTime? SignOff { get => _signOff; set => Set(() => SignOff, ref _signOff, value); }

        private DateTime? _dueRelief;
        public DateTime? DueRelief { get => _dueRelief; set => Set(() => DueRelief, ref _dueRelief, value); }

        /// <summary>
        /// Overwritten by the DaysLeft setter on each assignment, so a colour set here by hand
        /// lasts only until DaysLeft is next assigned.
        /// </summary>
        private KPI _daysLeftForeground;
        public KPI DaysLeftForeground { get => _daysLeftForeground; set => Set(() => DaysLeftForeground, ref _daysLeftForeground, value); }
        private decimal _daysLeft;
        /// <summary>
        /// Writes the field directly, so DaysLeft raises no change notification of its own; only
        /// the derived colour goes through Set. Negative values turn the colour RED and zero or
        /// positive ones DEFAULT, e.g. -2.5 gives RED and 0 gives DEFAULT.
        /// </summary>
        public decimal DaysLeft
        {
            get => _daysLeft;
            set
            {
                _daysLeft = value;
                if (_daysLeft < 0)
                {
                    this.DaysLeftForeground = KPI.RED;
                }
                else
                {
                    this.DaysLeftForeground = KPI.DEFAULT;
                }
            }
        }

        /// <summary>
        /// Shared by OpeningBalAmount and StockInHandAmount; whichever of the two was assigned last
        /// decides the colour shown.
        /// </summary>
        private KPI _amountForeground;
        public KPI AmountForeground { get => _amountForeground; set => Set(() => AmountForeground, ref _amountForeground, value); }
        /// <summary>
        /// No setter here derives this colour; it changes only when assigned directly.
        /// </summary>
        private KPI _amountForegroundEarning;
        public KPI AmountForegroundEarning { get => _amountForegroundEarning; set => Set(() => AmountForegroundEarning, ref _amountForegroundEarning, value); }

        private string _extension;
        public string Extension { get => _extension; set => Set(() => Extension, ref _extension, value); }

        private string _notes;
        public string Notes { get => _notes; set => Set(() => Notes, ref _notes, value); }

        private string _relieverName;
        public string RelieverName { get => _relieverName; set => Set(() => RelieverName, ref _relieverName, value); }

        private string _berthType;
        public string BerthType { get => _berthType; set => Set(() => BerthType, ref _berthType, value); }

        /// <summary>
        /// Released in Cleanup, which calls its own Cleanup and then drops the reference.
        /// </summary>
        private OnboardCrewSummaryHeaderWrapper _crewDetails;
        public OnboardCrewSummaryHeaderWrapper CrewDetails
        {
            get => _crewDetails;
            set => Set(() => CrewDetails, ref _crewDetails, value);
        }
        /// <summary>
        /// Cleanup empties this list before dropping it, so any other holder of the same list
        /// instance sees it emptied too.
        /// </summary>
        private List<CrewExperienceDetailViewModel> _experienceDetail;
        public List<CrewExperienceDetailViewModel> ExperienceDetail
        {
            get => _experienceDetail;
            set => Set(() => ExperienceDetail, ref _experienceDetail, value);
        }
        /// <summary>
        /// Treated like ExperienceDetail in Cleanup: cleared, then the field is nulled without a
        /// change notification.
        /// </summary>
        private List<OnboardCrewServiceDetailPreviewWrapper> _serviceDetailsList;
        public List<OnboardCrewServiceDetailPreviewWrapper> ServiceDetailsList
        {
            get => _serviceDetailsList;
            set => Set(() => ServiceDetailsList, ref _serviceDetailsList, value);
        }
        private string _rank;
        public string Rank { get => _rank; set => Set(() => Rank, ref _rank, value); }

        private string _lineUp;
        public string LineUp { get => _lineUp; set => Set(() => LineUp, ref _lineUp, value); }

        private string _onSignerCabinAllocation;
        public string OnSignerCabinAllocation { get => _onSignerCabinAllocation; set => Set(() => OnSignerCabinAllocation, ref _onSignerCabinAllocation, value); }

        private string _offSignerCabinAllocation;
        public string OffSignerCabinAllocation { get => _offSignerCabinAllocation; set => Set(() => OffSignerCabinAllocation, ref _offSignerCabinAllocation, value); }

        /// <summary>
        /// Choices offered for SelectedOffsignerReason; the setter below accepts any Lookup,
        /// whether or not it comes from this list.
        /// </summary>
        private List<Lookup> _signOffReasonList;
        public List<Lookup> SignOffReasonList
        {
            get => _signOffReasonList;
            set => Set(() => SignOffReasonList, ref _signOffReasonList, value);
        }

        /// <summary>
        /// Display text built from the selected reason; it can also be written directly, and the
        /// SelectedOffsignerReason setter overwrites it whenever a non-null reason is chosen.
        /// </summary>
        private string _offSignerReason;
        public string OffSignerReason { get => _offSignerReason; set => Set(() => OffSignerReason, ref _offSignerReason, value); }
        private Lookup _selectedOffsignerReason;
        public Lookup SelectedOffsignerReason
        {
            get => _selectedOffsignerReason;
            set
            {
                // Only a real change rebuilds the text, as LongDescription, a spaced dash, then
                // Description: LongDescription "SL" with Description "Sick leave" yields "SL -
                // Sick leave". Clearing the reason to null leaves the previous text in place.
                if (Set(() => SelectedOffsignerReason, ref _selectedOffsignerReason, value))
                {
                    if (this.SelectedOffsignerReason != null)
                    {
                        this.OffSignerReason = this.SelectedOffsignerReason.LongDescription + " - " + this.SelectedOffsignerReason.Description;
                    }
                }
            }
        }
        /// <summary>
        /// Toggling copies the reason and date staged by SetData, so SetData should run first;
        /// otherwise a true value copies nulls into the reason and both dates.
        /// </summary>
        private bool _isSalesSelected;
        public bool IsSalesSelected
        {
            get => _isSalesSelected;
            set
            {
                // The follow-up assignments run only when the flag really changes, so setting true
                // twice copies the staged values once.
                if (Set(() => IsSalesSelected, ref _isSalesSelected, value))
                {
                    if (this.IsSalesSelected)
                    {
                        // Assigned through the property, not the field, so the reason setter also
                        // rebuilds OffSignerReason; the same staged date then fills both sign-off
                        // and sign-on.
                        this.SelectedOffsignerReason = this._selectedReason;
                        this.SignOffDate = this._selectedDate;
                        this.SignOnDate = this._selectedDate;
                        this.Travel = 1;
                    }
                    else
                    {
                        // Clearing the reason to null does not touch OffSignerReason, so the last
                        // built text survives even though the reason, both dates and Travel are
                        // reset.
                        this.SelectedOffsignerReason = null;
                        this.SignOffDate = null;
                        this.SignOnDate = null;
                        this.Travel = 0;
                    }
                    // Resolves to the private parameterless RaisePropertyChanged below, because C#
                    // prefers the applicable method of the derived class; it invokes the
                    // IsSelectionChanged callback rather than raising a property-change event.
                    this.RaisePropertyChanged();
                 }
            }
        }

        private bool _isChecked;
        public bool IsChecked { get => _isChecked; set => Set(() => IsChecked, ref _isChecked, value); }
        private DateTime? _signOnDate;
        public DateTime? SignOnDate { get => _signOnDate; set => Set(() => SignOnDate, ref _signOnDate, value); }
        private DateTime? _signOffDate;
        public DateTime? SignOffDate { get => _signOffDate; set => Set(() => SignOffDate, ref _signOffDate, value); }

        /// <summary>
        /// Set to 1 or 0 by IsSalesSelected; any other value can only come from a direct
        /// assignment.
        /// </summary>
        private int _travel;
        public int Travel { get => _travel; set => Set(() => Travel, ref _travel, value); }

        private string _task;
        public string Task { get => _task; set => Set(() => Task, ref _task, value); }

        private bool _isStatus;
        public bool IsStatus { get => _isStatus; set => Set(() => IsStatus, ref _isStatus, value); }

        private string _taskName;
        public string TaskName { get => _taskName; set => Set(() => TaskName, ref _taskName, value); }

        private string _dept;
        public string Dept { get => _dept; set => Set(() => Dept, ref _dept, value); }

        private string _offsignerCrewName;
        public string OffsignerCrewName { get => _offsignerCrewName; set => Set(() => OffsignerCrewName, ref _offsignerCrewName, value); }

        private string _reason;
        public string Reason { get => _reason; set => Set(() => Reason, ref _reason, value); }

        private string _reasonDescription;
        public string ReasonDescription { get => _reasonDescription; set => Set(() => ReasonDescription, ref _reasonDescription, value); }
        private string _offsignerCabinName;
        public string OffsignerCabinName { get => _offsignerCabinName; set => Set(() => OffsignerCabinName, ref _offsignerCabinName, value); }

        private string _onSignerCrewName;
        public string OnsignerCrewName { get => _onSignerCrewName; set => Set(() => OnsignerCrewName, ref _onSignerCrewName, value); }
        private int? _overlap;
        public int? Overlap { get => _overlap; set => Set(() => Overlap, ref _overlap, value); }
        private string _contractLength;
        public string ContractLength { get => _contractLength; set => Set(() => ContractLength, ref _contractLength, value); }
        private string _onsignerCabinName;
        public string OnsignerCabinName { get => _onsignerCabinName; set => Set(() => OnsignerCabinName, ref _onsignerCabinName, value); }

        private string _firstName;
        public string FirstName { get => _firstName; set => Set(() => FirstName, ref _firstName, value); }
        private string _middleName;
        public string MiddleName { get => _middleName; set => Set(() => MiddleName, ref _middleName, value); }
        private string _lastName;
        public string LastName { get => _lastName; set => Set(() => LastName, ref _lastName, value); }
        private string _title;
        public string Title { get => _title; set => Set(() => Title, ref _title, value); }
        private DateTime? _dOB;
        public DateTime? DOB { get => _dOB; set => Set(() => DOB, ref _dOB, value); }
        private string _POB;
        public string POB { get => _POB; set => Set(() => POB, ref _POB, value); }
        private string _nationality;
        public string Nationality { get => _nationality; set => Set(() => Nationality, ref _nationality, value); }
        private string _pCN;
        public string PCN { get => _pCN; set => Set(() => PCN, ref _pCN, value); }
        private string _countryOfOrigin;
        public string CountryOfOrigin { get => _countryOfOrigin; set => Set(() => CountryOfOrigin, ref _countryOfOrigin, value); }
        private string _gender;
        public string Gender { get => _gender; set => Set(() => Gender, ref _gender, value); }
        private string _nearestAirport;
        public string NearestAirport { get => _nearestAirport; set => Set(() => NearestAirport, ref _nearestAirport, value); }
        private DateTime? _joinedCompany;
        public DateTime? JoinedCompany { get => _joinedCompany; set => Set(() => JoinedCompany, ref _joinedCompany, value); }
        private string _crewOffice;
        public string CrewOffice { get => _crewOffice; set => Set(() => CrewOffice, ref _crewOffice, value); }
        private decimal? _height;
        public decimal? Height { get => _height; set => Set(() => Height, ref _height, value); }
        private decimal? _weight;
        public decimal? Weight { get => _weight; set => Set(() => Weight, ref _weight, value); }
        private decimal? _shoeSize;
        public decimal? ShoeSize { get => _shoeSize; set => Set(() => ShoeSize, ref _shoeSize, value); }

        private List<Lookup> _boilerSuite;
        public List<Lookup> BoilerSuite { get => _boilerSuite; set => Set(() => BoilerSuite, ref _boilerSuite, value); }

        private int _age;
        public int Age { get => _age; set => Set(() => Age, ref _age, value); }
        private string  _crewStatus;
        public string CrewStatus { get => _crewStatus; set => Set(() => CrewStatus, ref _crewStatus, value); }

        /// <summary>
        /// Child rows of the same type, letting one row act as the parent of a nested task list.
        /// </summary>
        private List<DummyEntityForPrototype> _taskDetails;
        public List<DummyEntityForPrototype> TaskDetails { get => _taskDetails; set => Set(() => TaskDetails, ref _taskDetails, value); }

        private string _currencyName;
        public string CurrencyName { get => _currencyName; set => Set(() => CurrencyName, ref _currencyName, value); }
        private string _portName;
        public string PortName { get => _portName; set => Set(() => PortName, ref _portName, value); }
        private string _transaction;
        public string Transaction { get => _transaction; set => Set(() => Transaction, ref _transaction, value); }

        private decimal _openingBalAmount;
        /// <summary>
        /// Negative balances colour AmountForeground RED and all others DEFAULT: -100 gives RED and
        /// 0 gives DEFAULT. The colour is shared with StockInHandAmount.
        /// </summary>
        public decimal OpeningBalAmount { 
            get => _openingBalAmount; 
            set
            {
                _openingBalAmount = value;
                if(_openingBalAmount < 0)
                {
                    this.AmountForeground = KPI.RED;
                }
                else
                {
                    this.AmountForeground = KPI.DEFAULT;
                }
                Set(() => OpeningBalAmount, ref _openingBalAmount, value);
            } 
        }

        private string _group;
        public string Group { get => _group; set => Set(() => Group, ref _group, value); }
        private string _certificateName;
        public string CertificateName { get => _certificateName; set => Set(() => CertificateName, ref _certificateName, value); }
        private string _certificateNumber;
        public string CertificateNumber { get => _certificateNumber; set => Set(() => CertificateNumber, ref _certificateNumber, value); }
        private string _country;
        public string Country { get => _country; set => Set(() => Country, ref _country, value); }
        private DateTime _issueDate;
        public DateTime IssueDate { get => _issueDate; set => Set(() => IssueDate, ref _issueDate, value); }
        private DateTime? _expiryDate;
        public DateTime? ExpiryDate { get => _expiryDate; set => Set(() => ExpiryDate, ref _expiryDate, value); }
        private string _authority;
        public string Authority { get => _authority; set => Set(() => Authority, ref _authority, value); }
        private string _status;
        public string Status { get => _status; set => Set(() => Status, ref _status, value); }
        private bool _isPrimary;
        public bool IsPrimary { get => _isPrimary; set => Set(() => IsPrimary, ref _isPrimary, value); }

        private List<Lookup> _currency;
        public List<Lookup> Currency { get => _currency; set => Set(() => Currency, ref _currency, value); }
        private Lookup _selectedCurrency;
        public Lookup SelectedCurrency { get => _selectedCurrency; set => Set(() => SelectedCurrency, ref _selectedCurrency, value); }

        private string _allotteName;
        public string AllotteName { get => _allotteName; set => Set(() => AllotteName, ref _allotteName, value); }
        private string _bankName;
        public string BankName { get => _bankName; set => Set(() => BankName, ref _bankName, value); }
        private string _bankCode;
        public string BankCode { get => _bankCode; set => Set(() => BankCode, ref _bankCode, value); }
        private string _bankBranch;
        public string BankBranch { get => _bankBranch; set => Set(() => BankBranch, ref _bankBranch, value); }
        private string _bankAddress;
        public string BankAddress { get => _bankAddress; set => Set(() => BankAddress, ref _bankAddress, value); }
        private string _bankCity;
        public string BankCity { get => _bankCity; set => Set(() => BankCity, ref _bankCity, value); }
        private bool _isSalaryAccount;
        public bool IsSalaryAccount { get => _isSalaryAccount; set => Set(() => IsSalaryAccount, ref _isSalaryAccount, value); }
        private bool _isActive;
        public bool IsActive { get => _isActive; set => Set(() => IsActive, ref _isActive, value); }
        private string _allotmentType;
        public string AllotmentType { get => _allotmentType; set => Set(() => AllotmentType, ref _allotmentType, value); }
        private int _deductionPriority;
        public int DeductionPriority { get => _deductionPriority; set => Set(() => DeductionPriority, ref _deductionPriority, value); }

        private List<Lookup> _countries;
        public List<Lookup> Countries { get => _countries; set => Set(() => Countries, ref _countries, value); }
        private List<Lookup> _beneficiaries;
        public List<Lookup> Beneficiaries { get => _beneficiaries; set => Set(() => Beneficiaries, ref _beneficiaries, value); }
        private string _selectedBeneficiary;
        public string SelectedBeneficiary { get => _selectedBeneficiary; set => Set(() => SelectedBeneficiary, ref _selectedBeneficiary, value); }
        private bool _isBeneficiary;
        public bool IsBeneficiary { get => _isBeneficiary; set => Set(() => IsBeneficiary, ref _isBeneficiary, value); }
        private DateTime? _date;
        public DateTime? Date { get => _date; set => Set(() => Date, ref _date, value); }
        private DateTime _lastUpdated;
        public DateTime LastUpdated { get => _lastUpdated; set => Set(() => LastUpdated, ref _lastUpdated, value); }
        private decimal _lastRunning;
        public decimal LastRunning { get => _lastRunning; set => Set(() => LastRunning, ref _lastRunning, value); }

        private decimal? _amount;
        /// <summary>
        /// Unlike plain properties, this setter calls AddIsDirty and the IsSelectionChanged
        /// callback on every assignment, even when Set finds the value unchanged, so reassigning
        /// the same amount still reaches the owner. Its validation rule reports null as blank.
        /// </summary>
        public decimal? Amount { get => _amount; set
            {
                Set(() => Amount, ref _amount, value);
                this.AddIsDirty();
                RaisePropertyChanged();
            }
        }

        private bool _isSelected;
        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                // Acts only on a real change. True copies the date last staged by SetDate or
                // SetData into Date, and false clears Date; then the owner's callback runs. A date
                // staged after the flag is already true is not applied until the flag is toggled
                // again.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    if (this.IsSelected)
                    {
                        this.Date = this._selectedDate;
                    }
                    else
                    {
                        this.Date = null;
                    }
                    this.RaisePropertyChanged();
                }
            }
        }

        private DateTime? _transactionDate;
        public DateTime? TransactionDate { get => _transactionDate; set => Set(() => TransactionDate, ref _transactionDate, value); }
        private int _salesTransactionId;
        public int SalesTransactionId { get => _salesTransactionId; set => Set(() => SalesTransactionId, ref _salesTransactionId, value); }
        private string _accountType;
        public string AccountType { get => _accountType; set => Set(() => AccountType, ref _accountType, value); }
        private DateTime? _salesDate;
        /// <summary>
        /// Same pattern as Amount: a dirty mark and the owner callback on each assignment. Null
        /// fails the validation rule.
        /// </summary>
        public DateTime? SalesDate
        {
            get => _salesDate;
            set
            {
                Set(() => SalesDate, ref _salesDate, value);
                this.AddIsDirty();
                RaisePropertyChanged();
            }
        }
        private string _for;
        public string For { get => _for; set => Set(() => For, ref _for, value); }
        private string _salesReason;
        /// <summary>
        /// Validated with IsNullOrWhiteSpace, so a reason made only of spaces counts as blank, just
        /// like null or empty.
        /// </summary>
        public string SalesReason { get => _salesReason; set
            {
                Set(() => SalesReason, ref _salesReason, value);
                this.AddIsDirty();
                RaisePropertyChanged();
            }
        }
        private decimal? _numberOfficials;
        /// <summary>
        /// Nullable so the form can hold an empty value, which the validation rule reports; zero
        /// counts as a value and passes.
        /// </summary>
        public decimal? NumberOfficials
        {
            get => _numberOfficials; set
            {
                Set(() => NumberOfficials, ref _numberOfficials, value);
                this.AddIsDirty();
                RaisePropertyChanged();
            }
        }
        private List<Lookup> _gratuities;
        public List<Lookup> Gratuities { get => _gratuities; set => Set(() => Gratuities, ref _gratuities, value); }
        private string _gratuityId;
        /// <summary>
        /// Holds the chosen gratuity as a string id; whitespace-only ids fail validation like empty
        /// ones, and every assignment marks the row dirty and notifies the owner.
        /// </summary>
        public string GratuityId { get => _gratuityId; set
            {
                Set(() => GratuityId, ref _gratuityId, value);
                this.AddIsDirty();
                RaisePropertyChanged();
            }
        }
        private string _itemId;
        public string ItemId { get => _itemId; set => Set(() => ItemId, ref _itemId, value); }
        private List<Lookup> _item;
        public List<Lookup> Item { get => _item; set => Set(() => Item, ref _item, value); }

        private string _description;
        public string Description { get => _description; set => Set(() => Description, ref _description, value); }
        private string _transactionType;
        public string TransactionType { get => _transactionType; set => Set(() => TransactionType, ref _transactionType, value); }
        private Enum _transType;
        /// <summary>
        /// Typed as the base System.Enum, so values of any enum type fit here, stored boxed.
        /// </summary>
        public Enum TransType { get => _transType; set => Set(() => TransType, ref _transType, value); }
        private decimal? _debitValue;
        public decimal? DebitValue { get => _debitValue; set => Set(() => DebitValue, ref _debitValue, value); }
        private decimal? _creditValue;
        public decimal? CreditValue { get => _creditValue; set => Set(() => CreditValue, ref _creditValue, value); }

        private List<DummyEntityForPrototype> _openingBalanceData;
        public List<DummyEntityForPrototype> OpeningBalanceData { get => _openingBalanceData; set => Set(() => OpeningBalanceData, ref _openingBalanceData, value); }

        /// <summary>
        /// Written by both transaction-type setters below; whichever of them changed last decides
        /// the flag.
        /// </summary>
        private bool _isExtraDetailsRequired;
        public bool IsExtraDetailsRequired { get => _isExtraDetailsRequired; set => Set(() => IsExtraDetailsRequired, ref _isExtraDetailsRequired, value); }
        /// <summary>
        /// An auto-property without Set, so changes raise no notification; PaidInCashValue further
        /// down is a separate string property.
        /// </summary>
        public bool? PaidInCash { get; set; }
        private string _supplier;
        public string Supplier { get => _supplier; set => Set(() => Supplier, ref _supplier, value); }
        private string _port;
        
        public string Port
        {
            get => _port;
            set
            {
                // Unlike Amount, the owner callback runs here only when Set reports a real change.
                if (Set(() => Port, ref _port, value))
                {
                    RaisePropertyChanged();

                }
            }
        }
        private decimal? _exchangeRate;
        public decimal? ExchangeRate { get => _exchangeRate; set => Set(() => ExchangeRate, ref _exchangeRate, value); }

        private List<string> _currencyList;
        /// <summary>
        /// A plain setter with no Set call, so replacing the list raises no notification.
        /// </summary>
        public List<string> CurrencyList { get => _currencyList; set => _currencyList = value; }

        private string _selectedTransactionTypePurchases;
        public string SelectedTransactionTypePurchases
        {
            get => _selectedTransactionTypePurchases;
            set
            {
                // The comparison is ordinal and case-sensitive: "Purchases" and "Received from
                // Suppliers" require extra details, while "purchases", any other text or null do
                // not. The null test comes first, so Equals is never called on null. The dirty
                // mark and callback follow only on a real change.
                if (Set(() => SelectedTransactionTypePurchases, ref _selectedTransactionTypePurchases, value))
                {
                    this.IsExtraDetailsRequired = _selectedTransactionTypePurchases != null
                        && (_selectedTransactionTypePurchases.Equals("Purchases")
                        || _selectedTransactionTypePurchases.Equals("Received from Suppliers"));
                    this.AddIsDirty();
                    RaisePropertyChanged();

                }
            }
        }

        private string _selectedTransactionTypeSales;
        public string SelectedTransactionTypeSales
        {
            get => _selectedTransactionTypeSales;
            set
            {
                // Same logic for "Sales-Crew" and "Sales-Offsigners". Because both setters write
                // one flag, choosing "Purchases" and then "Sales-Other" leaves
                // IsExtraDetailsRequired false.
                if (Set(() => SelectedTransactionTypeSales, ref _selectedTransactionTypeSales, value))
                {
                    this.IsExtraDetailsRequired = _selectedTransactionTypeSales != null
                        && (_selectedTransactionTypeSales.Equals("Sales-Crew") || _selectedTransactionTypeSales.Equals("Sales-Offsigners"));
                    this.AddIsDirty();
                    RaisePropertyChanged();
                }
            }
        }




        private Framework.Common.Module.ViewModel.Lookups.PortLookupControlViewModel _portNameLookup;
        /// <summary>
        /// Created by the navigation-context constructor; on rows built with the parameterless
        /// constructor it stays null until assigned.
        /// </summary>
        public Framework.Common.Module.ViewModel.Lookups.PortLookupControlViewModel PortNameLookup
        {
            get => _portNameLookup;
            set => Set(() => PortNameLookup, ref _portNameLookup, value);
        }

        private PortLookupWrapper _selectedPort;
        public PortLookupWrapper SelectedPort
        {
            get => _selectedPort;
            // Fed by the port lookup through SelectedPortChanged; each assignment marks the row
            // dirty and notifies the owner, whether or not the port changed.
            set
            {
                Set(() => SelectedPort, ref _selectedPort, value);
                this.AddIsDirty();
                RaisePropertyChanged();
            }
        }

        private Framework.Common.Module.ViewModel.Lookups.CrewLookupControlViewModel _crewNameLookup;
        /// <summary>
        /// Neither constructor creates this lookup, so it stays null until assigned from outside.
        /// </summary>
        public Framework.Common.Module.ViewModel.Lookups.CrewLookupControlViewModel CrewNameLookup
        {
            get => _crewNameLookup;
            set => Set(() => CrewNameLookup, ref _crewNameLookup, value);
        }

        private OnboardCrewSummaryHeaderWrapper _crewDetail;
        public OnboardCrewSummaryHeaderWrapper CrewDetail
        {
            get => _crewDetail;
            set => Set(() => CrewDetail, ref _crewDetail, value);
        }

        private string _slopchestTransaction;
        public string SlopchestTransaction { get => _slopchestTransaction; set => Set(() => SlopchestTransaction, ref _slopchestTransaction, value); }
        private Enum _slopchestTransType;
        public Enum SlopchestTransType { get => _slopchestTransType; set => Set(() => SlopchestTransType, ref _slopchestTransType, value); }
        private List<DummyEntityForPrototype> _stockInHandData;
        public List<DummyEntityForPrototype> StockInHandData { get => _stockInHandData; set => Set(() => StockInHandData, ref _stockInHandData, value); }

		private DummyEntityForPrototype _showDetails;
        /// <summary>
        /// Holds a single related row of this same type.
        /// </summary>
        public DummyEntityForPrototype ShowDetails { get => _showDetails; set => Set(() => ShowDetails, ref _showDetails, value); }
        private decimal _stockInHandAmount;

        /// <summary>
        /// Like DaysLeft, writes the field directly and routes only the derived colour through Set.
        /// It shares AmountForeground with OpeningBalAmount, so assigning -5 here turns the colour
        /// RED even if the opening balance is positive.
        /// </summary>
        public decimal StockInHandAmount
        {
            get => _stockInHandAmount;
            set
            {
                this._stockInHandAmount = value;
                if (this._stockInHandAmount < 0)
                {
                    this.AmountForeground = KPI.RED;
                }
                else
                {
                    this.AmountForeground = KPI.DEFAULT;
                }
            }
        }

        /// <summary>
        /// Staged date with no property of its own: SetData and SetDate write it, and
        /// IsSalesSelected and IsSelected copy it out when toggled.
        /// </summary>
        private DateTime? _selectedDate;

        /// <summary>
        /// Staged only by SetData; copied into SelectedOffsignerReason when IsSalesSelected turns
        /// true.
        /// </summary>
        private Lookup _selectedReason;

        private string _currencyType;
        public string CurrencyType { get => _currencyType; set => Set(() => CurrencyType, ref _currencyType, value); }
        private string _paidInCashValue;
        public string PaidInCashValue { get => _paidInCashValue; set => Set(() => PaidInCashValue, ref _paidInCashValue, value); }
        private decimal _adminLaundryAmount;
        public decimal AdminLaundryAmount { get => _adminLaundryAmount; set => Set(() => AdminLaundryAmount, ref _adminLaundryAmount, value); }
        private decimal _cleaningAmount;
        public decimal CleaningAmount { get => _cleaningAmount; set => Set(() => CleaningAmount, ref _cleaningAmount, value); }
        private decimal _total;
        public decimal Total { get => _total; set => Set(() => Total, ref _total, value); }
        /// <summary>
        /// Computed on each read, with no notification when its inputs change. Both inputs are
        /// non-nullable, so the sum is never null despite the nullable type, e.g. 12.50 + 7.50
        /// gives 20.00.
        /// </summary>
        public decimal? TotalSubmitEarning => this.AdminLaundryAmount + this.CleaningAmount;
        /// <summary>
        /// OthersAmount is nullable, so C# lifts the whole sum. While OthersAmount is null the
        /// total is null: 100 + 20 + 5 + null gives null, but with OthersAmount 0 it gives 125.
        /// </summary>
        public decimal? TotalSubmitDeductions => this.CashInAdvance + this.SlopchestAmount + this.PostTelecom + this.OthersAmount;
        private decimal _adminLaundry;
        public decimal AdminLaundry { get => _adminLaundry; set => Set(() => AdminLaundry, ref _adminLaundry, value); }

        private decimal _holdCleaning;
        public decimal HoldCleaning { get => _holdCleaning; set => Set(() => HoldCleaning, ref _holdCleaning, value); }

        /// <summary>
        /// Recomputed on each read; setting AdminLaundry or HoldCleaning does not notify this
        /// property. E.g. 300 + 50 gives 350.
        /// </summary>
        public decimal TotalEarnings => this.AdminLaundry + this.HoldCleaning;
        private decimal _fixedAllotment;
        public decimal FixedAllotment { get => _fixedAllotment; set => Set(() => FixedAllotment, ref _fixedAllotment, value); }

        private decimal _extraAllotment;
        public decimal ExtraAllotment { get => _extraAllotment; set => Set(() => ExtraAllotment, ref _extraAllotment, value); }

        private decimal _slopchest;
        public decimal Slopchest { get => _slopchest; set => Set(() => Slopchest, ref _slopchest, value); }

        private decimal _mailTelecom;
        public decimal MailTelecom { get => _mailTelecom; set => Set(() => MailTelecom, ref _mailTelecom, value); }

        private decimal _cashAdvance;
        public decimal CashAdvance { get => _cashAdvance; set => Set(() => CashAdvance, ref _cashAdvance, value); }

        /// <summary>
        /// Sums five deduction fields, e.g. 1000 + 200 + 50 + 25 + 100 gives 1375, read on demand
        /// like TotalEarnings. It uses Slopchest and CashAdvance, not the SlopchestAmount and
        /// CashInAdvance used by TotalSubmitDeductions.
        /// </summary>
        public decimal TotalDeductions => this.FixedAllotment + this.ExtraAllotment + this.Slopchest + this.MailTelecom + this.CashAdvance;

        private decimal _balance;
        /// <summary>
        /// Stored as given; nothing here computes it from TotalEarnings and TotalDeductions.
        /// </summary>
        public decimal Balance { get => _balance; set => Set(() => Balance, ref _balance, value); }

        private decimal? _othersAmount;
        public decimal? OthersAmount { get => _othersAmount; set => Set(() => OthersAmount, ref _othersAmount, value); }

        private string _currencies;
        public string Curriencies { get => _currencies; set => Set(() => Curriencies, ref _currencies, value); }

        private decimal _slopchestAmount;
        public decimal SlopchestAmount { get => _slopchestAmount; set => Set(() => SlopchestAmount, ref _slopchestAmount, value); }

        private decimal _cashinAdvance;
        public decimal CashInAdvance { get => _cashinAdvance; set => Set(() => CashInAdvance, ref _cashinAdvance, value); }

        private decimal _postTelecom;
        public decimal PostTelecom { get => _postTelecom; set => Set(() => PostTelecom, ref _postTelecom, value); }

        private string _appraisalType;
        public string AppraisalType { get => _appraisalType; set => Set(() => AppraisalType, ref _appraisalType, value); }
        private DateTime? _joiningBriefing;
        public DateTime? JoiningBriefing { get => _joiningBriefing; set => Set(() => JoiningBriefing, ref _joiningBriefing, value); }
        private int _activeObjectives;
        public int ActiveObjectives { get => _activeObjectives; set => Set(() => ActiveObjectives, ref _activeObjectives, value); }
        private int _trainingNeeds;
        public int TrainingNeeds { get => _trainingNeeds; set => Set(() => TrainingNeeds, ref _trainingNeeds, value); }
        private DateTime? _midTermReview;
        public DateTime? MidTermReview { get => _midTermReview; set => Set(() => MidTermReview, ref _midTermReview, value); }
        private KPI _priorityColor;
        /// <summary>
        /// Assigned directly; unlike the amount colours, no setter derives it.
        /// </summary>
        public KPI PriorityColor { get => _priorityColor; set => Set(() => PriorityColor, ref _priorityColor, value); }
        private DateTime? _lastAppraisal;
        public DateTime? LastAppraisal { get => _lastAppraisal; set => Set(() => LastAppraisal, ref _lastAppraisal, value); }
        private string _appraisedBy;
        public string AppraisedBy { get => _appraisedBy; set => Set(() => AppraisedBy, ref _appraisedBy, value); }
        private DateTime? _dueDate;
        public DateTime? DueDate { get => _dueDate; set => Set(() => DueDate, ref _dueDate, value); }
        private bool _isCrewGeometryVisible;
        public bool IsCrewGeometryVisible { get => _isCrewGeometryVisible; set => Set(() => IsCrewGeometryVisible, ref _isCrewGeometryVisible, value); }
        private bool _isJoiningBriefing;
        public bool IsJoiningBriefing { get => _isJoiningBriefing; set => Set(() => IsJoiningBriefing, ref _isJoiningBriefing, value); }
        private bool _isActiveObj;
        public bool IsActiveObj { get => _isActiveObj; set => Set(() => IsActiveObj, ref _isActiveObj, value); }
        private bool _isMidTerm;
        public bool IsMidTerm { get => _isMidTerm; set => Set(() => IsMidTerm, ref _isMidTerm, value); }
        private bool _isStatusComplete;
        public bool IsStatusComplete { get => _isStatusComplete; set => Set(() => IsStatusComplete, ref _isStatusComplete, value); }
        private string _objectiveName;
        public string ObjectiveName { get => _objectiveName; set => Set(() => ObjectiveName, ref _objectiveName, value); }

        private bool _isAgreed;
        public bool IsAgreed { get => _isAgreed; set => Set(() => IsAgreed, ref _isAgreed, value); }

        private DateTime? _createdOn;
        public DateTime? CreatedOn { get => _createdOn; set => Set(() => CreatedOn, ref _createdOn, value); }
        private string _createdBy;
        public string CreatedBy { get => _createdBy; set => Set(() => CreatedBy, ref _createdBy, value); }
        private string _remark;
        public string Remark { get => _remark; set => Set(() => Remark, ref _remark, value); }
        private DateTime _briefingBy;
        public DateTime BriefingBy { get => _briefingBy; set => Set(() => BriefingBy, ref _briefingBy, value); }
        private DateTime _briefingDate;
        public DateTime BriefingDate { get => _briefingDate; set => Set(() => BriefingDate, ref _briefingDate, value); }
        private string _agreed;
        public string Agreed { get => _agreed; set => Set(() => Agreed, ref _agreed, value); }
        private bool _isReviewed;
        public bool IsReviewed { get => _isReviewed; set => Set(() => IsReviewed, ref _isReviewed, value); }

        private DateTime? _reviewDate;
        public DateTime? ReviewDate { get => _reviewDate; set => Set(() => ReviewDate, ref _reviewDate, value); }

        private DateTime? _nextReviewDate;
        public DateTime? NextReviewDate { get => _nextReviewDate; set => Set(() => NextReviewDate, ref _nextReviewDate, value); }

        private string _reviewedBy;
        public string ReviewedBy { get => _reviewedBy; set => Set(() => ReviewedBy, ref _reviewedBy, value); }

        private DateTime _reportDate;
        public DateTime ReportDate { get => _reportDate; set => Set(() => ReportDate, ref _reportDate, value); }
        private DateTime _reviewEndDate;
        public DateTime ReviewEndDate { get => _reviewEndDate; set => Set(() => ReviewEndDate, ref _reviewEndDate, value); }

        private string _appraisedByRank;
        public string AppraisedByRank { get => _appraisedByRank; set => Set(() => AppraisedByRank, ref _appraisedByRank, value); }

        /// <summary>
        /// Single callback the owner assigns to hear about selection, sales and amount edits. The
        /// private RaisePropertyChanged invokes it and does nothing while it is null. As a public
        /// delegate field, plain assignment replaces any earlier subscriber, while += combines
        /// them.
        /// </summary>
        public Action IsSelectionChanged;


        #region ctor

        /// <summary>
        /// Builds a bare row: no port lookup is created and no validation rules are registered, so
        /// the sales-field rules exist only on rows made with a navigation context.
        /// </summary>
        public DummyEntityForPrototype()
        {
        }

        /// <summary>
        /// Hands the context to the base first, then creates the port lookup with
        /// SelectedPortChanged as its selection callback, so picking a port assigns SelectedPort.
        /// Rules are registered last.
        /// </summary>
        public DummyEntityForPrototype(EvraTo.Framework.Common.Services.INavigationContext navigationContext) : base(navigationContext)
        {
            this.PortNameLookup = new Common.Module.ViewModel.Lookups.PortLookupControlViewModel(base.NavigationContext, null, null, SelectedPortChanged);
            this.ValidationRulesForCharteresAndOwners();
        }

		#region Validation rules

        /// <summary>
        /// Each rule returns an empty string when valid and a message otherwise. The date, number
        /// of officials and amount fail only on null, while the reason and gratuity also fail on
        /// whitespace-only text.
        /// </summary>
        private void ValidationRulesForCharteresAndOwners()
        {
            this.AddPropertyValidation(() => this.SalesDate, delegate
            {
                string result = string.Empty;
                if (this.SalesDate == null)
                {
                    result = "Validity for date cannot be blank";
                }
                return result;
            });
            this.AddPropertyValidation(() => this.NumberOfficials, delegate
            {
                string result = string.Empty;
                if (this.NumberOfficials == null)
                {
                    result = "Validity for no. of officials cannot be blank";
                }
                return result;
            });
            this.AddPropertyValidation(() => this.SalesReason, delegate
            {
                string result = string.Empty;
                if (string.IsNullOrWhiteSpace(this.SalesReason))
                {
                    result = "Validity for reason cannot be blank";
                }
                return result;
            });
            this.AddPropertyValidation(() => this.GratuityId, delegate
            {
                string result = string.Empty;
                if (string.IsNullOrWhiteSpace(this.GratuityId))
                {
                    result = "Validity for gratuity cannot be blank";
                }
                return result;
            });

            this.AddPropertyValidation(() => this.Amount, delegate
            {
                string result = string.Empty;
                if (this.Amount == null)
                {
                    result = "Validity for amount cannot be blank";
                }
                return result;
            });

            // Keyed by an expression on the port's DisplayPortNameWithCountryCode, while the check
            // itself looks only at whether SelectedPort is null.
            this.AddPropertyValidation(() => this.SelectedPort.DisplayPortNameWithCountryCode, delegate
            {
                string result = string.Empty;
                if (this.SelectedPort == null)
                {
                    result = "Validity for port cannot be blank";
                }
                return result;
            });
        }
		#endregion

        /// <summary>
        /// Only stages values; nothing is applied until IsSalesSelected or IsSelected changes.
        /// Because those setters act only on a real change, calling SetData while a flag is already
        /// true shows no effect until the flag is toggled off and on.
        /// </summary>
        public void SetData(Lookup selectedReason, DateTime? selectedDate)
        {
            this._selectedReason = selectedReason;
            this._selectedDate = selectedDate;
        }

        private RelayCommand<object> _navigateCrewDetailsCommand;
        public RelayCommand<object> NavigateCrewDetailsCommand
        {
            get
            {
                // Created on first access and reused afterwards, so every binding gets the same
                // command instance.
                return _navigateCrewDetailsCommand ?? (_navigateCrewDetailsCommand = new RelayCommand<object>(this.GetCrewDetails));
            }
        }


        /// <summary>
        /// The parameter is cast with as, so a crew id passed as anything other than a string, such
        /// as a boxed number, reaches navigation as a null CrewId. The vessel id comes from this
        /// row.
        /// </summary>
        private void GetCrewDetails(object crewId)
        {
            EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing.IOnboardCrewingNavigation onboardCrewingNavigation = base.VMService.ModuleNavigationService.OnboardCrewing;
            EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing.OnboardCrewingStartParameter onboardCrewingStartParameter = new EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing.OnboardCrewingStartParameter();
            onboardCrewingStartParameter.VesselId = this.VesselId;
            onboardCrewingStartParameter.CrewId = (crewId as string);
            onboardCrewingNavigation.CrewDetailsNavigation(onboardCrewingStartParameter);
        }

        /// <summary>
        /// Replaces only the staged date; the staged reason from SetData is kept.
        /// </summary>
        public void SetDate(DateTime? selectedDate)
        {
            this._selectedDate = selectedDate;
        }

        /// <summary>
        /// Being parameterless, it is where this class's RaisePropertyChanged calls bind rather
        /// than the base notification method. It raises no PropertyChanged itself and only invokes
        /// the owner's callback when one is assigned.
        /// </summary>
        private void RaisePropertyChanged()
        {
            if (IsSelectionChanged != null)
            {
                this.IsSelectionChanged();
            }
        }

        /// <summary>
        /// Passed to the port lookup as its callback. Going through the SelectedPort setter means a
        /// pick in the lookup also marks the row dirty and notifies the owner.
        /// </summary>
        private void SelectedPortChanged(PortLookupWrapper selectedPort)
		{
            this.SelectedPort = selectedPort;
        }

        /// <summary>
        /// Releases child data before base.Cleanup runs. Fields are nulled directly instead of
        /// through the properties, so no change notifications fire during teardown. The Clear calls
        /// empty the list objects themselves, which also affects anyone else holding them.
        /// </summary>
        public override void Cleanup()
        {
            if (this._crewDetails != null)
            {
                this._crewDetails.Cleanup();
                this._crewDetails = null;
            }
            if (_experienceDetail != null)
            {
                _experienceDetail.Clear();
                _experienceDetail = null;
            }
            if (_serviceDetailsList != null)
            {
                _serviceDetailsList.Clear();
                _serviceDetailsList = null;
            }
            base.Cleanup();
        }
        #endregion ctor
    }
}
