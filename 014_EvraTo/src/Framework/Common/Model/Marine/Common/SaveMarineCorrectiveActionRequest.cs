/*
 * Request to save a list of corrective actions for one vessel and source record.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class SaveMarineCorrectiveActionRequest
    {
        public string VesId { get; set; }
        public string VlkIdSourceType { get; set; }
        public string SourceId { get; set; }
        public List<MarineCorrectiveActionDetail> CorrectiveActionDetails { get; set; }
    }
}
