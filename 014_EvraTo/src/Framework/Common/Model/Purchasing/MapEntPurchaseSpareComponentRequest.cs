/*
 * Wrapper around one MapEntSpareComponent Item plus a RefetchAfterSave flag.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;



namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class MapEntPurchaseSpareComponentRequest
	{
		public MapEntSpareComponent Item { get; set; }
		public bool RefetchAfterSave { get; set; }
	}
}
