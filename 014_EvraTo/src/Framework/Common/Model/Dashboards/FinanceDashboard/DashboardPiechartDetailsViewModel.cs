/*
 * Holds one pie-chart slice as a view model: a numeric value and its description.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard
{
    public class DashboardPiechartDetailsViewModel : BaseViewModel
    {
        private double _valueData;
        public double ValueData
        {
            get { return _valueData; }
            // Both setters go through BaseViewModel's Set, naming the property by expression and
            // passing the backing field by ref for it to update.
            set { Set(() => ValueData, ref _valueData, value); }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { Set(() => Description, ref _description, value); }
        }
    }
}
