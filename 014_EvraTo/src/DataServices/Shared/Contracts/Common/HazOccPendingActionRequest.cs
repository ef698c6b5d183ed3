/*
 * Declares a contract type with no members, so it carries no data.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class HazOccPendingActionRequest
    {
    }
}
