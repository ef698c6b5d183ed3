using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// The further control measures of a hazard.
    /// </summary>
    public class FurtherControlMeasureCollectionViewModel : SpecialisedObservableCollection<AdditionalControlMeasureViewModel>
    {
        public FurtherControlMeasureCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }
    }
}
