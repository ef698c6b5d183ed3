/*
 * Wraps a shared PagedRequest so that the chase maintainer log can be queried page by page.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ChaseMaintainerLogPagedRequest
    {
        public PagedRequest PagedRequest { get;set; }
    }
}
