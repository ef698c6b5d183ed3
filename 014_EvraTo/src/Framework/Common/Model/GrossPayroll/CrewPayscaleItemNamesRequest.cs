/*
 * Filters payscale item names by PsnIds or PsnCodes, with flags for seniority items and items
 * required for letters.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class CrewPayscaleItemNamesRequest
    {
        public List<string> PsnIds { get; set; }

        public List<string> PsnCodes { get; set; }

        public bool FetchSeniorityItems { get; set; }

        public bool FetchRequiredForLetter { get; set; }
    }
}
