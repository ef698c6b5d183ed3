using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    /// <summary>
    /// One row of a cash account summary: a transaction type with its receipt (debit) or payment
    /// (credit) amount, or, when HasMultipleRecord is set, the entries in WelfareDetails.
    /// </summary>
    public class AccountViewModel : BaseViewModel
    {
        private string _transactionType;
        public string TransactionType
        {
            get { return _transactionType; }
            set { Set(() => TransactionType, ref _transactionType, value); }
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

        private bool _hasMultipleRecord;
        public bool HasMultipleRecord
        {
            get { return _hasMultipleRecord; }
            set { Set(() => HasMultipleRecord, ref _hasMultipleRecord, value); }
        }

        private List<AccountSubDetailViewModel> _welfareDetails;
        public List<AccountSubDetailViewModel> WelfareDetails
        {
            get { return _welfareDetails; }
            set { Set(() => WelfareDetails, ref _welfareDetails, value); }
        }
    }
}
