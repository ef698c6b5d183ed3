/*
 * Carries a single pay run number to check against crew payables.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class IsPayRunForCrewPayableRequest
    {
        public string PayRunNo { get; set; }
    }
}
