/*
 * Request carrying lists of PsnIds and PsnCodes, with two nullable flags that a caller may leave
 * unset rather than false.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class CrewPayscaleItemNamesRequestV2
    {
        public List<string> PsnIds { get; set; }
        public List<string> PsnCodes { get; set; }
        public bool? FetchSeniorityItems { get; set; }
        public bool? FetchRequiredForLetter { get; set; }
    }
}
