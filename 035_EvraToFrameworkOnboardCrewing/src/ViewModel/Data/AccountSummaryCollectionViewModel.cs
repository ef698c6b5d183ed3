/*
 * Builds a cash-account summary as a list of AccountViewModel rows and works out footer totals
 * from them. The constructor that takes a context calls Refresh. Refresh builds the rows from
 * fixed values written in code, adds them to the collection, and then computes TotalReceipts,
 * TotalPayments and BalanceCarryForward over every item. Row-level debits count as receipts and
 * credits as payments. The debits and credits of each row's WelfareDetails sub-rows are added on
 * top of these.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class AccountSummaryCollectionViewModel : SpecialisedObservableCollection<AccountViewModel>
    {
        /// <summary>
        /// Kept from the constructor argument; nothing in this class reads it when building the
        /// rows.
        /// </summary>
        private string _accountId;

        /// <summary>
        /// Sum of all debit amounts, including sub-row debits; it is set only by
        /// GetCashAccountFooterDetails.
        /// </summary>
        private decimal? _totalReceipts;
        public decimal? TotalReceipts
        {
            get { return _totalReceipts; }
            set
            {
                Set(() => TotalReceipts, ref _totalReceipts, value);
            }
        }

        /// <summary>
        /// Sum of all credit amounts, including sub-row credits.
        /// </summary>
        private decimal? _totalPayments;
        public decimal? TotalPayments
        {
            get { return _totalPayments; }
            set
            {
                Set(() => TotalPayments, ref _totalPayments, value);
            }
        }

        /// <summary>
        /// TotalReceipts minus TotalPayments. It is null only if either total is null, and after a
        /// refresh neither is.
        /// </summary>
        private decimal? _balanceCarryForward;
        public decimal? BalanceCarryForward
        {
            get { return _balanceCarryForward; }
            set
            {
                Set(() => BalanceCarryForward, ref _balanceCarryForward, value);
            }
        }

        /// <summary>
        /// Rows and totals are loaded here, so they exist as soon as the constructor returns.
        /// </summary>
        public AccountSummaryCollectionViewModel(INavigationContext context, string accountId)
            : base(context) 
        {
            _accountId = accountId;
            Refresh();
        }

        /// <summary>
        /// Used without a navigation context. Rows are filled only when IsInDesignMode is true;
        /// otherwise the collection starts empty and the totals stay null.
        /// </summary>
        public AccountSummaryCollectionViewModel()
        {
            if (IsInDesignMode)
            {
                GetAccountDetails();
            }
        }

        /// <summary>
        /// Appends a freshly built set of rows to Items after any rows already there, then
        /// recomputes the totals over all of them.
        /// </summary>
        public override void Refresh()
        {
            GetAccountDetails();
        }

        private void GetAccountDetails()
        {
            GetCashAccountDetailsAsync();
        }

        /// <summary>
        /// Runs synchronously. It creates the rows inline, adds them in the order of
        /// collectionResult, and the footer step must come after AddRange because it sums Items.
        /// </summary>
        private void GetCashAccountDetailsAsync()
        {
            // totalAdvance becomes the credit of the "Cash Advance to Crew" row.
            // slopchestCommission becomes the credit of the "Cash to Offsigner" row.
            int totalAdvance = 700;
            int slopchestCommission = 100;

            var opBalanceEntity = new AccountViewModel()
            {
                TransactionType = "Opening Balance",
                DebitAmount = 9465.52M
            };

            var purchaseEntity = new AccountViewModel()
            {
                TransactionType = "Purchases",
                CreditAmount = 56M
            };

            var provisionEntity = new AccountViewModel()
            {
                TransactionType = "Provisions",
                CreditAmount = 90M
            };

            // This row has neither DebitAmount nor CreditAmount set, so it adds 0 to both totals.
            var othersEntity = new AccountViewModel()
            {
                TransactionType = "Others",                
            };

            var welfareEntity = new AccountViewModel()
            {
                TransactionType = "Welfare",
                CreditAmount = 35.35M
            };

            var slopchestEntity = new AccountViewModel()
            {
                TransactionType = "Commission on Sale of Slopchest",
                CreditAmount = 300M
            };

            // HasMultipleRecord rows carry their amounts in WelfareDetails. Each sub-row sets only
            // one of DebitAmount or CreditAmount. ExchangeRate and Currency are shown on the
            // sub-row but are not applied when totals are summed.
            var returnFromWelfareDetails = new AccountViewModel()
            {
                TransactionType = "Cash Returned from Welfare",
                HasMultipleRecord = true,
                WelfareDetails = new List<AccountSubDetailViewModel>()
                {
                    new AccountSubDetailViewModel()
                    {
                        Date = DateTime.Now,
                        Port = "At Sea",
                        Currency = "AED 280 @ USD 0.27",
                        ExchangeRate = 3.7M,
                        DebitAmount = 76
                    },
                    new AccountSubDetailViewModel()
                    {
                        Date = DateTime.Now,
                        Port = "At Port",
                        Currency = "USD 66",
                        ExchangeRate = 4.7M,
                        CreditAmount = 66
                    },
                    new AccountSubDetailViewModel()
                    {
                        Date = DateTime.Now,
                        Port = "At Port",
                        Currency = "USD 66",
                        ExchangeRate = 4.7M,
                        DebitAmount = 66
                    },
                }
            };

            var returnToSomeoneDetails = new AccountViewModel()
            {
                TransactionType = "Cash Returned to (specify party)",
                HasMultipleRecord = true,
                WelfareDetails = new List<AccountSubDetailViewModel>()
                {
                    new AccountSubDetailViewModel()
                    {
                        Date = DateTime.Now,
                        Port = "At Sea",
                        Currency = "USD 76",
                        ExchangeRate = 1,
                        DebitAmount = 76
                    },
                    new AccountSubDetailViewModel()
                    {
                        Date = DateTime.Now,
                        Port = "At Sea",
                        Currency = "AED 280 @ USD 0.27",
                        ExchangeRate = 10,
                        DebitAmount = 76
                    },
                    new AccountSubDetailViewModel()
                    {
                        Date = DateTime.Now,
                        Port = "At Port",
                        Currency = "USD 76",
                        ExchangeRate = 15,
                        CreditAmount = 76
                    },
                    new AccountSubDetailViewModel()
                    {
                        Date = DateTime.Now,
                        Port = "At Sea",
                        Currency = "AED 280 @ USD 0.27",
                        ExchangeRate = 10,
                        CreditAmount = 76
                    },
                    new AccountSubDetailViewModel()
                    {
                        Date = DateTime.Now,
                        Port = "At Port",
                        Currency = "USD 76",
                        ExchangeRate = 15,
                        DebitAmount = 76
                    },
                }
            };

            var totalAdvanceEntity = new AccountViewModel()
            {
                TransactionType = "Cash Advance to Crew",
                CreditAmount = totalAdvance
            };

            var slopchestCommissionEntity = new AccountViewModel()
            {
                TransactionType = "Cash to Offsigner",
                CreditAmount = slopchestCommission
            };

            // This list order is the display order of the rows.
            var collectionResult = new List<AccountViewModel>()
            {
                opBalanceEntity,
                returnFromWelfareDetails,returnToSomeoneDetails,
                totalAdvanceEntity,
                slopchestCommissionEntity,
                purchaseEntity,
                provisionEntity,
                othersEntity,
                welfareEntity,
                slopchestEntity,
            };


            this.AddRange(collectionResult);
            GetCashAccountFooterDetails();
        }

        /// <summary>
        /// Each total is the row's own amount (null counts as 0) plus the Sum of its sub-rows'
        /// amounts; null sub-row amounts are skipped. With the rows above, receipts are 9465.52 +
        /// (76+66) + (76+76+76) = 9835.52. Payments are 56+90+35.35+300+700+100 + 66 + (76+76) =
        /// 1499.35. The balance is therefore 8336.17.
        /// </summary>
        private void GetCashAccountFooterDetails()
        {
            TotalReceipts = Items.Sum(x => x.DebitAmount.GetValueOrDefault() +
                (x.WelfareDetails != null ? x.WelfareDetails.Sum(y => y.DebitAmount).GetValueOrDefault() : 0.0M));

            TotalPayments = Items.Sum(x => x.CreditAmount.GetValueOrDefault() +
                (x.WelfareDetails != null ? x.WelfareDetails.Sum(y => y.CreditAmount).GetValueOrDefault() : 0.0M));

            BalanceCarryForward = TotalReceipts - TotalPayments;
        }
    }
}
