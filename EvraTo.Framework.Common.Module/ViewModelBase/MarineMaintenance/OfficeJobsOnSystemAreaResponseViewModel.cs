using EvraTo.Framework.Common.Model.PMSBuilder;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.MarineMaintenance
{
    /// <summary>
    /// An office jobs on system area response, as its views show and edit it.
    /// </summary>
    public class OfficeJobsOnSystemAreaResponseViewModel : BaseEntityWrapper<OfficeJobsOnSystemAreaResponse>
    {
        #region Constructors

        public OfficeJobsOnSystemAreaResponseViewModel(OfficeJobsOnSystemAreaResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
