/*
 * Rank category with an id, a description and two officer flags; nothing here links
 * IsSeniorOfficer to IsOfficer.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class RankCategory
    {
        #region Properties

        public string Id { get; set; }

        public string Description { get; set; }

        public bool IsOfficer { get; set; }

        public bool IsSeniorOfficer { get; set; }

        #endregion
    }
}
