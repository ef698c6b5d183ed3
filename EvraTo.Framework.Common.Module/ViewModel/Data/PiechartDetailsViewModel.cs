using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// One slice of a pie chart: its count and what it counts.
    /// </summary>
    public class PiechartDetailsViewModel : ObservableObject
    {
        private int? _valueData;
        private string _description;

        public int? ValueData
        {
            get { return _valueData; }
            set { Set(() => ValueData, ref _valueData, value); }
        }

        public string Description
        {
            get { return _description; }
            set { Set(() => Description, ref _description, value); }
        }
    }
}
