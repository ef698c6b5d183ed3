/*
 * Holds a company's payment terms keyed by CmpId. The nullable hold flag and credit days keep
 * unset apart from false or 0, and a lookup object is attached.
 */
using System;
using EvraTo.Framework.Common.Model.Marine.Common;

namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class CompanyPaymentDetails
    {
        public string CmpId { get; set; } = null!;

        public bool? CopIsOnHold { get; set; }

        public DateTime? CopStartDate { get; set; }

        public int? CopCreditDays { get; set; }

        public virtual PurchAttributeLookupDetails PurchAttributeLookup { get; set; }
    }
}
