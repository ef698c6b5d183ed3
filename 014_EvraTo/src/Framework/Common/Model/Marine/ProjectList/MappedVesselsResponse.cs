/*
 * Describes one mapped vessel row in the project list model: name, IMO, type, office, and counts
 * of linked orders, defects and invoices.
 */
namespace EvraTo.Framework.Common.Model.Marine.ProjectList
{
    public class MappedVesselsResponse
    {
        public string vesselId { get; set; }
        public string vesselName { get; set; }
        public string vesselImo { get; set; }
        public string vesselType { get; set; }
        public string office { get; set; }
        /// <summary>
        /// These counts are nullable, so null means no count was given, not zero.
        /// </summary>
        public int? linkedOrders { get; set; }
        public int? linkedDefects { get; set; }
        public int? linkedInvoice { get; set; }
    }
}
