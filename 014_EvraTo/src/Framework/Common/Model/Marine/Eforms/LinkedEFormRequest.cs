/*
 * Requests linked eforms with the same four fields as LinkedDefectCorrectiveActionRequest: vessel,
 * association type, linked table and a LinkedPkIds list that stays null until assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.Eforms
{
    public class LinkedEFormRequest
    {
        public string VesselId { get; set; }
        public string VlkIdAssociationType { get; set; }
        public string LinkedTable { get; set; }
        public List<string> LinkedPkIds { get; set; }
    }
}
