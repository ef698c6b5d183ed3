/*
 * Requests a vessel's open orders by vessel, menu and identifier scope, on top of the members
 * inherited from BasePagedRequest.
 */
using System.ServiceModel;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class DefectOpenOrdersRequest : BasePagedRequest
    {
        public string VesselId { get; set; }
        public string MenuType { get; set; }
        public string Identifier { get; set; }
    }
}
