/*
 * Searches allowance template headers by text, an optional status filter, or one AlhId.
 */
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class GetAllowanceTemplateHeaderRequest
    {
        public string SearchText { get; set; }

        public StatusFilter? StatusFilter { get; set; }

        public string AlhId { get; set; }
    }
}
