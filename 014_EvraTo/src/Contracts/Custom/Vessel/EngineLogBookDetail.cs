/*
 * One engine log book reading, tied by ids to its log book and its vessel parameter.
 */
namespace EvraTo.Contracts.Custom.Vessel
{
    public class EngineLogBookDetail
    {
        public string LogBookDetailId { get; set; }

        public string LogBookId { get; set; }

        public string VesselParameterId { get; set; }

        /// <summary>
        /// Null means no value was recorded, which is distinct from zero.
        /// </summary>
        public decimal? ParameterValue { get; set; }        

        public string RemarksId { get; set; }
    }
}
