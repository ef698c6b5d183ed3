using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    /// <summary>
    /// One entry under a cash account summary row: when and where it was made, in which currency
    /// at which rate, and its receipt (debit) or payment (credit) amount.
    /// </summary>
    public class AccountSubDetailViewModel : BaseViewModel
    {
        private DateTime? _date;
        public DateTime? Date
        {
            get { return _date; }
            set { Set(() => Date, ref _date, value); }
        }

        private string _port;
        public string Port
        {
            get { return _port; }
            set { Set(() => Port, ref _port, value); }
        }

        private string _currency;
        public string Currency
        {
            get { return _currency; }
            set { Set(() => Currency, ref _currency, value); }
        }

        private decimal? _exchangeRate;
        public decimal? ExchangeRate
        {
            get { return _exchangeRate; }
            set { Set(() => ExchangeRate, ref _exchangeRate, value); }
        }

        private decimal? _debitAmount;
        public decimal? DebitAmount
        {
            get { return _debitAmount; }
            set { Set(() => DebitAmount, ref _debitAmount, value); }
        }

        private decimal? _creditAmount;
        public decimal? CreditAmount
        {
            get { return _creditAmount; }
            set { Set(() => CreditAmount, ref _creditAmount, value); }
        }
    }
}
