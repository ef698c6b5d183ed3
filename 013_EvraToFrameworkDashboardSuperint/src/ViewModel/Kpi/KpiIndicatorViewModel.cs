/*
 * Holds one dashboard KPI tile: a title, a numeric value, preformatted display text, a trend and a
 * KpiType code, each stored through Set. ValueQuality keeps no state of its own. Each read asks
 * the assigned IValueQualityStrategy to judge this indicator, and returns null when no strategy is
 * set.
 */
using EvraTo.Contracts.Enums;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Kpi
{
    internal class KpiIndicatorViewModel : BaseViewModel
    {

        #region VARIABLES

        string _title;
        string _displayValue;
        int _kpiType;
        int _value;
        bool? _valueQuality;

        KpiSummaryTrend _trendingDirection;
        #endregion

        #region PROPERTIES


        public KpiSummaryTrend TrendingDirection
        {
            get { return _trendingDirection; }
            set 
            { 
                Set(() => TrendingDirection, ref _trendingDirection, value);
            }
        }

        public bool? ValueQuality
        {
            get
            {
                if(ValueQualityStrategy!=null)
                    return ValueQualityStrategy.GetValueQuality(this);
                else 
                    return null;
            }
           
        }

        public int Value
        {
            get { return _value; }
            set 
            { 
                Set( ref _value, value);

                // ValueQuality derives from Value, so a Value change must also announce
                // ValueQuality; this call runs unconditionally, even when Value did not change.
                RaisePropertyChanged(() => ValueQuality);

            }
        }

        public string DisplayValue
        {
            get { return _displayValue; }
            set
            {
                Set(ref _displayValue, value);              
            }

        }
        


        public string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }

        public int KpiType
        {
            get { return _kpiType; }
            set { Set(() => KpiType, ref _kpiType, value); }
        }

        /// <summary>
        /// Plain auto-property that raises no notification, so a view already bound sees a new
        /// strategy's verdict only on its next read of ValueQuality.
        /// </summary>
        public IValueQualityStrategy ValueQualityStrategy { get; set; }
        #endregion
    }
}
