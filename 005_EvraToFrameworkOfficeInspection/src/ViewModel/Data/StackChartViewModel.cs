/*
 * Holds one chart point: representative name, quarter name and performance value. The values can
 * only be set through the constructor, because the properties have no setters.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Data
{
    public class StackChartViewModel : BaseViewModel
    {
        private string _quarterName;
        private string _representativeName;
        private double _performance;

        public string QuarterName
        {
            get
            {
                return _quarterName;
            }
        }

        public string RepresentativeName
        {
            get
            {
                return _representativeName;
            }
        }

        public double Performance
        {
            get
            {
                return _performance;
            }
        }

        /// <summary>
        /// The first argument is the representative name and the second is the quarter, the reverse
        /// of the field order above.
        /// </summary>
        public StackChartViewModel(string name, string quarter, double performance)
        {
            _representativeName = name;
            _quarterName = quarter;
            _performance = performance;
        }

        /// <summary>
        /// Leaves both names null and Performance at 0.
        /// </summary>
        public StackChartViewModel()
        {
        }
    }
}
