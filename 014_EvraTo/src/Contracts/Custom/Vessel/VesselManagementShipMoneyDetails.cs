/*
 * Declares an empty details class whose instances carry no data.
 */
namespace EvraTo.Contracts.Custom.Vessel
{
    public class VesselManagementShipMoneyDetails
    {
    }
}
