/*
 * Holds one engine log book setup entry for a vessel: the question and its answer, a sequence
 * number, a cylinder counter, a parent setup id, the EvsId, EtsId and ElgId references, and a
 * deleted flag.
 */
namespace EvraTo.Framework.Common.Model.EngineLogBook
{
    public class EngineLogBookVesselSetupResponse
    {
        /// <summary>
        /// SOL-3818
        /// </summary>
        public int? CylinderCounter { get; set; }
        public string EngineLogBookSetupId { get; set; }
        public string EvsId { get; set; }
        public bool IsDeleted { get; set; }
        public string ParentEngineLogBookVesselSetupId { get; set; }
        public int SequenceNumber { get; set; }
        public string SetupAnswer { get; set; }
        public string VesselId { get; set; }
        public string EtsId { get; set; }
        public string ElgId { get; set; }
        public string SetupQuestion { get; set; }
    }
}
