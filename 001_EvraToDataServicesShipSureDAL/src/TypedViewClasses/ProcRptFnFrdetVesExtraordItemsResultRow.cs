using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Plain object to hold a row returned from Stored procedure ProcRptFnFrdetVesExtraordItemsResult</summary>
	[Serializable]
	public class ProcRptFnFrdetVesExtraordItemsResultRow
	{
		/// <summary>CTOR</summary>
		public ProcRptFnFrdetVesExtraordItemsResultRow()
		{
		}
		
		/// <summary>Property for column VeiAmount</summary>
		public Nullable<Decimal> VeiAmount { get; set; }
		
		/// <summary>Property for column VeiDescription</summary>
		public string VeiDescription { get; set; }
	}
}
