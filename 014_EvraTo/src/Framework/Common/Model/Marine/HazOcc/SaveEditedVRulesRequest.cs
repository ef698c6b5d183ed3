/*
 * Request carrying an incident id and the list of edited rules to save.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.HazOcc
{
    public class SaveEditedVRulesRequest
    {
        public List<IncManVRulesResponse> RuleList { get; set; }
        public string IncidentId { get; set; }
    }
}
