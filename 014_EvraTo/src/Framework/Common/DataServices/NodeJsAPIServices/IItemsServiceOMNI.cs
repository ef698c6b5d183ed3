/*
 * Declares one asynchronous, cancellable lookup that turns a vessel inventory details request into
 * a list of inventory results.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices;

public interface IItemsServiceOMNI
{
    Task<List<Model.Marine.PMSOrders.VesselInventoryRes>> GetVesselInventory(Model.Purchasing.VesselInventoryDetailsRequest request, CancellationToken token);
}
