/*
 * Wraps one crew member's allotment banking record so views can bind to it. On a changed value,
 * each entity-backed property writes to Entity, raises a change notice and calls
 * AddConditionalIsDirty. The pay centre flags, contract, pay centre id and currency selection are
 * held only in the wrapper, through Set. Setting IsActive also runs the IsActiveChange callback,
 * and picking SelectedAccountCurrency feeds AccountCurrency. SetPayCentreValidations attaches
 * required-field rules to BankName and AccountNumber that read the pay centre flags each time they
 * are checked. ExecuteSave hands the entity to the onboard crew service and turns its answer into
 * an UpdateResponse or null.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A ob crew banking details, as its views show and edit it.
    /// </summary>
    public class OBCrewBankingDetailsViewModel : BaseEntityWrapper<OBCrewBankingDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing record; the third base argument is false here, the opposite of the
        /// constructor that creates a fresh record.
        /// </summary>
        public OBCrewBankingDetailsViewModel(OBCrewBankingDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty ob crew banking details; the caller fills it in.
        /// </summary>
        public OBCrewBankingDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OBCrewBankingDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// The caller gives no entity here; the Entity checks in each property keep reads and
        /// writes from failing without one.
        /// </summary>
        public OBCrewBankingDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBCrewBankingDetails.AccountCurrency"/>
        /// </summary>
        public string AccountCurrency
        {
            get { return Entity != null ? Entity.AccountCurrency : default(string); }
            set
            {
                // Equals on two strings compares their text, so re-entering the current value is
                // ignored; every entity-backed setter in this class follows the same check, write,
                // notify, mark order.
                if (Entity != null && !Equals(Entity.AccountCurrency, value))
                {
                    Entity.AccountCurrency = value;
                    // Raised only after the entity holds the new value, so a view that re-reads
                    // AccountCurrency sees it.
                    RaisePropertyChanged(() => AccountCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.AccountNumber"/>
        /// </summary>
        public string AccountNumber
        {
            // This is the value the AccountNumber rule from SetPayCentreValidations tests, read
            // fresh each time the rule is checked.
            get { return Entity != null ? Entity.AccountNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountNumber, value))
                {
                    Entity.AccountNumber = value;
                    RaisePropertyChanged(() => AccountNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.AlloteeName"/>
        /// </summary>
        public string AlloteeName
        {
            get { return Entity != null ? Entity.AlloteeName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AlloteeName, value))
                {
                    Entity.AlloteeName = value;
                    RaisePropertyChanged(() => AlloteeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.AllotmentId"/>
        /// </summary>
        public string AllotmentId
        {
            get { return Entity != null ? Entity.AllotmentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AllotmentId, value))
                {
                    Entity.AllotmentId = value;
                    RaisePropertyChanged(() => AllotmentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.Amount"/>
        /// </summary>
        public float? Amount
        {
            // Stored as a float, so amounts keep only about seven significant digits: 12345.67 is
            // held as given, while 1234567.89 becomes 1234567.875.
            get { return Entity != null ? Entity.Amount : default(float?); }
            set
            {
                // Boxed floats compare with float.Equals, under which NaN equals NaN, so setting
                // NaN a second time writes nothing.
                if (Entity != null && !Equals(Entity.Amount, value))
                {
                    Entity.Amount = value;
                    RaisePropertyChanged(() => Amount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.BankAddress"/>
        /// </summary>
        public string BankAddress
        {
            get { return Entity != null ? Entity.BankAddress : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BankAddress, value))
                {
                    Entity.BankAddress = value;
                    RaisePropertyChanged(() => BankAddress);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.BankBranch"/>
        /// </summary>
        public string BankBranch
        {
            get { return Entity != null ? Entity.BankBranch : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BankBranch, value))
                {
                    Entity.BankBranch = value;
                    RaisePropertyChanged(() => BankBranch);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.BankCity"/>
        /// </summary>
        public string BankCity
        {
            get { return Entity != null ? Entity.BankCity : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BankCity, value))
                {
                    Entity.BankCity = value;
                    RaisePropertyChanged(() => BankCity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.BankIBANCode"/>
        /// </summary>
        public string BankIBANCode
        {
            get { return Entity != null ? Entity.BankIBANCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BankIBANCode, value))
                {
                    Entity.BankIBANCode = value;
                    RaisePropertyChanged(() => BankIBANCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.BankId"/>
        /// </summary>
        public string BankId
        {
            get { return Entity != null ? Entity.BankId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BankId, value))
                {
                    Entity.BankId = value;
                    RaisePropertyChanged(() => BankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.BankName"/>
        /// </summary>
        public string BankName
        {
            // The BankName rule from SetPayCentreValidations tests what this getter returns.
            get { return Entity != null ? Entity.BankName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BankName, value))
                {
                    Entity.BankName = value;
                    RaisePropertyChanged(() => BankName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.BankPostalCode"/>
        /// </summary>
        public string BankPostalCode
        {
            get { return Entity != null ? Entity.BankPostalCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BankPostalCode, value))
                {
                    Entity.BankPostalCode = value;
                    RaisePropertyChanged(() => BankPostalCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.BankShortCode"/>
        /// </summary>
        public string BankShortCode
        {
            get { return Entity != null ? Entity.BankShortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BankShortCode, value))
                {
                    Entity.BankShortCode = value;
                    RaisePropertyChanged(() => BankShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.CorrespondentInstructions"/>
        /// </summary>
        public string CorrespondentInstructions
        {
            get { return Entity != null ? Entity.CorrespondentInstructions : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CorrespondentInstructions, value))
                {
                    Entity.CorrespondentInstructions = value;
                    RaisePropertyChanged(() => CorrespondentInstructions);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.Country"/>
        /// </summary>
        public string Country
        {
            get { return Entity != null ? Entity.Country : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Country, value))
                {
                    Entity.Country = value;
                    RaisePropertyChanged(() => Country);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.CountryId"/>
        /// </summary>
        public string CountryId
        {
            get { return Entity != null ? Entity.CountryId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CountryId, value))
                {
                    Entity.CountryId = value;
                    RaisePropertyChanged(() => CountryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.CrewNOKId"/>
        /// </summary>
        public string CrewNOKId
        {
            get { return Entity != null ? Entity.CrewNOKId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewNOKId, value))
                {
                    Entity.CrewNOKId = value;
                    RaisePropertyChanged(() => CrewNOKId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.CurrencyCode"/>
        /// </summary>
        public string CurrencyCode
        {
            get { return Entity != null ? Entity.CurrencyCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CurrencyCode, value))
                {
                    Entity.CurrencyCode = value;
                    RaisePropertyChanged(() => CurrencyCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.DeductionPriority"/>
        /// </summary>
        public int? DeductionPriority
        {
            // Null both with no entity and with no priority set, so a view cannot tell the two
            // apart.
            get { return Entity != null ? Entity.DeductionPriority : default(int?); }
            set
            {
                // Boxed int? values compare by value and null equals null, so clearing a priority
                // that is already empty does nothing.
                if (Entity != null && !Equals(Entity.DeductionPriority, value))
                {
                    Entity.DeductionPriority = value;
                    RaisePropertyChanged(() => DeductionPriority);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.ForwardInstructions"/>
        /// </summary>
        public string ForwardInstructions
        {
            get { return Entity != null ? Entity.ForwardInstructions : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ForwardInstructions, value))
                {
                    Entity.ForwardInstructions = value;
                    RaisePropertyChanged(() => ForwardInstructions);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            // With no entity this reads false and the setter does nothing, so IsActiveChange
            // cannot run either.
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                    // Runs last, after the write, the notice and the dirty call, so the callback
                    // reads the new IsActive. It is skipped when nothing is attached and never
                    // runs when the value was unchanged.
                    IsActiveChange?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.IsAllotmentDeleted"/>
        /// </summary>
        public bool IsAllotmentDeleted
        {
            get { return Entity != null ? Entity.IsAllotmentDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAllotmentDeleted, value))
                {
                    Entity.IsAllotmentDeleted = value;
                    RaisePropertyChanged(() => IsAllotmentDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // Setting this changes only the flag on the entity and runs nothing else from this
            // class.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.IsFixedAllotment"/>
        /// </summary>
        public bool IsFixedAllotment
        {
            get { return Entity != null ? Entity.IsFixedAllotment : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsFixedAllotment, value))
                {
                    Entity.IsFixedAllotment = value;
                    RaisePropertyChanged(() => IsFixedAllotment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.IsSalaryAccount"/>
        /// </summary>
        public bool? IsSalaryAccount
        {
            // Null with no entity; with an entity, null stays distinct from false, and the guard
            // treats a move from null to false as a change.
            get { return Entity != null ? Entity.IsSalaryAccount : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsSalaryAccount, value))
                {
                    Entity.IsSalaryAccount = value;
                    RaisePropertyChanged(() => IsSalaryAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.OahId"/>
        /// </summary>
        public string OahId
        {
            get { return Entity != null ? Entity.OahId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OahId, value))
                {
                    Entity.OahId = value;
                    RaisePropertyChanged(() => OahId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.TransactionList"/>
        /// </summary>
        public List<ExtraAllotmentsTransactionDetails> TransactionList
        {
            // Items added or removed through the returned list do not pass through this setter, so
            // they raise no notice from it and make no AddConditionalIsDirty call.
            get { return Entity != null ? Entity.TransactionList : default(List<ExtraAllotmentsTransactionDetails>); }
            set
            {
                // Lists compare by reference here, so a new list with the same items still counts
                // as a change and is written, while setting the same list instance again is
                // ignored.
                if (Entity != null && !Equals(Entity.TransactionList, value))
                {
                    Entity.TransactionList = value;
                    RaisePropertyChanged(() => TransactionList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.TransactionMonth"/>
        /// </summary>
        public DateTime TransactionMonth
        {
            // With no entity this reads DateTime.MinValue rather than null, since the type is not
            // nullable.
            get { return Entity != null ? Entity.TransactionMonth : default(DateTime); }
            set
            {
                // DateTime equality compares ticks only, so a value that differs just in Kind is
                // treated as unchanged.
                if (Entity != null && !Equals(Entity.TransactionMonth, value))
                {
                    Entity.TransactionMonth = value;
                    RaisePropertyChanged(() => TransactionMonth);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// The rules added by SetPayCentreValidations read this flag each time they are checked, so
        /// setting it to false silences them without removing them.
        /// </summary>
        private bool _isPayCentreValidation;
        /// <summary>
        /// Whether the pay centre rules apply to the row.
        /// </summary>
        public bool IsPayCentreValidation
        {
            get { return _isPayCentreValidation; }
            // This setter makes no AddConditionalIsDirty call, unlike the entity-backed setters.
            set { Set(() => IsPayCentreValidation, ref _isPayCentreValidation, value); }
        }

        /// <summary>
        /// <see cref="OBCrewBankingDetails.IsBeneficiary"/>
        /// </summary>
        public bool IsBeneficiary
        {
            get { return Entity != null ? Entity.IsBeneficiary : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsBeneficiary, value))
                {
                    Entity.IsBeneficiary = value;
                    RaisePropertyChanged(() => IsBeneficiary);
                    AddConditionalIsDirty();
                }
            }
        }
        private bool _isFromAllotment;
        /// <summary>
        /// Whether the allotment is opened from the allotments screen.
        /// </summary>
        public bool IsFromAllotment
        {
            get { return _isFromAllotment; }
            set { Set(() => IsFromAllotment, ref _isFromAllotment, value); }
        }

        /// <summary>
        /// Like the other underscore fields around it, this is never written to the entity, so
        /// ExecuteSave, which sends only the entity, does not send it.
        /// </summary>
        private string _contractId;
        /// <summary>
        /// The crew member's contract.
        /// </summary>
        public string ContractId
        {
            get { return _contractId; }
            set { Set(() => ContractId, ref _contractId, value); }
        }

        private string _payCentreId;
        /// <summary>
        /// The pay centre of the crew member's contract.
        /// </summary>
        public string PayCentreId
        {
            get { return _payCentreId; }
            set { Set(() => PayCentreId, ref _payCentreId, value); }
        }

        private bool? _isInAPS;
        /// <summary>
        /// Whether the crew member's payroll runs in APS.
        /// </summary>
        public bool? IsInAPS
        {
            get { return _isInAPS; }
            set { Set(() => IsInAPS, ref _isInAPS, value); }
        }

        /// <summary>
        /// Only true turns on the bank name and account number rules; false and null both leave
        /// them silent.
        /// </summary>
        private bool? _isShipManOfficePayCentre;
        /// <summary>
        /// Whether the pay centre is the ship manager's office one; null when no pay centre is known.
        /// </summary>
        public bool? IsShipManOfficePayCentre
        {
            get { return _isShipManOfficePayCentre; }
            set { Set(() => IsShipManOfficePayCentre, ref _isShipManOfficePayCentre, value); }
        }

        /// <summary>
        /// The picked Lookup is kept whole, but only its Identifier reaches the entity.
        /// </summary>
        private Lookup _selectedAccountCurrency;
        /// <summary>
        /// The account currency picked from the list; it sets AccountCurrency.
        /// </summary>
        public Lookup SelectedAccountCurrency
        {
            get { return _selectedAccountCurrency; }
            set
            {
                // Set returns true only when the selection changed, so AccountCurrency is written
                // only then; choosing null clears AccountCurrency to null.
                if (Set(() => SelectedAccountCurrency, ref _selectedAccountCurrency, value))
                {
                    // This link runs one way only: setting AccountCurrency directly does not move
                    // SelectedAccountCurrency, so the two can differ until a new selection is
                    // made.
                    AccountCurrency = value?.Identifier;
                }
            }
        }

        /// <summary>
        /// Run when IsActive changes.
        /// </summary>
        public Action IsActiveChange { get; set; }

        /// <summary>
        /// The rules of an allotment paid through the ship manager's office pay centre: while the
        /// pay centre rules apply (IsPayCentreValidation), the bank name and account number are
        /// needed.
        /// </summary>
        public void SetPayCentreValidations()
        {
            // The rules already on the two properties are removed first, so calling this again
            // replaces them rather than adding a second copy beside the old ones.
            RemovePropertyValidation(() => BankName);
            RemovePropertyValidation(() => AccountNumber);
            // The rule is a lambda run at each check, so it reads IsPayCentreValidation,
            // IsShipManOfficePayCentre and BankName as they are at that moment. It returns the
            // message only when all three conditions hold. For example, both flags true and
            // BankName "  " give "Bank name is required.", while IsShipManOfficePayCentre null
            // gives null and no error.
            AddPropertyValidation(() => BankName, () => IsPayCentreValidation && IsShipManOfficePayCentre == true && string.IsNullOrWhiteSpace(BankName) ? "Bank name is required." : null);
            // Same test as the bank name rule; an account number made only of whitespace counts as
            // missing.
            AddPropertyValidation(() => AccountNumber, () => IsPayCentreValidation && IsShipManOfficePayCentre == true && string.IsNullOrWhiteSpace(AccountNumber) ? "Account number is required." : null);
        }

        #endregion

        #region Save

        /// <summary>
        /// Saves the allotment through the onboard crew service; no response, or a refused save,
        /// is no save.
        /// </summary>
        protected override async Task<UpdateResponse<OBCrewBankingDetails>> ExecuteSave(OBCrewBankingDetails entity, CancellationToken token)
        {
            // The token goes straight to the service call. If the awaited call throws, the
            // exception is not caught here and leaves this method.
            var response = await VMService.DataService.VesselOnboardCrewService.SaveOBCrewAllotmentDetails(entity, token);
            // A response whose Result is false gives null, just as no response does. On success,
            // Result holds the entity that was sent, not one read back from the service, and
            // RecordsAffected is copied from the service's answer, with OperationSuccess set to
            // true.
            return response != null && response.Result ? new UpdateResponse<OBCrewBankingDetails> { OperationSuccess = true, RecordsAffected = response.RecordsAffected, Result = entity } : null;
        }

        #endregion
    }
}
