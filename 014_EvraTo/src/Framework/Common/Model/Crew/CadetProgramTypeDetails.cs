/*
 * Describes one cadet program type by CcpId and description, with nullable sea time in days and in
 * months, study length in years as a decimal, and notes.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CadetProgramTypeDetails
    {
        #region Public Properties

        public string CcpId { get; set; }
        public string Description { get; set; }
        public int? SeatimeInDays { get; set; }
        public int? SeatimeInMonths { get; set; }
        public decimal? StudyLengthYears { get; set; }
        public string CadetProgramNotes { get; set; }

        #endregion
    }
}
