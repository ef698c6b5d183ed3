/*
 * A summary class with no members; its instances carry no values.
 */
namespace EvraTo.Contracts.Custom
{
    public class ActivitiesSummary
    {
    }
}
