/*
 * One labelled count, tagged with its TravelSummaryCountType. Unlike TravelDetailsSummary, Count
 * is a non-nullable int that defaults to zero.
 */
using EvraTo.Framework.Common.Model.Crew.Enums;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class TravelSummaryCountItem
    {
        public string Label
        {
            get;
            set;
        }

        public int Count
        {
            get;
            set;
        }

        public TravelSummaryCountType CountType
        {
            get;
            set;
        }
    }
}
