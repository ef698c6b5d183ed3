/*
 * Wraps a VesselCashOverview entity for binding, adding no properties of its own. The full
 * constructor hands the entity, navigation context and both optional flags to BaseEntityWrapper
 * with false as its third argument, and the parameterless one relies on the base's parameterless
 * constructor.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel cash overview, as its views show and edit it.
    /// </summary>
    public class VesselCashOverviewViewModel : BaseEntityWrapper<VesselCashOverview>
    {
        #region Constructors

        public VesselCashOverviewViewModel(VesselCashOverview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public VesselCashOverviewViewModel()
        {
        }

        #endregion
    }
}
