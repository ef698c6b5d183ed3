/*
 * Bundles everything needed for one sea passage: its running hour list, its FaopDetail entity and
 * its event details. It also carries the acknowledgement and data correction flags, the correction
 * reason and a template id.
 */
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class SeaPassageDetail
    {
        public List<VoyageRunningHour> VoyageRunningHourList { get; set; }

        public FaopDetail PosSeaPassageEntity { get; set; }

        public EventXMLDetails EventDetails { get; set; }
        public bool IsAcknowledged { get; set; }
        public bool IsDataCorrected { get; set; }
        public string ReasonForDataCorrection { get; set; }

        public string TemplateId { get; set; }

    }
}
