using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// The further control measures of a hazard.
    /// </summary>
    public class FurtherControlMeasureCollectionViewModel : SpecialisedObservableCollection<AdditionalControlMeasureViewModel>
    {
        private bool _isInEditMode;

        public FurtherControlMeasureCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        /// <summary>
        /// Whether a row of the measures' grid is being edited; a save waits until it is done.
        /// </summary>
        public bool IsInEditMode
        {
            get { return _isInEditMode; }
            set { Set(() => IsInEditMode, ref _isInEditMode, value); }
        }
    }
}
