/*
 * One transaction header row linking a PpcId to its SetId, CcdId, CrwId and PalIdStatus.
 */
namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class PayrollPeriodTranHeaderResponse
    {
        public string PpcId { get; set; }

        public string SetId { get; set; }

        public string CcdId { get; set; }

        public string CrwId { get; set; }
        public string PalIdStatus { get; set; }
    }
}
