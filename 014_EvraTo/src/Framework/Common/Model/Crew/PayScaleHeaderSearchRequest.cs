/*
 * Search over payscale headers, inheriting BasePagedRequest, by free text or a header id, with an
 * active filter.
 */
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class PayScaleHeaderSearchRequest : BasePagedRequest
    {
        public string SearchText { get; set; }
        public string PayScaleHeaderId { get; set; }
        public bool IsActive { get; set; }
    }
}
