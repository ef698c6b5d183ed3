/*
 * One crew row for the preview payslip: crew, rank, nationality, email and vessel fields, nullable
 * send-to-master and send-to-seafarer choices, and IsError, IsWarning and Remark for the row's
 * check outcome.
 */
namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    /// <summary>
    /// Used to return the details for Preview Personal Payslip
    /// </summary>
    public class PreviewPayslipDetailsResponse
    {
        public string PpcId { get; set; }
        public string CrwId { get; set; }
        public string CrwPcn { get; set; }
        public string CrwForeName { get; set; }
        public string CrwLastName { get; set; }
        public string RnkShortCode { get; set; }
        public string RnkDescription { get; set; }
        public string NatId { get; set; }
        public string NatDescription { get; set; }
        public string CrewPrimaryEmail { get; set; }
        public string VesId { get; set; }
        public string VesName { get; set; }
        /// <summary>
        /// Nullable, unlike the same-named flags on PreviewPayslipHeaderResponse, so a row can
        /// leave the choice unset.
        /// </summary>
        public bool? SendPayslipToVesselMaster { get; set; }
        public bool? SendPayslipToSeafarer { get; set; }
        public bool IsError { get; set; }
        public bool IsWarning { get; set; }
        public string Remark { get; set; }
    }
}
