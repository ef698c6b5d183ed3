/*
 * Requests linked items for a vessel by association type, linked table name and a LinkedPkIds
 * list. The list stays null until assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class LinkedDefectCorrectiveActionRequest
    {
        public string VesselId { get; set; }
        public string VlkIdAssociationType { get; set; }
        public string LinkedTable { get; set; }
        public List<string> LinkedPkIds { get; set; }
    }
}
