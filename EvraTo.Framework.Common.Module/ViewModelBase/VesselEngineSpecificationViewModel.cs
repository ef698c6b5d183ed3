using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel engine specification, as its views show and edit it.
    /// </summary>
    public class VesselEngineSpecificationViewModel : BaseEntityWrapper<VesselEngineSpecification>
    {
        #region Constructors

        public VesselEngineSpecificationViewModel(VesselEngineSpecification entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
