/*
 * Wraps a list of per-crew permission rows with one overall error message.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CheckCrewApprovalPermissionResponse
    {
        public string ErrorMessage { get; set; }
        public List<CheckCrewApprovalPermissionDetail> Result { get; set; }
    }
}
