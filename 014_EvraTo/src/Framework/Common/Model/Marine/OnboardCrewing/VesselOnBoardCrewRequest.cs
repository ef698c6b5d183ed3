/*
 * Onboard crew query for a vessel and accounting company, with a payment flag and a list of
 * currencies that is null unless assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    public class VesselOnBoardCrewRequest
    {
        public string VesselId { get; set; }
        public string AccountingCompanyId { get; set; }
        public bool IsPayment { get; set; }
        public List<string> Currencies { get; set; }
    }
}
