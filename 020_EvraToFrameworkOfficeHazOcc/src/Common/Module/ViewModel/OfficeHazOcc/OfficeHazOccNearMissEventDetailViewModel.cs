/*
 * Wraps a near miss event detail entity so it can be saved through the data service's
 * SaveOfficeNearMissEventDetail call; it declares no properties of its own, so any field access
 * goes through Entity.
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
    /// The event details of an office near miss report.
    /// </summary>
    public class OfficeHazOccNearMissEventDetailViewModel : BaseEntityWrapper<OfficeHazOccNearMissEventDetail>
    {
        #region Constructors

        public OfficeHazOccNearMissEventDetailViewModel(OfficeHazOccNearMissEventDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        public OfficeHazOccNearMissEventDetailViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion

        protected override Task<UpdateResponse<OfficeHazOccNearMissEventDetail>> ExecuteSave(OfficeHazOccNearMissEventDetail entity, CancellationToken token)
        {
            // Forwards the entity argument and token to the service and returns its task without
            // awaiting it.
            return VMService.DataService.VesselHazoccService.SaveOfficeNearMissEventDetail(entity, token);
        }
    }
}
