/*
 * Declares an empty class with no members, so instances hold no data.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class CompanyDetail
    {
    }
}
