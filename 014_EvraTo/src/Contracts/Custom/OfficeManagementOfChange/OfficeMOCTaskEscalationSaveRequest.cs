using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    /// <summary>
    /// Saves all escalations of one MOC in one request.
    /// </summary>
    public class OfficeMOCTaskEscalationSaveRequest
    {
        /// <summary>
        /// Modification Id
        /// </summary>
        public string ModId { get; set; }
        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// MOC Escalation details
        /// </summary>
        public List<OfficeMOCTaskEscalation> EscalationsDetail { get; set; }
        /// <summary>
        /// Asks for the saved escalations to be sent back, saving a second call.
        /// </summary>
        public bool RefetchAfterSave { get; set; }
    }
}
