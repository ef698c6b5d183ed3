/*
 * One bank id with its name, matching one entry of a BankIds list.
 */
namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class CrewAllotmentsBankDetailsResponse
    {
        public string BankId { get; set; }
        public string BankName { get; set; }
    }
}
