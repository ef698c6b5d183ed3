/*
 * Links a company, given with its name and CmpWww, to a port through CpoId, YrdId and PortId.
 */
namespace EvraTo.Framework.Common.Model.Port
{
    public class CompanyPortMapResponse
    {
        public string CmpId { get; set; }
        public string CpoId { get; set; }
        public string CmpName { get; set; }
        public string CmpWww { get; set; }
        public string YrdId { get; set; }
        public string PortId { get; set; }

    }
}
