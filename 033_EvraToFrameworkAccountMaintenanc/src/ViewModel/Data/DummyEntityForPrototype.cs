/*
 * Holds one currency rate row for a prototype screen: the stored CurrentRate, a proposed Rate, and
 * the difference and percentage variance between them. The constructor fills the row from a
 * currency, a rate, a user, a date and a date-to-flag dictionary, and takes the approval flag from
 * that dictionary. Most setters go through the base Set helper. LatestEffectiveDate, CurrentRate
 * and Role assign their fields directly.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    using System;
    using System.Linq;
    using EvraTo.Framework.Common.ViewModel;

    public class DummyEntityForPrototype : BaseViewModel
    {
        #region fields

        private string _currency;
        private DateTime _latestEffectiveDate;
        private decimal _currentRate;
        private decimal _rate;
        private string _updatedBy;
        private DateTime? _updatedOn;
        private DateTime? _date;
        private bool _isApproved;
        private System.Collections.Generic.Dictionary<DateTime?, bool> _headerDetail;
        private string _role;

        #endregion

        #region Properties

        public string Currency
        {
            get { return _currency; }
            set
            {
                Set(() => Currency, ref _currency, value);
            }
        }

        public DateTime LatestEffectiveDate
        {
            get { return _latestEffectiveDate; }
            set
            {
                _latestEffectiveDate = value;
            }
        }

        /// <summary>
        /// Positive when the proposed Rate is above CurrentRate; e.g. Rate 1.25 and CurrentRate
        /// 1.20 give 0.05.
        /// </summary>
        public decimal RateDifference
        {
            get { return _rate - _currentRate; }
        }

        public decimal Variance
            //=(Rate-CY_Last_Rate)/CY_Last_Rate*100%
        {
            // Continuing that example, 0.05 / 1.20 * 100 is 4.1666..., which rounds to 4.17. Abs
            // drops the sign, so a fall by the same amount also reads 4.17. With CurrentRate at 0,
            // decimal division throws DivideByZeroException when this is read.
            get
            {
                return Math.Round(Math.Abs((RateDifference / _currentRate) * 100), 2);
            }
        }

        public decimal CurrentRate
        {
            get { return _currentRate; }
            // Assigns without calling Set, unlike Rate, so this setter sends no change signal for
            // CurrentRate, RateDifference or Variance.
            set
            {
                _currentRate = value;
            }
        }

        public decimal Rate
        {
            get { return _rate; }
            set
            {
                Set(() => Rate, ref _rate, value);
            }
        }

        public string UpdatedBy
        {
            get { return _updatedBy; }
            set
            {
                Set(() => UpdatedBy, ref _updatedBy, value);
            }
        }

        public DateTime? UpdatedOn
        {
            get { return _updatedOn; }
            set
            {
                Set(() => UpdatedOn, ref _updatedOn, value);
            }
        }

        public DateTime? Date
        {
            get { return _date; }
            set
            {
                Set(() => Date, ref _date, value);
            }
        }

        public bool IsApproved
        {
            get { return _isApproved; }
            set
            {
                Set(() => IsApproved, ref _isApproved, value);
            }
        }

        public System.Collections.Generic.Dictionary<DateTime?, bool> HeaderDetail
        {
            get { return _headerDetail; }
            set
            {
                Set(() => HeaderDetail, ref _headerDetail, value);
            }
        }
        public string Role
        {
            get { return _role; }
            set
            {
                _role = value;
            }
        }
        #endregion

        #region Constructor

        public DummyEntityForPrototype(string currency, decimal rate, string updatedBy, DateTime? date, System.Collections.Generic.Dictionary<DateTime?, bool> headerDetail)
        {
            Currency = currency;
            Rate = rate;
            UpdatedBy = updatedBy;
            // The single date argument fills both UpdatedOn and Date.
            UpdatedOn = date;
            Date = date;
            HeaderDetail = headerDetail;
            // HeaderDetail must be non-null and non-empty here: a null dictionary throws on
            // .Values, and an empty one makes First throw InvalidOperationException. The flag used
            // is that of whichever entry the dictionary enumerates first.
            IsApproved = headerDetail.Values.First();
        }

        #endregion
    }
}
