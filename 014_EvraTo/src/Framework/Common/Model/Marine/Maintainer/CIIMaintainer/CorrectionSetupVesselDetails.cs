/*
 * Describes a vessel for CII correction setup: its name, office, fleet, client and type, plus
 * gross tonnage and summed deadweight. Each figure is paired with a flag telling whether it is
 * available. The decimal itself cannot be null and would otherwise read as zero.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer
{
    public class CorrectionSetupVesselDetails
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string OfficeName { get; set; }
        public string FleetName { get; set; }
        public string Client { get; set; }
        public string Type { get; set; }
        public decimal IntGrossTon { get; set; }
        public bool IsGrossTonnageAvailable { get; set; }
        public decimal NewSumDWT { get; set; }
        public bool IsSumDwtAvailable { get; set; }
        public string VTGId { get; set; }
    }
}
