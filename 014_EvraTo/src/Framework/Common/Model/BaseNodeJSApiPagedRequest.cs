/*
 * Paging input whose size and number stay null when not set.
 */
namespace EvraTo.Framework.Common.Model
{
    public class BaseNodeJsApiPagedRequest
    {
        public int? PageSize { get; set; }

        public int? PageNumber { get; set; }
    }
}
