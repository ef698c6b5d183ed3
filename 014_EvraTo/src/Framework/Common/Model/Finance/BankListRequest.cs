/*
 * Request carrying a single coyType value that selects which bank list to return.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class BankListRequest
    {
        public string coyType { get; set; }
    }
}
