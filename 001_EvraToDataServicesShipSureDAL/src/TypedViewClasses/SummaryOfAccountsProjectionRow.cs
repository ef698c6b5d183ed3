using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of view 'SummaryOfAccountsProjection'</summary>
	[Serializable]
	public class SummaryOfAccountsProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="SummaryOfAccountsProjectionRow"/> class.</summary>
		public SummaryOfAccountsProjectionRow()
		{
		}
		/// <summary>Gets / sets value of TypedView field AccountCode</summary>
		public string AccountCode { get; set;}

		/// <summary>Gets / sets value of TypedView field AccountCodeAndDescription</summary>
		public string AccountCodeAndDescription { get; set;}

		/// <summary>Gets / sets value of TypedView field AccountDescription</summary>
		public string AccountDescription { get; set;}

		/// <summary>Gets / sets value of TypedView field Amount</summary>
		public System.Nullable<System.Decimal> Amount { get; set;}

		/// <summary>Gets / sets value of TypedView field PayScaleId</summary>
		public string PayScaleId { get; set;}

		/// <summary>Gets / sets value of TypedView field PayScaleItemName</summary>
		public string PayScaleItemName { get; set;}

	}
}
