/*
 * An overview type with no members, so it holds no data.
 */
namespace EvraTo.Contracts.Custom.Activities
{
    public class CrewOverview
    {
    }
}
