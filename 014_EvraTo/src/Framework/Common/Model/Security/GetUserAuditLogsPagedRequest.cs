/*
 * Asks for one user's audit logs, one page at a time.
 */
#region using

using EvraTo.DataServices.Shared.Contracts;

#endregion

namespace EvraTo.Framework.Common.Model.Security
{
    public class GetUserAuditLogsPagedRequest
    {
        public string UserId { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }
}
