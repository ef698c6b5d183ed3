/*
 * One value tied to a column header id and a crew member, with account header, detail and status
 * ids, a leaver flag, a currency and a payroll import flag.
 */
namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBColumnDetail
    {
        public string HeaderId { get; set; }
        public decimal? Amount { get; set; }
        public string CrewId { get; set; }
        public string AccountHeaderId { get; set; }
        public bool? IsLeaver { get; set; }
        public decimal? StaticInputValue { get; set; }
        public string SetId { get; set; }
        public string OBAccountDetailsId { get; set; }
        public string ObAccountDetailsStatusId { get; set; }
        public string VesselId { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// ImportedToPayroll is a plain bool that defaults to false, unlike the nullable IsLeaver.
        /// </summary>
        public bool ImportedToPayroll { get; set; }
    }
}
