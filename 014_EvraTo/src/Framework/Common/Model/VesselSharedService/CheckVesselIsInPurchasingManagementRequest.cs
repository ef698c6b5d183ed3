/*
 * Names an accounting company and a vessel, plus a CheckPrefundingFlag that defaults to false.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class CheckVesselIsInPurchasingManagementRequest
    {
        public string AccountingCompanyId { get; set; }

        public string VesselId { get; set; }

        public bool CheckPrefundingFlag { get; set; }
    }
}
