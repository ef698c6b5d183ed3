/*
 * Represents one chart point as a month label and a numeric value, with two read-only flags
 * derived from the value.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Data
{
    public class LineChartViewModel : BaseViewModel
    {
        public string Month
        {
            get { return _month; }
            set { Set(() => Month, ref _month, value); }
        }
        private string _month;

        public double Value
        {
            get { return _value; }
            set { Set(() => Value, ref _value, value); }
        }
        private double _value;

        /// <summary>
        /// Both flags are recomputed from Value on each read and are never stored.
        /// </summary>
        public bool IsLabelVisible
        {
            get
            {
                return Value > 0;
            }
        }

        public bool IsSingleDigit
        {
            get
            {
                // For example, 0 and 9.5 give true, while 10 and -1 give false; 0 counts as
                // single-digit, yet its label stays hidden.
                if(Value >= 0 && Value < 10)
                {
                    return true;
                }
                return false;
            }
        }
    }
}
