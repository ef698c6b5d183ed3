/*
 * Holds the posting flags chosen when adding a vessel operational chart-of-accounts entry, one
 * bool per flag. Each flag is a private field with a property whose setter goes through Set, so a
 * check box bound to it is updated when the value changes. The flags are independent: no setter
 * reads or changes another flag, so any rule about which flags may be combined has to be kept by
 * the code that uses this class. A new instance has every flag false, since none of the fields has
 * an initializer.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class ProtoChartOfAccountsVesselOperationalAddPostingFlags : BaseViewModel
    {
        /// <summary>
        /// Like each flag below, the getter only returns the field; reading a flag has no side
        /// effect and raises no notification.
        /// </summary>
        private bool _validForPO;
        public bool ValidForPO
        {
            get
            {
                return _validForPO;
            }

            set
            {
                // Writing through Set rather than assigning the field is what notifies bindings;
                // code that sets _validForPO directly changes the flag without the view seeing it.
                Set(() => this.ValidForPO, ref _validForPO, value);
            }
        }

        private bool _accountInactive;
        public bool AccountInactive
        {
            get
            {
                return _accountInactive;
            }

            set
            {
                Set(() => this.AccountInactive, ref _accountInactive, value);
            }
        }

        private bool _crewAccount;
        public bool CrewAccount
        {
            get
            {
                return _crewAccount;
            }

            set
            {
                Set(() => this.CrewAccount, ref _crewAccount, value);
            }
        }

        private bool _timeCharter;
        public bool TimeCharter
        {
            get
            {
                return _timeCharter;
            }

            set
            {
                Set(() => this.TimeCharter, ref _timeCharter, value);
            }
        }

        private bool _bankAccount;
        public bool BankAccount
        {
            get
            {
                return _bankAccount;
            }

            set
            {
                Set(() => this.BankAccount, ref _bankAccount, value);
            }
        }

        /// <summary>
        /// The property name is used as it stands by the Set expression and by any binding path, so
        /// renaming it means changing those paths too, or bindings silently stop updating.
        /// </summary>
        private bool _excludeFomReval;
        public bool ExcludeFomReval
        {
            get
            {
                return _excludeFomReval;
            }

            set
            {
                Set(() => this.ExcludeFomReval, ref _excludeFomReval, value);
            }
        }

        /// <summary>
        /// SuffixCode is a plain flag like the others; it holds no code value, only true or false.
        /// </summary>
        private bool _suffixCode;
        public bool SuffixCode
        {
            get
            {
                return _suffixCode;
            }

            set
            {
                Set(() => this.SuffixCode, ref _suffixCode, value);
            }
        }

        private bool _vesselSubAccount;
        public bool VesselSubAccount
        {
            get
            {
                return _vesselSubAccount;
            }

            set
            {
                Set(() => this.VesselSubAccount, ref _vesselSubAccount, value);
            }
        }

        private bool _rechargeable;
        public bool Rechargeable
        {
            get
            {
                return _rechargeable;
            }

            set
            {
                Set(() => this.Rechargeable, ref _rechargeable, value);
            }
        }

        /// <summary>
        /// Budget is a bool, not an amount; it only records whether the flag is ticked.
        /// </summary>
        private bool _budget;
        public bool Budget
        {
            get
            {
                return _budget;
            }

            set
            {
                Set(() => this.Budget, ref _budget, value);
            }
        }

        private bool _receivingAccount;
        public bool ReceivingAccount
        {
            get
            {
                return _receivingAccount;
            }

            set
            {
                Set(() => this.ReceivingAccount, ref _receivingAccount, value);
            }
        }

        private bool _claimsCode;
        public bool ClaimsCode
        {
            get
            {
                return _claimsCode;
            }

            set
            {
                Set(() => this.ClaimsCode, ref _claimsCode, value);
            }
        }

        private bool _seasonal;
        public bool Seasonal
        {
            get
            {
                return _seasonal;
            }

            set
            {
                Set(() => this.Seasonal, ref _seasonal, value);
            }
        }

        /// <summary>
        /// Nationality and Rank are flags too; they record a yes or no choice, not a nationality or
        /// a rank value.
        /// </summary>
        private bool _nationality;
        public bool Nationality
        {
            get
            {
                return _nationality;
            }

            set
            {
                Set(() => this.Nationality, ref _nationality, value);
            }
        }

        private bool _rank;
        public bool Rank
        {
            get
            {
                return _rank;
            }

            set
            {
                Set(() => this.Rank, ref _rank, value);
            }
        }

        /// <summary>
        /// AuxVessel is independent of AuxGen1 and AuxGen3; setting it does not set either of them.
        /// </summary>
        private bool _auxVessel;
        public bool AuxVessel
        {
            get
            {
                return _auxVessel;
            }

            set
            {
                Set(() => this.AuxVessel, ref _auxVessel, value);
            }
        }

        /// <summary>
        /// AuxGen1 and AuxGen3 are separate fields; setting one leaves the other as it was.
        /// </summary>
        private bool _auxGen1;
        public bool AuxGen1
        {
            get
            {
                return _auxGen1;
            }

            set
            {
                Set(() => this.AuxGen1, ref _auxGen1, value);
            }
        }
        private bool _auxGen3;
        public bool AuxGen3
        {
            get
            {
                return _auxGen3;
            }

            set
            {
                Set(() => this.AuxGen3, ref _auxGen3, value);
            }
        }
    }
}
