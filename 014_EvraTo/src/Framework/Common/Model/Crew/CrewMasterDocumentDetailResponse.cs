/*
 * Returns a master document's id and description with a nullable warning-day count.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewMasterDocumentDetailResponse
    {
        #region Public Properties

        public string DocId { get; set; }
        public string DocDescription { get; set; }
        public int? WarningDaysInNumber { get; set; }

        #endregion
    }
}
