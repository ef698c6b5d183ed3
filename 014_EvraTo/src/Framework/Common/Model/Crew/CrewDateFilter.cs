/*
 * Groups conditions, each an optional date plus an operator string, under a MatchAny flag that
 * defaults to false.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    using System.Collections.Generic;

    public class CrewDateFilter
    {
        public List<CrewDateFilterItem> Dates { get; set; }
        public bool MatchAny { get; set; }
    }
    public class CrewDateFilterItem
    {
        public System.DateTime? Date { get; set; }
        public string Operator { get; set; }
    }
}
