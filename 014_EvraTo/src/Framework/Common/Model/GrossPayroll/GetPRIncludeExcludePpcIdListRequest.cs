/*
 * Asks for the PpcIds of one PayId; IsInclude is nullable, so it can be true, false or unset.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class GetPRIncludeExcludePpcIdListRequest
    {
        public string PayId { get; set; }

        public bool? IsInclude { get; set; }
    }
}
