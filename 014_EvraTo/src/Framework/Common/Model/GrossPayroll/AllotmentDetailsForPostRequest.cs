/*
 * Combines a shared PagedRequest with one PayId so allotment details can be read page by page.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class AllotmentDetailsForPostRequest
    {
        public PagedRequest PagedRequest { get; set; }

        public string PayId { get; set; }
    }
}
