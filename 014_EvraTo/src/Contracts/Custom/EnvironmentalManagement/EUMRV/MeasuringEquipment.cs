/*
 * Describes one piece of measuring equipment on a vessel, with its name, technical description and
 * the sources it applies to.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV
{
    public class MeasuringEquipment
    {
        public string EmeId { get; set; }
        public string VesId { get; set; }
        public string EquipmentName { get; set; }
        public string TechnicalDescription { get; set; }
        /// <summary>
        /// AppliedToFactor is a nullable int carried next to the AppliedToSource list and the
        /// free-text OtherAppliedToSource.
        /// </summary>
        public int? AppliedToFactor { get; set; }
        public List<string> AppliedToSource { get; set; }
        public string OtherAppliedToSource { get; set; }
        public bool IsDeleted { get; set; }
    }
}
