/*
 * Pairs a list of HmiIds with one period description text and an IsDeleted flag.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class AutoMasterInvPeriodDescRequest
    {
        public List<string> HmiIds { get; set; }

        public string PeriodDesc { get; set; }

        public bool IsDeleted { get; set; }
    }
}
