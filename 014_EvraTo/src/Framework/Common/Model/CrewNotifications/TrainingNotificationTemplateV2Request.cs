/*
 * Extends the base template request with compliance details and grace period rows, so a V2 value
 * still carries Pcn, rank, vessel and service dates.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.CrewCompliance;
using EvraTo.Framework.Common.Model.Compliance;

namespace EvraTo.Framework.Common.Model.CrewNotifications
{
    public class TrainingNotificationTemplateV2Request : TrainingNotificationTemplateRequest
    {
        public ComplianceDetails ComplianceDetails { get; set; }

        public List<RuleGracePeriodDetailResponse> GracePeriodDetails { get; set; }

    }
}
