/*
 * Holds a status description and its border colour as strings for binding; both setters use MVVM
 * Light's Set, which notifies only when the value actually changes.
 */
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewStatusColorCodeViewModel : ViewModelBase
    {
        private string _description;
        public string Description
        {
            get => _description;
            set => Set(() => Description, ref _description, value);
        }
        private string _borderColor;
        public string BorderColor
        {
            get => _borderColor;
            set => Set(() => BorderColor, ref _borderColor, value);
        }
    }
}
