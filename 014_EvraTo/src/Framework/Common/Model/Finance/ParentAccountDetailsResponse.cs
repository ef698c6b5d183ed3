/*
 * One account row with its code, a code-and-description text, the Parent3AccCodeAndDesc text, the
 * requested code and an integer Level that is 0 when unset.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class ParentAccountDetailsResponse
    {
        public string AccountCode { get; set; }
        public string AccountCodeAndDesc { get; set; }
        public string Parent3AccCodeAndDesc { get; set; }
        public string RequestedAccountCode { get; set; }
        public int Level { get; set; }
    }
}
