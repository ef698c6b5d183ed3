/*
 * Document status with an identifier, description and full-term flag, plus two shared preset
 * instances.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewDocumentStatus
    {
        public string Identifier { get; set; }
        public string Description { get; set; }
        public bool IsFullTerm { get; set; }

        /// <summary>
        /// The statuses a task's document verification gives the document.
        /// </summary>
        public static readonly CrewDocumentStatus Verified = new CrewDocumentStatus { Identifier = "Verified", Description = "Verified" };
        /// <summary>
        /// Both presets leave IsFullTerm false; static readonly fixes the references, but their
        /// properties can still be set.
        /// </summary>
        public static readonly CrewDocumentStatus Rejected = new CrewDocumentStatus { Identifier = "Rejected", Description = "Rejected" };
    }
}
