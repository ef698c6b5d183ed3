/*
 * Holds one receipts-and-payments entry: date, transaction type, amount, cash flag, currency,
 * exchange rate, crew, port, supplier and description. Every setter calls AddIsDirty, but only
 * when Set reports that the value changed, so edits mark the entry dirty and repeated identical
 * assignments do not. The constructor registers validation for four required fields. The rest
 * (cash flag, rate, crew, port, supplier, description) have no rule and may stay empty.
 */
using System;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class DummyEntityForReceiptsAndPayments : BaseViewModel
    {
        private DateTime? _date;
        public DateTime? Date
        {
            get { return _date; }
            set
            {
                // Set returns false when the new value equals the old one, so AddIsDirty is
                // skipped in that case. The same pattern repeats in each setter below.
                if (Set(() => Date, ref _date, value))
                {
                    AddIsDirty();
                }
            }
        }

        private string _transactionTypeId;
        public string TransactionTypeId
        {
            get { return _transactionTypeId; }
            set
            {
                if (Set(() => TransactionTypeId, ref _transactionTypeId, value))
                {
                    AddIsDirty();
                }
            }
        }
        
        private decimal? _amount;
        public decimal? Amount
        {
            get { return _amount; }
            set
            {
                if (Set(() => Amount, ref _amount, value))
                {
                    AddIsDirty();
                }
            }
        }

        private bool _isPaidInCash;
        public bool IsPaidInCash
        {
            get { return _isPaidInCash; }
            set
            {
                if (Set(() => IsPaidInCash, ref _isPaidInCash, value))
                {
                    AddIsDirty();
                }
            }
        }

        private string _currencyId;
        public string CurrencyId
        {
            get { return _currencyId; }
            set
            {
                if (Set(() => CurrencyId, ref _currencyId, value))
                {
                    AddIsDirty();
                }
            }
        }

        private decimal? _exchangeRate;
        public decimal? ExchangeRate
        {
            get { return _exchangeRate; }
            set
            {
                if (Set(() => ExchangeRate, ref _exchangeRate, value))
                {
                    AddIsDirty();
                }
            }
        }

        private string _crewId;
        public string CrewId
        {
            get { return _crewId; }
            set
            {
                if (Set(() => CrewId, ref _crewId, value))
                {
                    AddIsDirty();
                }
            }
        }

        private string _portId;
        public string PortId
        {
            get { return _portId; }
            set
            {
                if (Set(() => PortId, ref _portId, value))
                {
                    AddIsDirty();
                }
            }
        }

        private string _supplierId;
        public string SupplierId
        {
            get { return _supplierId; }
            set
            {
                if (Set(() => SupplierId, ref _supplierId, value))
                {
                    AddIsDirty();
                }
            }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set
            {
                if (Set(() => Description, ref _description, value))
                {
                    AddIsDirty();
                }
            }
        }

        /// <summary>
        /// A navigation context is required, since this is the only constructor. Rules are
        /// registered here so they apply from the first property change.
        /// </summary>
        public DummyEntityForReceiptsAndPayments(INavigationContext navigationContext) : base(navigationContext)
        {            
            CreateValidationRules();
        }

        /// <summary>
        /// Each validator returns an empty string when the value is acceptable, or a message when
        /// the field is missing.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation<DateTime?>(() => Date, () =>
            {
                var error = string.Empty;
                if (!Date.HasValue)
                {
                    error = "Select date";
                }
                return error;
            });

            // Null, empty and whitespace-only ids all count as not selected.
            AddPropertyValidation<string>(() => TransactionTypeId, () =>
            {
                var error = string.Empty;
                if (string.IsNullOrWhiteSpace(TransactionTypeId))
                {
                    error = "Select transaction type";
                }
                return error;
            });

            AddPropertyValidation<decimal?>(() => Amount, () =>
            {
                var error = string.Empty;
                // Only a missing value fails here. An amount of 0 or a negative amount passes this
                // rule.
                if (!Amount.HasValue)
                {
                    error = "Enter amount";
                }
                return error;
            });

            AddPropertyValidation<string>(() => CurrencyId, () =>
            {
                var error = string.Empty;
                if (string.IsNullOrWhiteSpace(CurrencyId))
                {
                    error = "Select currency";
                }
                return error;
            });
        }
    }
}
