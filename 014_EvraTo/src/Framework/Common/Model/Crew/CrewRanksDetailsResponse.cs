/*
 * Returns a rank: its id, description, short code, CcaId, an integer sequence number, department
 * id and an active flag.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewRanksDetailsResponse
    {
        #region Public Properties

        public string RankId { get; set; }
        public string Description { get; set; }
        public string ShortCode { get; set; }
        public string CcaId { get; set; }
        public int RankSequenceNumber { get; set; }
        public string DepId { get; set; }
        public bool IsActive { get; set; }

        #endregion
    }
}
