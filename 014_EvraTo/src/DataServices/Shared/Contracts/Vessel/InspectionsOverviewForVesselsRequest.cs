/*
 * Declares no members, so an instance carries no data of its own.
 */
namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class InspectionsOverviewForVesselsRequest
    {
    }
}
