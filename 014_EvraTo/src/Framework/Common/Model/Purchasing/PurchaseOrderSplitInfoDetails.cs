/*
 * Data shape holding order keys, the OrdIsChild and OrdIsSplit flags and a VesId. All its members
 * are virtual, so a subclass or proxy can override any of them.
 */
using System;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class PurchaseOrderSplitInfoDetails
	{
		public virtual string CoyId { get; set; }
		public virtual string OrdOrderNo { get; set; }
		public virtual string OrdId { get; set; }
		public virtual Boolean OrdIsChild { get; set; }
		public virtual Boolean OrdIsSplit { get; set; }
		public virtual string VesId { get; set; }
	}
}
