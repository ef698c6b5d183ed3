/*
 * Declares a class with no members, so an instance carries no data.
 */
namespace EvraTo.DataServices.Shared.Contracts
{
    public class CrewExpenseDetails
    {
    }
}
