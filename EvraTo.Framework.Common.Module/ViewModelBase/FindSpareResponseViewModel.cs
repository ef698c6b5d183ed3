/*
 * Wraps a FindSpareResponse entity for views; it declares no properties of its own, so the entity
 * is reached only through what BaseEntityWrapper exposes.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A find spare response, as its views show and edit it.
    /// </summary>
    public class FindSpareResponseViewModel : BaseEntityWrapper<FindSpareResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument and forwards both flags, each defaulting to
        /// true.
        /// </summary>
        public FindSpareResponseViewModel(FindSpareResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
