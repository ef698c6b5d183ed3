/*
 * Wraps a MappedBankAccountsMain entity for views that show and edit it, pairing pass-through
 * properties with view-only state. Each entity-backed property reads from Entity. On a write that
 * changes the value, it stores the value on Entity, calls RaisePropertyChanged and then
 * AddConditionalIsDirty; an equal value or a null Entity makes the setter do nothing. The other
 * properties keep private backing fields and go through Set, so they never touch Entity or call
 * AddConditionalIsDirty here. The constructors cover an existing entity, with arguments in either
 * order, and a brand-new empty entity.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A mapped bank accounts main, as its views show and edit it.
    /// </summary>
    public class MappedBankAccountsMainViewModel : BaseEntityWrapper<MappedBankAccountsMain>
    {
        #region Constructors

        /// <summary>
        /// The other existing-entity constructor chains to this one. It passes false as the base's
        /// third argument, where the new-record constructor passes true, and hands both flags
        /// through unchanged.
        /// </summary>
        public MappedBankAccountsMainViewModel(MappedBankAccountsMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// The same, with the context first.
        /// </summary>
        public MappedBankAccountsMainViewModel(INavigationContext navigationContext, MappedBankAccountsMain entity, bool isStartMarkingDirty = true)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public MappedBankAccountsMainViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new MappedBankAccountsMain(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MappedBankAccountsMain.AccountCompanyId"/>
        /// </summary>
        public string AccountCompanyId
        {
            // The null-conditional read yields null while Entity is null, the same result the
            // longer explicit checks give in the getters further down.
            get { return Entity?.AccountCompanyId; }
            set
            {
                // Static object.Equals compares the two strings by value and accepts nulls, so
                // assigning the same text again, or null over null, is a no-op.
                if (Entity != null && !Equals(Entity.AccountCompanyId, value))
                {
                    // Entity is written before the notification, so a handler that reads
                    // AccountCompanyId during RaisePropertyChanged already sees the new value; the
                    // dirty mark comes last.
                    Entity.AccountCompanyId = value;
                    RaisePropertyChanged(() => AccountCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MappedBankAccountsMain.CurrencyId"/>
        /// </summary>
        public string CurrencyId
        {
            get { return Entity?.CurrencyId; }
            set
            {
                // The string comparison is ordinal and case-sensitive: with CurrencyId "EUR",
                // assigning "EUR" returns early, but assigning "eur" writes, notifies and marks
                // dirty.
                if (Entity != null && !Equals(Entity.CurrencyId, value))
                {
                    Entity.CurrencyId = value;
                    RaisePropertyChanged(() => CurrencyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MappedBankAccountsMain.ChartDescription"/>
        /// </summary>
        public string ChartDescription
        {
            get { return Entity?.ChartDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartDescription, value))
                {
                    Entity.ChartDescription = value;
                    RaisePropertyChanged(() => ChartDescription);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Held on the view model, not on Entity, so it is not part of the wrapped record, and
        /// changing it does not call AddConditionalIsDirty in this class.
        /// </summary>
        private bool _isCountryUK;
        /// <summary>
        /// True when the bank's country is the United Kingdom.
        /// </summary>
        public bool IsCountryUK
        {
            get { return _isCountryUK; }
            // Set receives the backing field by ref, so the store happens inside Set rather than
            // here.
            set { Set(() => IsCountryUK, ref _isCountryUK, value); }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MappedBankAccountsMain.Address"/>
        /// </summary>
        public string Address
        {
            // Same null guard as the getters above, written out in full; default(string) is null,
            // so the result matches Entity?.Address.
            get { return Entity != null ? Entity.Address : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Address, value))
                {
                    Entity.Address = value;
                    RaisePropertyChanged(() => Address);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MappedBankAccountsMain.BadId"/>
        /// </summary>
        public string BadId
        {
            get { return Entity != null ? Entity.BadId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BadId, value))
                {
                    Entity.BadId = value;
                    RaisePropertyChanged(() => BadId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MappedBankAccountsMain.BenificiaryAccountNumber"/>
        /// </summary>
        public string BenificiaryAccountNumber
        {
            get { return Entity != null ? Entity.BenificiaryAccountNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BenificiaryAccountNumber, value))
                {
                    // The number is stored exactly as given; the setter applies only the equality
                    // guard, with no trimming or format check.
                    Entity.BenificiaryAccountNumber = value;
                    RaisePropertyChanged(() => BenificiaryAccountNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MappedBankAccountsMain.BenificiaryName"/>
        /// </summary>
        public string BenificiaryName
        {
            get { return Entity != null ? Entity.BenificiaryName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BenificiaryName, value))
                {
                    Entity.BenificiaryName = value;
                    RaisePropertyChanged(() => BenificiaryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MappedBankAccountsMain.BranchCode"/>
        /// </summary>
        public string BranchCode
        {
            get { return Entity != null ? Entity.BranchCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BranchCode, value))
                {
                    Entity.BranchCode = value;
                    RaisePropertyChanged(() => BranchCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MappedBankAccountsMain.ClientAccId"/>
        /// </summary>
        public string ClientAccId
        {
            get { return Entity != null ? Entity.ClientAccId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ClientAccId, value))
                {
                    Entity.ClientAccId = value;
                    RaisePropertyChanged(() => ClientAccId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MappedBankAccountsMain.CountryId"/>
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
        /// <see cref="MappedBankAccountsMain.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MappedBankAccountsMain.Iban"/>
        /// </summary>
        public string Iban
        {
            get { return Entity != null ? Entity.Iban : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Iban, value))
                {
                    Entity.Iban = value;
                    RaisePropertyChanged(() => Iban);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MappedBankAccountsMain.Name"/>
        /// </summary>
        public string Name
        {
            get { return Entity != null ? Entity.Name : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Name, value))
                {
                    Entity.Name = value;
                    RaisePropertyChanged(() => Name);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MappedBankAccountsMain.OtherDetails"/>
        /// </summary>
        public string OtherDetails
        {
            get { return Entity != null ? Entity.OtherDetails : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OtherDetails, value))
                {
                    Entity.OtherDetails = value;
                    RaisePropertyChanged(() => OtherDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MappedBankAccountsMain.PostCode"/>
        /// </summary>
        public string PostCode
        {
            get { return Entity != null ? Entity.PostCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PostCode, value))
                {
                    Entity.PostCode = value;
                    RaisePropertyChanged(() => PostCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MappedBankAccountsMain.SortCode"/>
        /// </summary>
        public string SortCode
        {
            get { return Entity != null ? Entity.SortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SortCode, value))
                {
                    Entity.SortCode = value;
                    RaisePropertyChanged(() => SortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MappedBankAccountsMain.State"/>
        /// </summary>
        public string State
        {
            get { return Entity != null ? Entity.State : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.State, value))
                {
                    Entity.State = value;
                    RaisePropertyChanged(() => State);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MappedBankAccountsMain.SwiftCode"/>
        /// </summary>
        public string SwiftCode
        {
            get { return Entity != null ? Entity.SwiftCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SwiftCode, value))
                {
                    Entity.SwiftCode = value;
                    RaisePropertyChanged(() => SwiftCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MappedBankAccountsMain.Town"/>
        /// </summary>
        public string Town
        {
            get { return Entity != null ? Entity.Town : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Town, value))
                {
                    Entity.Town = value;
                    RaisePropertyChanged(() => Town);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MappedBankAccountsMain.Type"/>
        /// </summary>
        public int? Type
        {
            // default(int?) is null, so a missing Entity reads as no type at all rather than 0.
            get { return Entity != null ? Entity.Type : default(int?); }
            set
            {
                // Both nullable ints are boxed before comparing, so null equals null and 2 equals
                // 2. With Type 2, assigning 2 returns early, while assigning null writes, notifies
                // and marks dirty.
                if (Entity != null && !Equals(Entity.Type, value))
                {
                    Entity.Type = value;
                    RaisePropertyChanged(() => Type);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MappedBankAccountsMain.Description"/>
        /// </summary>
        public string Description
        {
            // Writes only the entity's Description field; ChartDescription and Name are separate
            // fields, and setting one leaves the others unchanged.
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
        /// View-state fields with no Entity counterpart; in this class each is read and written
        /// only by its property below.
        /// </summary>
        private bool _isCountryNonUK;
        private bool _isPaymentTypeManual;
        private bool _isPaymentTypeElectronic;
        private bool _isItemNew;
        private bool _isInValid;
        /// <summary>
        /// Nullable, so null means no payment type chosen. It is an enum held apart from the
        /// entity's int? Type, and setting one does not change the other here.
        /// </summary>
        private EvraTo.DataServices.Shared.Enumerations.Accounts.InvoicePaymentTypeEnum? _selectedPaymentType;

        /// <summary>
        /// True when the bank's country is not the United Kingdom.
        /// </summary>
        public bool IsCountryNonUK
        {
            // Uses its own field, separate from _isCountryUK. Nothing in this class sets one flag
            // from the other, so each holds whatever was last assigned to it.
            get { return _isCountryNonUK; }
            set { Set(() => IsCountryNonUK, ref _isCountryNonUK, value); }
        }

        /// <summary>
        /// True when the account is paid manually.
        /// </summary>
        public bool IsPaymentTypeManual
        {
            // Independent of IsPaymentTypeElectronic and of SelectedPaymentType; no code here
            // derives any of them from another.
            get { return _isPaymentTypeManual; }
            set { Set(() => IsPaymentTypeManual, ref _isPaymentTypeManual, value); }
        }

        /// <summary>
        /// True when the account is paid electronically.
        /// </summary>
        public bool IsPaymentTypeElectronic
        {
            get { return _isPaymentTypeElectronic; }
            set { Set(() => IsPaymentTypeElectronic, ref _isPaymentTypeElectronic, value); }
        }

        /// <summary>
        /// True for a row added on the screen and not saved yet.
        /// </summary>
        public bool IsItemNew
        {
            // Like the other flags, it is kept off Entity, so marking a row new does not call
            // AddConditionalIsDirty.
            get { return _isItemNew; }
            set { Set(() => IsItemNew, ref _isItemNew, value); }
        }

        /// <summary>
        /// True when the row failed the last save's checks.
        /// </summary>
        public bool IsInValid
        {
            // Nothing in this class computes it from the entity fields; it holds only the value
            // last assigned.
            get { return _isInValid; }
            set { Set(() => IsInValid, ref _isInValid, value); }
        }

        /// <summary>
        /// The payment type chosen for the account.
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Accounts.InvoicePaymentTypeEnum? SelectedPaymentType
        {
            get { return _selectedPaymentType; }
            // Assigning it updates neither Type nor the two payment-type flags, because each keeps
            // its own storage.
            set { Set(() => SelectedPaymentType, ref _selectedPaymentType, value); }
        }

        #endregion
    }
}
