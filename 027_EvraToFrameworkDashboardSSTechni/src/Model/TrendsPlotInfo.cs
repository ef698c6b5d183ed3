/*
 * Bindable data item with a category, a numeric value, a key, display text, a brush and a month
 * label. Each value is stored through the inherited Set so a bound chart can follow changes.
 * TrendsPlotInfoWrapper derives from it, so these fields also describe a whole series.
 */
using System.Windows.Media;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.Model
{
    public class TrendsPlotInfo : BaseViewModel
    {

        private string _category;
        public string Category
        {
            get { return _category; }
            set { Set(() => Category, ref _category, value); }
        }

        /// <summary>
        /// Value is a double. Decimal sources such as TrendsPlotMonthlyAverage.MonthlyAvgScore must
        /// be converted before assignment.
        /// </summary>
        private double _value;
        public double Value
        {
            get { return _value; }
            set { Set(() => Value, ref _value, value); }
        }

        private string _key;
        public string Key
        {
            get { return _key; }
            set { Set(() => Key, ref _key, value); }
        }

        private string _displayText;
        public string DisplayText
        {
            get { return _displayText; }
            set { Set(() => DisplayText, ref _displayText, value); }
        }

        private Brush _brush;

        public Brush Brush
        {
            get { return _brush; }
            set { Set(() => Brush, ref _brush, value); }
        }

        /// <summary>
        /// Month is text, so sorting items by it compares strings rather than calendar order.
        /// </summary>
        private string _month;
        public string Month
        {
            get { return _month; }
            set { Set(() => Month, ref _month, value); }
        }
    }
}
