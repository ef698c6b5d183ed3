/*
 * Carries a list of PaymentScheduleDetails together with one FrdId string.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveFnPaymentScheduleDetailsRequest
    {
        public List<PaymentScheduleDetails> PaymentSchedules { get; set; }
        public string FrdId { get; set; }
    }
}
