using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc
{
    /// <summary>
    /// A office haz occ preview response, as its views show and edit it.
    /// </summary>
    public class OfficeHazOccPreviewResponseViewModel : BaseEntityWrapper<OfficeHazOccPreviewResponse>
    {
        #region Constructors

        public OfficeHazOccPreviewResponseViewModel(OfficeHazOccPreviewResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public OfficeHazOccPreviewResponseViewModel()
        {
        }

        #endregion
    }
}
