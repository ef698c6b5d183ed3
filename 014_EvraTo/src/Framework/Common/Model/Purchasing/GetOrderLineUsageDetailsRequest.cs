/*
 * Carries one VesselInventoryIdentifier whose order line usage details are requested.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetOrderLineUsageDetailsRequest
    {

        #region Properties

        public string VesselInventoryIdentifier { get; set; }

        #endregion
    }
}
