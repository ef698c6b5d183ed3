/*
 * Declares asynchronous work and rest hour operations as three read and save pairs, covering
 * drills, medical leave and drill hour removal, each cancellable through a CancellationToken.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.WorkAndRestHours;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSMarineWorkAndRestAPI
    {
        Task<List<WorkAndRestDrillResponse>> GetDrillsBetweenDates(WorkAndRestDrillsRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveImportDrill(SaveImportDrillRequest request, CancellationToken token);

        Task<List<MedicalLeaveResponse>> GetIllnessReports(MedicalLeaveRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveMedicalLeave(SaveMedicalLeaveRequest request, CancellationToken token);

        Task<List<RemoveDrillHoursResponse>> GetDrillHoursBetweenDateRange(RemoveDrillHoursRequest request, CancellationToken token);
        /// <summary>
        /// Takes a list, so several removals go in one call and report a single
        /// UpdateResponse&lt;bool&gt; for the whole batch.
        /// </summary>
        Task<UpdateResponse<bool>> SaveRemovedDrillHoursWithReason(List<SaveRemovedDrillHoursRequest> request, CancellationToken token);
    }
}
