using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of view 'Spare_Listing_StatisticsProjection'</summary>
	[Serializable]
	public class SpareListingStatisticsProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="SpareListingStatisticsProjectionRow"/> class.</summary>
		public SpareListingStatisticsProjectionRow()
		{
		}
		/// <summary>Gets / sets value of TypedView field StatisticCount</summary>
		public System.Nullable<System.Int32> StatisticCount { get; set;}

		/// <summary>Gets / sets value of TypedView field StatisticType</summary>
		public string StatisticType { get; set;}

	}
}
