using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Data
{
    /// <summary>
    /// Bindable label and numeric value for one pie chart slice; each setter goes through Set,
    /// which handles change notification.
    /// </summary>
    public class PieChartViewModel : BaseViewModel
    {
        private string _label;
        public string Label
        {
            get { return _label; }
            set
            {
                Set(() => Label, ref _label, value);
            }
        }

        private double _value;
        public double Value
        {
            get { return _value; }
            set
            {
                Set(() => Value, ref _value, value);
            }
        }
    }
}
