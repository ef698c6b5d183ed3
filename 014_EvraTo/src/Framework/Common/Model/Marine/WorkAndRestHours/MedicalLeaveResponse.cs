/*
 * Describes one medical leave entry for a vessel through a set of ids, two nullable dates and
 * descriptive text fields, with no logic of its own.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.WorkAndRestHours
{
    public class MedicalLeaveResponse
    {
        public string VesselId { get; set; }
        public string ImrId { get; set; }
        public DateTime? ImrIncDate { get; set; }
        public DateTime? ImrRepDate { get; set; }
        public string ImrShipRefNo { get; set; }
        public string ImcId { get; set; }
        public string ImdId { get; set; }
        public string ImvId { get; set; }
        public string ImcClass { get; set; }
        public string ImdRepType { get; set; }
        public string ImvSeverity { get; set; }
    }
}
