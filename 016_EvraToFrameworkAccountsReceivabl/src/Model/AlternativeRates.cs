/*
 * Holds one currency's alternative exchange-rate row as a bindable object. Each setter goes
 * through the MvvmLight Set helper, which stores the value and raises PropertyChanged only when it
 * differs from the current one. The rate is entered as text through ConversionRateString. Its
 * setter normalises the text with GetConvertedValue and keeps a parsed decimal copy, which
 * ConversionRates exposes read-only.
 */
using GalaSoft.MvvmLight;
using System;
using System.Text.RegularExpressions;

namespace EvraTo.Framework.AccountsReceivable.Model
{
    public class AlternativeRates : ObservableObject
    {
        private string currencyName;
        private string _conversionRateString;
        private decimal? _conversionRates;
        private decimal? _currentRate;
        private DateTime? _transactionDate;
        private decimal? _transactionDateRate;

        public string CurrencyName
        {
            get
            {
                return currencyName;
            }
            set
            {
                this.Set(() => CurrencyName, ref currencyName, value);
            }
        }
        /// <summary>
        /// The setter normalises the text, then parses it into _conversionRates, then stores it. So
        /// the getter returns the normalised text ("1.5" reads back as "1.50000"), and the decimal
        /// is updated even when Set finds the string unchanged and raises nothing.
        /// </summary>
        public string ConversionRateString
        {
            get
            {
                return _conversionRateString;
            }
            set
            {
                value = GetConvertedValue(value);
                if(!string.IsNullOrWhiteSpace(value))
                {
                    // GetConvertedValue returns only null or text that decimal.TryParse accepted,
                    // possibly zero-padded or rounded, so this parse is expected to succeed.
                    _conversionRates = decimal.Parse(value);
                }
                else
                {
                    _conversionRates = null;
                }
                this.Set(ref _conversionRateString, value);
            }
        }
        /// <summary>
        /// Has no setter and no change notification of its own; it changes only through the
        /// ConversionRateString setter.
        /// </summary>
        public decimal? ConversionRates
        {
            get
            {
                return _conversionRates;
            }
        }

        public decimal? CurrentRate
        {
            get
            {
                return _currentRate;
            }
            set
            {
                this.Set(() => CurrentRate, ref _currentRate, value);
            }
        }

        public DateTime? TransactionDate
        {
            get
            {
                return _transactionDate;
            }
            set
            {
                this.Set(() => TransactionDate, ref _transactionDate, value);
            }
        }

        public decimal? TransactionDateRate
        {
            get
            {
                return _transactionDateRate;
            }
            set
            {
                this.Set(() => TransactionDateRate, ref _transactionDateRate, value);
            }
        }

        #region "Helper Methods"
        /// <summary>
        /// Returns null for blank or unparsable input. Text with exactly one regex match and a dot
        /// after its first character is zero-padded to seven characters: "1.5" becomes "1.50000"
        /// and "123.4" becomes "123.400". Text that starts with a dot is rounded to five places and
        /// padded: ".5" becomes "0.50000". Other parsable text is returned unchanged, such as "12",
        /// or "1.234567", which gives two matches ("1.23456" and "7").
        /// </summary>
        private string GetConvertedValue(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                decimal decimalValue;
                bool isValidDecimal = decimal.TryParse(value, out decimalValue);
                if (!isValidDecimal)
                {
                    value = null;
                }
                else
                {
                    string regexExp = @"\d{1,5}\.{1}\d{1,5}|\d{1,7}";
                    MatchCollection mc = Regex.Matches(value, regexExp);
                    if (mc.Count == 1)
                    {
                        if (value.IndexOf(".") > 0)
                        {
                            // PadRight counts the whole string, so an input that is already seven
                            // or more characters long stays as it is.
                            value = value.PadRight(7, '0');
                        }
                        else if (value.IndexOf(".") == 0)
                        {

                            value = Math.Round(decimal.Parse(value), 5).ToString().PadRight(7, '0');
                        }
                    }
                }
                return value;
            }
            else
                return null;
        }
        #endregion
    }
}
