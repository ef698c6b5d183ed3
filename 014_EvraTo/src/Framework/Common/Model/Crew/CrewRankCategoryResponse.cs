/*
 * Pairs a rank category id with an officer flag defaulting to false.
 */
namespace EvraTo.Framework.Common.Model.Crew
{ 
    public class CrewRankCategoryResponse
    {
        public string CcaId { get; set; }
        public bool IsOfficer { get; set; }
    }
}
