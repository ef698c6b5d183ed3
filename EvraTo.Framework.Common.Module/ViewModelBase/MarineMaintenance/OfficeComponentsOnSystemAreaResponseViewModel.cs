using EvraTo.Framework.Common.Model.PMSBuilder;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.MarineMaintenance
{
    /// <summary>
    /// Wraps <see cref="OfficeComponentsOnSystemAreaResponse"/> for the pages that list and show it.
    /// </summary>
    public class OfficeComponentsOnSystemAreaResponseViewModel : BaseEntityWrapper<OfficeComponentsOnSystemAreaResponse>
    {
        #region Constructors

        public OfficeComponentsOnSystemAreaResponseViewModel(OfficeComponentsOnSystemAreaResponse entity, INavigationContext context)
            : base(entity ?? new OfficeComponentsOnSystemAreaResponse(), context, false)
        {
        }

        public OfficeComponentsOnSystemAreaResponseViewModel()
            : base(new OfficeComponentsOnSystemAreaResponse(), null, false)
        {
        }

        #endregion
    }
}
