/*
 * Represents one currency row in a batch rate update: the existing rate from the base entity, a
 * typed new rate kept as text, its difference and variance, the new effective date and any pending
 * history record. The NewRate setter filters input: it keeps the old value on unparseable text,
 * trims to seven characters and forces the group currency to "1". Read-only properties turn
 * variance and date into Bad or Normal flags and tooltips for the view. The owning collection
 * fills RateDifference, Variance and NewEffectiveDate. Cleanup disposes the child view models.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model;
using System.Text.RegularExpressions;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance
{
    public class BatchDetailViewModel : CurrencyPreviewViewModel
    {
        #region Fields
        /// <summary>
        /// Maximum characters shown for a rate, applied to OldRate display and to NewRate input.
        /// </summary>
        const int _maxRatesLength = 7;
        /// <summary>
        /// Unauthorised history record fetched for this currency, or null. Its CrhRate is
        /// overwritten with edited rates.
        /// </summary>
        private BatchUpdateCurrencyDataViewModel _historyEntitytoUpdate;
        private CurrencyPreviewViewModel _currencyData;
        private DateTime? _newEffectiveDate;
        private string _newRate;
        private decimal? _rateDifference;
        private decimal? _variance;
        /// <summary>
        /// When true, an empty NewRate shows the error message and Bad background.
        /// </summary>
        public bool LoadedAfterImport = false;
        RelayCommand _globliseCurrencyRateCommand;
        private string _groupCurrency;

        #endregion
        #region Properties
        public BatchUpdateCurrencyDataViewModel HistoryEntitytoUpdate
        {
            get => _historyEntitytoUpdate;
            set => Set(() => HistoryEntitytoUpdate, ref _historyEntitytoUpdate, value);
        }

        public CurrencyPreviewViewModel CurrencyData
        {
            get => _currencyData;
            set => Set(ref _currencyData, value, nameof(CurrencyData));
        }

        /// <summary>
        /// Text of the existing rate at up to seven characters. 1.2345678 becomes "1.23456", 1.5
        /// becomes "1.50000" and 12 stays "12". A missing or non-positive rate gives an empty
        /// string.
        /// </summary>
        public string OldRate
        {
            get
            {
                string oldRates = "";
                if (Entity != null && Entity.Rate != null && Entity.Rate > 0)
                {
                    oldRates = Entity.Rate.Value.ToString();
                    if (oldRates.Length > _maxRatesLength)
                    {
                        oldRates = oldRates.Substring(0, _maxRatesLength);
                    }
                    else if (oldRates.IndexOf(".") > 0)
                    {
                        oldRates = oldRates.PadRight(_maxRatesLength, '0');
                    }
                }
                return oldRates;
            }
        }
        public DateTime? NewEffectiveDate
        {
            get { return _newEffectiveDate; }
            // The limit flag is raised only when the date really changed.
            set { if (Set(() => NewEffectiveDate, ref _newEffectiveDate, value))
                { RaisePropertyChanged(() => EffectiveDateExceededLimit); } }
        }
        public string EffectiveDateToolTip
        {
            get
            {
                // Null when within the limit, so the view shows no tooltip.
                if (EffectiveDateExceededLimit == KPI.Bad)
                {
                    return "The value of new effective date is greater than 2 months from last effective date." + "\n" + @"Are you sure you want to continue?";
                }
                return null;
            }
        }
        public string VarianceToolTip
        {
            get
            {
                if (VarianceExceededLimit == KPI.Bad)
                {
                    return "The variance is greater than 5%.";
                }
                return null;
            }
        }
        /// <summary>
        /// Bad at five percent or more: 5.0 is Bad, 4.99 is Normal.
        /// </summary>
        public KPI VarianceExceededLimit
        {
            get
            {
                int maxAllowedLimit = 5;
                if( _variance!= null && _variance >= maxAllowedLimit)
                {
                    return KPI.Bad;
                }
                return KPI.Normal;
            }
        }
        public KPI EffectiveDateExceededLimit
        {
            get
            {
                if (  Entity != null && Entity.EffectiveDate!=null)
                {
                    // A null new date compares false, giving Normal.
                    if ( NewEffectiveDate >= Entity.EffectiveDate.Value.AddMonths(2))
                    {
                        return KPI.Bad;
                    }
                }
                return KPI.Normal;
            }
        }
        /// <summary>
        /// Input filter for the typed rate. Empty or whitespace is stored as null, and unparseable
        /// text keeps the previous value. Parseable text is cut to seven characters, so
        /// "1.23456789" becomes "1.23456".
        /// </summary>
        public string NewRate
        {
            get { return _newRate; }
            set
            {
                if (!String.IsNullOrWhiteSpace(value))
                {
                    decimal output;
                    bool result = decimal.TryParse(value, out output);
                    if (!result)
                    {
                        value = _newRate;
                    }
                    else
                    {
                        string regexPattern = "\\d{1,5}\\.{1}\\d{1,5}|\\d{1,7}";//This regex checks if the string contains #.###### 
                        // Matches are counted on the text before trimming. "12345678" yields two
                        // matches ("1234567" and "8"), so the group-currency check below is
                        // skipped for it.
                        MatchCollection res = Regex.Matches(value, regexPattern); //Or ####### with max 7 digits
                        if (value.Length > _maxRatesLength)
                        {
                            value = value.Substring(0, _maxRatesLength);
                        }
                        if (res.Count == 1) // if the original value is in the #.##### or ######## format allow editing the decimal so the user can input a new value
                        {
                            if (Entity.CurId == _groupCurrency)
                            {
                                // The comparison is on text, so "1.0" for the group currency is
                                // also replaced by "1" with an alert.
                                if (value != "1")
                                {
                                    VMService.DialogService.AlertOnUI(MessageType.Info, "Currency Rate of " + this._groupCurrency + " Should be 1.");
                                    value = "1";
                                }
                            }

                        }
                    }
                }
                else
                {
                    value = null;
                }
                // Only a real change marks the row dirty. The background and command states are
                // refreshed even when the value is unchanged.
                if (Set(ref _newRate, value, nameof(NewRate)))
                {
                    AddIsDirty();
                }
                RaisePropertyChanged(() => ValidationBackground);
                RaiseCommandChanges();
            }
        }
        public decimal? RateDifference
        {

            get { return _rateDifference; }
            set { Set(ref _rateDifference, value, nameof(RateDifference)); }
        }

        public decimal? Variance
        {

            get { return _variance; }
            // The limit flag is raised after every assignment, changed or not.
            set
            {
                Set(ref _variance, value, nameof(Variance));
                RaisePropertyChanged(() => VarianceExceededLimit);

            }
        }

        public string ErrorMessage
        {
            get
            {
                if (LoadedAfterImport)
                {
                    if (String.IsNullOrEmpty(NewRate))
                    {
                        return "Currency Rate cannot be less then or equal to Zero.";
                    }
                }
                return "";
            }
        }
        public KPI ValidationBackground
        {
            get
            {
                if (LoadedAfterImport)
                {
                    if (String.IsNullOrEmpty(NewRate))
                    {
                        return KPI.Bad;
                    }
                }
                return KPI.Good;
            }
        }
        // Before batch save, convert to exact decimal points as per entered by user.
        public RelayCommand GlobliseCurrencyRateCommand
        {
            get
            {
                // Built once on first read and reused afterwards.
                return _globliseCurrencyRateCommand ?? (_globliseCurrencyRateCommand =
                    new RelayCommand(GlobaliseRate));
            }
        }
        #endregion

        #region Constructors


        public BatchDetailViewModel(CurrencyPreview entity, INavigationContext context, string groupCurrency) : base(entity, context)
        {
            _groupCurrency = groupCurrency;
            
        }

        public BatchDetailViewModel()
        {
        }


        #endregion
        #region methods


        /// <summary>
        /// Pads the typed rate to seven characters before saving. "1.5" becomes "1.50000", and ".5"
        /// is parsed, rounded to five decimals and padded to "0.50000". Each assignment goes back
        /// through the NewRate setter.
        /// </summary>
        private void GlobaliseRate()
        {
            if (!string.IsNullOrEmpty(NewRate))
            {
                if (NewRate.IndexOf(".") > 0)
                {
                    NewRate = NewRate.PadRight(7, '0');
                }
                else if (NewRate.IndexOf(".") == 0)
                {
                    NewRate = (Math.Round(double.Parse(NewRate) * 100000) / 100000).ToString().PadRight(7, '0');
                }
                // Compares against CurrencyData's rate, not this row's own Entity, and warns only
                // when the variance is more than 5.
                if (_currencyData != null && _currencyData.Entity != null && _currencyData.Entity.Rate != null && !string.IsNullOrEmpty(NewRate))
                {
                    decimal variance = SharedFunctions.GetVariancePercentage(decimal.Parse(NewRate), _currencyData.Entity.Rate.Value);
                    if (variance > 5)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "The variance is greater than 5%.");
                    }
                }
            }
        }
        /// <summary>
        /// Cleans up and releases both owned child view models before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_historyEntitytoUpdate != null)
            {
                _historyEntitytoUpdate.Cleanup();
                _historyEntitytoUpdate = null;
            }
            if (_currencyData != null)
            {
                _currencyData.Cleanup();
                _currencyData = null;
            }
            base.Cleanup();
        }
        #endregion


    }
}
