/*
 * Wraps a doctor's report record so it can be edited through the shared entity-wrapper base and
 * saved. It adds no properties of its own. Its only behaviour is ExecuteSave, which hands the
 * entity to the HazOcc service's doctor's report save.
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
    /// The doctor's report on an office user's accident.
    /// </summary>
    public class OfficeUserDoctorsReportViewModel : BaseEntityWrapper<OfficeUserDoctorsReport>
    {
        #region Constructors

        public OfficeUserDoctorsReportViewModel(OfficeUserDoctorsReport entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        public OfficeUserDoctorsReportViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion

        protected override Task<UpdateResponse<OfficeUserDoctorsReport>> ExecuteSave(OfficeUserDoctorsReport entity, CancellationToken token)
        {
            // The token is forwarded unchanged and the service's task is returned without awaiting
            // it.
            return VMService.DataService.VesselHazoccService.SaveOfficeUserDoctorsReport(entity, token);
        }
    }
}
