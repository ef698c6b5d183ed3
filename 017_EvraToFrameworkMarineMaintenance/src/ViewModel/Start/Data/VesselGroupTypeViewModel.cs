/*
 * Bindable view model with no properties of its own; its parameterless constructor does nothing
 * beyond the base constructor.
 */
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class VesselGroupTypeViewModel : BaseViewModel
    {
        public VesselGroupTypeViewModel()
        {
        }
    }
}
