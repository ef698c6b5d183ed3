/*
 * Holds one master comment on a category of the record named by SphId. It carries target, rolling
 * average, measured value and EEDI figures.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.SEEMP
{
    public class SeempVesselMasterComment 
    {
        public string SpcId { get; set; }
        public string SphId { get; set; }
        public string ScaId { get; set; }
        /// <summary>
        /// ParentId and SubCategoryComment let comments nest. SubCategoryComment holds this same
        /// type, so the tree can go to any depth.
        /// </summary>
        public string ParentId { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// Delete is a plain bool that defaults to false.
        /// </summary>
        public bool Delete { get; set; }
        public string CategoryName { get; set; }
        public string TargetValue { get; set; }
        public string TargetComment { get; set; }
        public float? RollingAverage { get; set; }
        public float? MeasuredValue { get; set; }
        public List<SeempVesselMasterComment> SubCategoryComment { get; set; }
        public bool IsNumeric { get; set; }
        public string Unit { get; set; }
        public decimal? EEDI { get; set; }
        public decimal? EEDICertificate { get; set; }
    }
}
