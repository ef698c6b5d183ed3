/*
 * Empty class with no members; it carries no data and no behaviour.
 */
namespace EvraTo.Framework.AccountMaintenance.Model
{
    public class PrototypeAccountMaintenanceEntity
    {
    }
}
