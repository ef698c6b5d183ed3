/*
 * Wraps a pending action entity for display; it declares no properties and no save call of its
 * own, so fields are reached through Entity.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc
{
    /// <summary>
    /// One pending action of the office reports, as the pending actions list shows it.
    /// </summary>
    public class OfficeHazOccPendingActionResponseViewModel : BaseEntityWrapper<OfficeHazOccPendingActionResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third flag and forwards isStartMarkingDirty unchanged.
        /// </summary>
        public OfficeHazOccPendingActionResponseViewModel(OfficeHazOccPendingActionResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        public OfficeHazOccPendingActionResponseViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
