using System;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance
{
    /// <summary>
    /// Holds one exchange rate entry: rate, effective-from date, who entered it, a role and the
    /// entry date. Each setter uses Set, which raises PropertyChanged only when the value differs.
    /// ExchangeRate is a non-nullable double that starts at 0, while both dates start null.
    /// </summary>
    public class ExchangeRateDetail : ObservableObject
    {
        private double _exchangeRate;
        private DateTime? _effectiveFrom;
        private string _enteredBY;
        private string _role;
        private DateTime? _dateEnteredOn;

        public double ExchangeRate
        {
            get { return _exchangeRate; }
            set { Set(() => ExchangeRate, ref _exchangeRate, value); }
        }

        public DateTime? EffectiveFrom
        {
            get { return _effectiveFrom; }
            set { Set(() => EffectiveFrom, ref _effectiveFrom, value); }
        }

        public string EnteredBY
        {
            get { return _enteredBY; }
            set { Set(() => EnteredBY, ref _enteredBY, value); }
        }

        public string Role
        {
            get { return _role; }
            set { Set(() => Role, ref _role, value); }
        }

        public DateTime? DateEnteredOn
        {
            get { return _dateEnteredOn; }
            set { Set(() => DateEnteredOn, ref _dateEnteredOn, value); }
        }
    }
}
