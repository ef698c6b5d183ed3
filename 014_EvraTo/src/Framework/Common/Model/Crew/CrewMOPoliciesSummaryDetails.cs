
/*
 * Counts policies in three groups: not sent, overdue, and neither of the two. Each count is zero
 * until set.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewMOPoliciesSummaryDetails
    {
         public int PolicyNotSent { get; set; }
        public int OverDuePolicy { get; set; }
        public int PolicyNotSentNorOverdue { get; set; }
    }

}
