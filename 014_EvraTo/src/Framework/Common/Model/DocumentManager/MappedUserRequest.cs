/*
 * Paged request for the users mapped to DmId, using the shared PagedRequest contract.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class MappedUserRequest
    {
        public string DmId { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }
}
