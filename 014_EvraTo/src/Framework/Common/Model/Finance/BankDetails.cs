/*
 * Plain pair of an abgId and a bank name, with lower camel-case property names.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class BankDetails
    {
        public string abgId { get; set; }
        public string bankName { get; set; }
    }
}
