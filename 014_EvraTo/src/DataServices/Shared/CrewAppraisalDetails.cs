/*
 * Declares no members, so an instance carries no data of its own.
 */
namespace EvraTo.DataServices.Shared
{
    public class CrewAppraisalDetails
    {
    }
}
