/*
 * Query for onboard header details of a vessel, optionally for one transaction month.
 */
using System;
namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    public class OnboardHeaderDetailsRequest
    {
        public string VesselId { get; set; }
        public DateTime? TransactionMonth { get; set; }
    }
}
