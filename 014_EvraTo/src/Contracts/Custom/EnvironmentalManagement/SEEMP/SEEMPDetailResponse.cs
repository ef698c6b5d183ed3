/*
 * An empty class; it has no properties to populate.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement.SEEMP
{
    public class SEEMPDetailResponse
    {
    }
}
