using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of view 'SpareForecastStatisticsProjection'</summary>
	[Serializable]
	public class SpareForecastStatisticsProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="SpareForecastStatisticsProjectionRow"/> class.</summary>
		public SpareForecastStatisticsProjectionRow()
		{
		}
		/// <summary>Gets / sets value of TypedView field StatisticCount</summary>
		public System.Nullable<System.Int32> StatisticCount { get; set;}

		/// <summary>Gets / sets value of TypedView field StatisticType</summary>
		public string StatisticType { get; set;}

	}
}
