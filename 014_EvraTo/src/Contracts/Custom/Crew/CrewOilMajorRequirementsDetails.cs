/*
 * One oil major requirement with a name and notes. Rank, operator, type, minimum rank and
 * all-tanker values are held as nullable decimals, and the VMS flag is a nullable bool.
 */
namespace EvraTo.Contracts.Custom.Crew

{
    public class CrewOilMajorRequirementsDetails

    {

        public string OmrId { get; set; }

        public string OmrName { get; set; }

        public decimal? OmrRank { get; set; }

        public decimal? OmrOperator { get; set; }

        public decimal? OmrType { get; set; }

        public bool? OmrIsVMS { get; set; }

        public string OmrNotes { get; set; }

        public decimal? OmrRankMinimum { get; set; }

        public decimal? OmrAllTanker { get; set; }

    }

}
