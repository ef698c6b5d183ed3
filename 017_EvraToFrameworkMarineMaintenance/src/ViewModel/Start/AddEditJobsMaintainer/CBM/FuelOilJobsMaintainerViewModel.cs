using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer.CBM
{
    /// <summary>
    /// The details of a fuel oil job's selected component; as for lube oil, the task itself
    /// picks fuel oil sources for a fuel oil job.
    /// </summary>
    public class FuelOilJobsMaintainerViewModel : LubeOilJobsMaintainerViewModel
    {
        public FuelOilJobsMaintainerViewModel(INavigationContext navigationContext, GenericScheduleTaskViewModel selectedScheduleTask)
            : base(navigationContext, selectedScheduleTask)
        {
        }
    }
}
