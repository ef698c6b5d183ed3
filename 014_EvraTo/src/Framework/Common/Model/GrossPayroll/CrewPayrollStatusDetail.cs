/*
 * Links a PayId and a client name to a PpcId.
 */
namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class CrewPayrollStatusDetail
    {
        public string PayId { get; set; }
        public string ClientName { get; set; }
        public string PpcId { get; set; }
    }
}
