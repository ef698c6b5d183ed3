using EvraTo.Framework.Common.Model.AlertMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.MarineMaintenance.AlertMaintainer
{
    /// <summary>
    /// A country port response, as its views show and edit it.
    /// </summary>
    public class CountryPortResponseViewModel : BaseEntityWrapper<CountryPortResponse>
    {
        #region Constructors

        public CountryPortResponseViewModel(CountryPortResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
