/*
 * Wraps a vessel management detail with no bindable properties of its own. The full constructor
 * forwards both flags to the base with false as the third argument. The parameterless one passes
 * no entity to the base.
 */
using EvraTo.Contracts.DtoClasses.VesselTypes;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel management detail, as its views show and edit it.
    /// </summary>
    public class VesselManagementDetailViewModel : BaseEntityWrapper<VesselManagementDetail>
    {
        #region Constructors

        public VesselManagementDetailViewModel(VesselManagementDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public VesselManagementDetailViewModel()
        {
        }

        #endregion
    }
}
