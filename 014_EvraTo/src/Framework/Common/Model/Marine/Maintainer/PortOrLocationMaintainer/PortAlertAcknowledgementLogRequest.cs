/*
 * Carries a port alert acknowledgement: the alert, vessel, position and rank ids, a vessel-view
 * flag, and the list of answers as QuestionDetailsResponse items.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.AlertMaintainer;

namespace EvraTo.Framework.Common.Model.Marine.Maintainer.PortOrLocationMaintainer
{
    public class PortAlertAcknowledgementLogRequest
    {
        public string AlertId { get; set; }
        public string VesselId { get; set; }
        public bool IsVesselView { get; set; }
        public string PosId { get; set; }
        public string RnkId { get; set; }

        public List<QuestionDetailsResponse> AnswerList { get; set; }
    }
}
