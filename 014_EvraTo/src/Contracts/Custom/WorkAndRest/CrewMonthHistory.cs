/*
 * Pairs daily history rows with a separate list of error records; both lists are null until
 * assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.WorkAndRest
{
  public class CrewMonthHistory
    {
        public List<CrewMonthHistoryResponse> CrewMonthHistoryDetail { get; set; }
        public List<CrewErrors> ErrorDescription { get; set; }
    }
}
