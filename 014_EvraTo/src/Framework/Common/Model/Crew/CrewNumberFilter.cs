/*
 * Groups integer conditions, each a value with an operator string, under a MatchAny flag; an unset
 * NumberValue reads as zero.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    using System.Collections.Generic;

    public class CrewNumberFilter
    {
        public List<CrewNumberFilterItem> NumberValues { get; set; }
        public bool MatchAny { get; set; }
    }

    public class CrewNumberFilterItem
    {
        public int NumberValue { get; set; }
        public string Operator { get; set; }
    }
}
