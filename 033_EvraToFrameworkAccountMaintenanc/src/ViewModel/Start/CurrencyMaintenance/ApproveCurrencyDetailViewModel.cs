/*
 * View model for approving a currency rate change: it pairs a proposed rate with the previous rate
 * and date, and flags large changes. Setting NewRate or OldRate normalises the text and recomputes
 * RateDifference and then Variance, in that order, because Variance reads RateDifference. Two KPI
 * properties turn the variance and the old effective date into Good or Bad indicators.
 * AfterInitialised builds the role and user child view models, and Cleanup tears them down.
 */
using System;
using System.Text.RegularExpressions;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance
{
    public class ApproveCurrencyDetailViewModel : CurrencyHistoryDetailViewModel
    {
        /// <summary>
        /// Rate strings are cut or right-padded to this many characters, not just digits after the
        /// point, so "1.5" becomes "1.50000".
        /// </summary>
        private const int _maxNumberOfDecimals = 7;

        private string _newRate;
        private DateTime? _oldEffectiveDate;
        private string _oldRate;
        private decimal? _rateDifference;
        private decimal? _variance;

        public string NewRate
        {
            get => _newRate;
            set
            {
                if (Set(ref _newRate, value))
                {
                    // Blank input skips parsing but still clears the derived values below.
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        // Only digits and dots pass; anything else sets CrhRate to null.
                        var r = @"^[0-9\.][0-9\.]*$";
                        var r2 = Regex.IsMatch(value, r);
                        if (!r2)
                        {
                            value = null;
                            CrhRate = null;
                        }
                        else
                        {
                            var r1 = @"\d{1,5}\.{1}\d{1,5}|\d{1,7}";
                            // The matches are counted on the text before truncation. The
                            // normalised value only feeds CrhRate; _newRate keeps the text as
                            // entered.
                            MatchCollection matchCollection = Regex.Matches(value, r1);
                            if (value.Length > _maxNumberOfDecimals)
                            {
                                value = value.Substring(0, _maxNumberOfDecimals);
                            }
                            if (matchCollection.Count == 1)
                            {
                                if (value.IndexOf(".") > 0)
                                {
                                    value = value.PadRight(_maxNumberOfDecimals, '0');
                                }
                                else if (value.IndexOf(".") == 0 && double.TryParse(value, out double leadingDotRate))
                                {
                                    value = (Math.Round(leadingDotRate * 100000) / 100000).ToString().PadRight(_maxNumberOfDecimals, '0');
                                }
                            }

                            // float.TryParse here depends on the current culture's decimal separator.
                            CrhRate = float.TryParse(value, out float parsedRate) ? parsedRate : (float?)null;
                        }
                    }

                    // The difference must be recomputed before the variance, which reads it.
                    RateDifference = CalculateRateDifference();
                    Variance = CalculateVariance();
                }
            }
        }

        public RoleDetailViewModel RoleDetailViewModel { get; private set; }
        public UserDetailViewModel UserDetailViewModel { get; private set; }

        public DateTime? OldEffectiveDate
        {
            get => _oldEffectiveDate;
            set
            {
                if (Set(() => OldEffectiveDate, ref _oldEffectiveDate, value))
                {
                    RaisePropertyChanged(() => EffectiveDateExceededLimit);
                }
            }
        }

        public KPI VarianceExceededLimit =>
            _variance >= 5
                ? KPI.Bad
                : KPI.Good;

        public KPI EffectiveDateExceededLimit
        {
            get
            {
                // CrhDateEffective is assigned to a non-nullable DateTime, so in effect this only
                // checks that Entity exists.
                if (Entity?.CrhDateEffective != null)
                {
                    DateTime effectiveDate = Entity.CrhDateEffective;
                    effectiveDate = effectiveDate.AddMonths(2);

                    // The result is Bad when the old date is at least two months after the
                    // entity's date, for example 15 Jan against 15 Mar or later. A null
                    // OldEffectiveDate compares false and gives Good.
                    if (OldEffectiveDate >= effectiveDate)
                    {
                        return KPI.Bad;
                    }
                }

                return KPI.Good;
            }
        }

        public string OldRate
        {
            get => _oldRate;
            set
            {
                // decimal.Parse throws on non-numeric text. Zero or negative rates are stored as
                // null, so a stored OldRate is always positive and the variance divisor is never
                // zero.
                if (value != null && decimal.Parse(value) > decimal.Zero)
                {
                    if (value.Length > _maxNumberOfDecimals)
                    {
                        value = value.Substring(0, _maxNumberOfDecimals);
                    }
                    if (value.IndexOf(".") > 0)
                    {
                        value = value.PadRight(_maxNumberOfDecimals, '0');
                    }
                }
                else
                {
                    value = null;
                }

                Set(ref _oldRate, value);

                // The derived values are recomputed on every set, even when Set reports no change.
                RateDifference = CalculateRateDifference();
                Variance = CalculateVariance();
            }
        }

        public decimal? RateDifference
        {
            get => _rateDifference;
            private set => Set(ref _rateDifference, value);
        }

        public decimal? Variance
        {
            get => _variance;
            private set
            {
                Set(ref _variance, value);
                // VarianceExceededLimit depends on this value. With Variance 5 or more it is Bad;
                // null compares false and gives Good.
                RaisePropertyChanged(() => VarianceExceededLimit);
            }
        }

        public ApproveCurrencyDetailViewModel(
            CurrencyHistoryDetail entity,
            INavigationContext context)
                : base(entity, context)
        {
            if (entity != null && entity.CrhRate != null)
            {
                // The rate is round-tripped through decimal with NumberStyles.Float, so exponent
                // forms become plain decimal text before NewRate normalises it.
                NewRate = decimal.Parse(entity.CrhRate.ToString(), System.Globalization.NumberStyles.Float).ToString();
            }
        }

        public ApproveCurrencyDetailViewModel(
            INavigationContext context)
                : base(context)
        { }

        public ApproveCurrencyDetailViewModel()
        { }

        /// <summary>
        /// The children are cleaned up and released first. The derived values are then cleared,
        /// raising change notifications, before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (RoleDetailViewModel != null)
            {
                RoleDetailViewModel.Cleanup();
                RoleDetailViewModel = null;
            }

            if (UserDetailViewModel != null)
            {
                UserDetailViewModel.Cleanup();
                UserDetailViewModel = null;
            }

            OldEffectiveDate = null;
            RateDifference = null;
            Variance = null;

            base.Cleanup();
        }

        /// <summary>
        /// When Role_ or UserDetailCreator is null, each child is built from the navigation context
        /// only.
        /// </summary>
        protected override void AfterInitialised()
        {
            if (Role_ != null)
            {
                RoleDetailViewModel = new RoleDetailViewModel(Role_, NavigationContext);
            }
            else
            {
                RoleDetailViewModel = new RoleDetailViewModel(NavigationContext);
            }

            if (UserDetailCreator != null)
            {
                UserDetailViewModel = new UserDetailViewModel(UserDetailCreator, NavigationContext);
            }
            else
            {
                UserDetailViewModel = new UserDetailViewModel(NavigationContext);
            }
        }

        private decimal? CalculateRateDifference()
        {
            // Both strings must be non-blank and NewRate must parse. OldRate is parsed without a
            // check because its setter already did so.
            if (!string.IsNullOrWhiteSpace(NewRate) && !string.IsNullOrWhiteSpace(OldRate) && decimal.TryParse(NewRate, out decimal newRate))
            {
                return newRate - decimal.Parse(OldRate);
            }
            return null;
        }

        private decimal? CalculateVariance()
        {
            if (RateDifference.HasValue && !string.IsNullOrWhiteSpace(OldRate))
            {
                // Variance is the absolute percentage change against the old rate. For example,
                // old 2.00000 and new 2.10000 give a difference of 0.1, so 0.1 / 2 * 100 = 5.
                decimal variance = RateDifference.Value / decimal.Parse(OldRate) * 100;
                if (variance < decimal.Zero)
                {
                    variance *= decimal.MinusOne;
                }

                return variance;
            }
            return null;
        }
    }
}
