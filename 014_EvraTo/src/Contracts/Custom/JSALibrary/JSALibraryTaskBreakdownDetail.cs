using System.Threading.Tasks;

namespace EvraTo.Contracts.Custom.JSALibrary
{
    /// <summary>
    /// JSA Library Task Breakdown Detail
    /// </summary>
    public class JSALibraryTaskBreakdownDetail
    {
        /// <summary>
        /// Task Id
        /// </summary>
        public string TaskId { get; set; }
        /// <summary>
        /// Job Id
        /// </summary>
        public string JobId { get; set; }
        /// <summary>
        /// Step
        /// </summary>
        public string Step { get; set; }
        /// <summary>
        /// Task Description
        /// </summary>
        public string TaskDescription { get; set; }
        /// <summary>
        /// Is Deleted
        /// </summary>
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Sequence Number
        /// </summary>
        public int SequenceNo { get; set; }
    }
}
