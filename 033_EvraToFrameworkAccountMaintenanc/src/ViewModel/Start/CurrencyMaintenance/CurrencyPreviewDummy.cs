/*
 * Holds one currency row: code, description, effective-from date, USD rate and entry date, each
 * raising a change notification through Set. All fields are nullable. The full constructor assigns
 * through the properties, so values pass through the setters, and the parameterless one leaves
 * every field null.
 */
using System;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance
{
    public class CurrencyPreviewDummy : ObservableObject
    {
        private string _currencyCode;
        private string _currencyDescription;
        private DateTime? _effectiveFrom;
        private double? _usdRate;
        private DateTime? _dateEntered;

        /// <summary>
        /// The arguments are non-nullable, so this constructor always fills all five properties.
        /// </summary>
        public CurrencyPreviewDummy(string code, string description,DateTime effectiveFrom, double rate,DateTime dateEntered)
        {
            CurrencyCode = code;
            CurrencyDescription = description;
            EffectiveFrom = effectiveFrom;
            USDRate = rate;
            DateEntered = dateEntered;
        }

        /// <summary>
        /// The explicit null assignments match the fields' default values; an instance made here
        /// shows empty values.
        /// </summary>
        public CurrencyPreviewDummy()
        {
            _currencyCode = null;
            _currencyDescription = null;
            _effectiveFrom = null;
            _usdRate = null;
            _dateEntered = null;
        }


        public string CurrencyCode
        {
            get { return _currencyCode; }
            set { Set(() => CurrencyCode, ref _currencyCode, value); }
        }

        public string CurrencyDescription
        {
            get { return _currencyDescription; }
            set { Set(() => CurrencyDescription, ref _currencyDescription, value); }
        }

        public DateTime? EffectiveFrom
        {
            get { return _effectiveFrom; }
            set { Set(() => EffectiveFrom, ref _effectiveFrom, value); }
        }

        public double? USDRate
        {
            get { return _usdRate; }
            set { Set(() => USDRate, ref _usdRate, value); }
        }

        public DateTime? DateEntered
        {
            get { return _dateEntered; }
            set { Set(() => DateEntered, ref _dateEntered, value); }
        }
    }
}
