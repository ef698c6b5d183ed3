/*
 * Result row for one crew back-date item, carrying the same CrewId, SetId, StsId and TempId fields
 * that BackDateServiceDetails carries, plus pay item, amount, pay days and an error message. The
 * using static directive lets BackDatePayServiceType be named without its enclosing Enumerations
 * class.
 */
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    /// <summary>
    /// Used to return the crew back date details response
    /// </summary>
    public class CrewBackDateDetails
    {
        public string CrewId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string StsId { get; set; }
        public string StsDescription { get; set; }
        public string PsnId { get; set; }
        public string PayItemName { get; set; }
        public decimal Amount { get; set; }
        public int PayDays { get; set; }
        public string PpcId { get; set; }
        public string ErrorMessage { get; set; }
        public string SetId { get; set; }
        public System.Guid? TempId { get; set; }
        public BackDatePayServiceType BackDatePayServiceType { get; set; }
    }
}
