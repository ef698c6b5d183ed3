/*
 * Request payload pairing a TravelInterfaceBatchType with a FileName. The enum defaults to its
 * zero member when not set.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetTravelInterfaceBatchListRequest
    {
        public TravelInterfaceBatchType BatchType { get; set; }
        public string FileName { get; set; }
    }
}
