/*
 * Updated closure comments for one record, keyed by ImrId. It holds an id and comment for the
 * fleet manager and likewise for the HSEQ manager.
 */
namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    public class UpdateClosureCommentRequest
    {
        public string ImrId { get; set; }

        // Fleet Manager Information
        public string FleetManagerId { get; set; }
        public string FleetManagerClosureComments { get; set; }

        // HSEQ Manager Information
        public string HSEQManagerId { get; set; }
        /// <summary>
        /// This is cased differently from HSEQManagerId; case-sensitive mapping sees each name
        /// exactly as written.
        /// </summary>
        public string HseqManagerClosureComments { get; set; }
    }
}
