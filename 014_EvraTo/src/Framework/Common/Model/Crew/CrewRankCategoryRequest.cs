/*
 * Requests rank categories by a list of category id strings.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    using System.Collections.Generic;

    public class CrewRankCategoryRequest
    {
         public List<string> RankCategoryIds { get; set; }
    }
}
