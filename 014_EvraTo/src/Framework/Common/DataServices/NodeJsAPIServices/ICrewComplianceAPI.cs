/*
 * Declares the asynchronous crew compliance calls for training matrix templates, matrix items,
 * compliance details, item substitutions and change logs; every method takes a CancellationToken
 * and returns a task.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.CrewCompliance;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    /// <summary>
    /// ICrewComplianceAPI
    /// </summary>
    public interface ICrewComplianceAPI
    {
        /// <summary>
        /// GetCrewTrainingMatrixTemplateDetails
        /// </summary>
        Task<List<CrewTrainingMatrixTemplateDetailsResponse>> GetCrewTrainingMatrixTemplateDetails(CrewTrainingMatrixTemplateRequest request, CancellationToken token);

        /// <summary>
        /// CrewTrainingMatrixItemDetails
        /// </summary>
        Task<List<CrewTrainingMatrixItemDetailsResponse>> GetCrewTrainingMatrixItemDetails(CrewTemplateMatrixItemDetailsRequest request, CancellationToken token);

        /// <summary>
        /// GetCRWTrainingMatrixComplianceDetails
        /// </summary>
        Task<List<CrewTrainingMatrixComplianceDetailsResponse>> GetCRWTrainingMatrixComplianceDetails(CancellationToken token);
        /// <summary>
        /// Takes no filter, only a token, so callers cannot narrow the substitution details it
        /// returns.
        /// </summary>
        Task<List<CrewTrainingMatrixItemSubstitutionDetailsResponse>> GetCRWTrainingMatrixItemSubstitutionDetails(CancellationToken token);
        /// <summary>
        /// Accepts the same type that the substitution query returns, so fetched rows can be edited
        /// and passed back; the result is a bool.
        /// </summary>
        Task<bool> SaveCRWTrainingMatrixItemSubstitutionDetails(List<CrewTrainingMatrixItemSubstitutionDetailsResponse> items, CancellationToken token);
        Task<List<CrewTrainingMatrixComplianceDetailsChangeLogResponse>> GetGenericLogsForTablesByMatchType(CrewTrainingMatrixComplianceDetailsChangeLogRequest request, CancellationToken token);
        /// <summary>
        /// Shares the change log request type with the previous method, so one request object can
        /// drive both.
        /// </summary>
        Task<List<CrewTrainingMatrixComplianceDetailsChangeLogCountResponse>> GetGenericLogsCountForTablesByMatchType(CrewTrainingMatrixComplianceDetailsChangeLogRequest request, CancellationToken token);
    }
}
