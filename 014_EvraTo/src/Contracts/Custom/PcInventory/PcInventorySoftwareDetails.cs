/*
 * Declares an empty class; its instances carry no data.
 */
namespace EvraTo.Contracts.Custom.PcInventory
{
    public class PcInventorySoftwareDetails
    {
    }
}
