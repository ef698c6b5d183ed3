/*
 * Carries search filters: an optional SfcType, free text, and a list of SfpIds that may be null or
 * empty.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewPolicySearchRequest
    {
        public int? SfcType { get; set; }

        public string SearchText { get; set; }

        public List<string> SfpIds { get; set; }
    }
}
