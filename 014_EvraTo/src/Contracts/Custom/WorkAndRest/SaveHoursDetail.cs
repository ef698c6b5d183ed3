/*
 * Bundles history rows with a list of date-and-message errors; both lists start null.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.WorkAndRest
{
   public class SaveHoursDetail
    {
        public List<CrewMonthHistoryResponse> CrewMonthHistory { get; set; }
        public List<IncorrectWorkAndRestDetail> IncorrectWorkAndRestDetail { get; set; }
    }
}
