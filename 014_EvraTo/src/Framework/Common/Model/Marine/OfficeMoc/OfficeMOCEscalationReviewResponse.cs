/*
 * Response shape pairing a review escalation rights flag with two role id lists, both null unless
 * assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.OfficeMoc
{
    public class OfficeMOCEscalationReviewResponse
    {
        public bool HasReviewEscalationRights { get; set; }
        public List<string> EscalationRoleIds { get; set; }
        public List<string> UserRoleIds { get; set; }
    }
}
