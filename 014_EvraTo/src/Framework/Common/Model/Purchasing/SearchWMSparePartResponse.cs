/*
 * One spare part row at a location naming the component, part, vessel, maker reference and unit,
 * with stock quantities and a remark.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SearchWMSparePartResponse
    {

		public string LocationId { get; set; }
		public string LocationDesc { get; set; }
		public string ComponentId { get; set; }
		public string ComponentName { get; set; }
		public string PartId { get; set; }
		public string PartName { get; set; }
		public string VesId { get; set; }
		public string MakersRefNo { get; set; }
		public string Unit { get; set; }
		/// <summary>
		/// ROB and the three quantity fields are int?, so a missing figure is null rather than 0.
		/// </summary>
		public int? ROB { get; set; }
		public int? TotalAllocatedQty { get; set; }
		public int? PendingOrderQty { get; set; }
		public int? RequestedOrderQty { get; set; }
		public string Remark { get; set; }
		public bool? VivCritical { get; set; }
    }
}
