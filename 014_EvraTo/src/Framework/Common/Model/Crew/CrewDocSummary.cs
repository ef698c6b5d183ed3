/*
 * Summarises a document by id and name, with an active flag and EquivalentId and CoverageId
 * strings.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewDocSummary
    {
        #region Public Properties

        public string DocumentId { get; set; }
        public string DocumentName { get; set; }
        public bool IsActive { get; set; }
        public string EquivalentId { get; set; }
        public string CoverageId { get; set; }

        #endregion
    }
}
