/*
 * An empty class; it declares no properties or behaviour.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV
{
    public class EUMRVDashboardRequest
    {
    }
}
