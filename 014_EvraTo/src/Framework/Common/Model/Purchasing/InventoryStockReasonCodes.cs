/*
 * Data shape holding MlaId, MlaName and MlaDescription strings, CrAccount and DrAccount strings,
 * an integer Atrribute and a nullable IsActive flag.
 */
using System;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class InventoryStockReasonCodes
	{
		public string MlaId { get; set; }
		public string MlaName { get; set; }
		public string MlaDescription { get; set; }
		public string CrAccount { get; set; }
		public string DrAccount { get; set; }
		public Int32 Atrribute { get; set; }
		public Boolean? IsActive { get; set; }
	}
}
