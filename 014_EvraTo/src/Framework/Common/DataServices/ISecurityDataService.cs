/*
 * Declares async queries that load the module catalog, the navigator groups, and per-module
 * control permissions and control details keyed by module name. Only GetNavigatorConfig accepts a
 * CancellationToken.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;


namespace EvraTo.Framework.Common.DataServices
{
    public interface ISecurityDataService
    {
        Task<List<Module>> GetModuleCatalog();
        Task<List<NavigationGroup>> GetNavigatorConfig(CancellationToken ct);
        Task<List<ControlPermission>> GetModuleSecurity(string moduleName);
        Task<List<ControlDetailResponse>> GetControlDetails(string moduleName);  
        
    }
}
