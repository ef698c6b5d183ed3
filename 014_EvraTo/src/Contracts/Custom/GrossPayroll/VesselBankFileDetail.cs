/*
 * Links bank file ids to an export template string, with default and active flags that both
 * default to false.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class VesselBankFileDetail
    {
        public string AVF_ID { get; set; }
        public string ABT_ID { get; set; }
        public string AVD_ID { get; set; }
        public string ExportBankFileTemplate { get; set; }
        public bool IsDefaultFile { get; set; }
        public bool IsActive { get; set; }
    }
}
