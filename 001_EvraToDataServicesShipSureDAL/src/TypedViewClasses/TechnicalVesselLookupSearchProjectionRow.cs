using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of view 'TechnicalVesselLookupSearchProjection'</summary>
	[Serializable]
	public class TechnicalVesselLookupSearchProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="TechnicalVesselLookupSearchProjectionRow"/> class.</summary>
		public TechnicalVesselLookupSearchProjectionRow()
		{
		}
		/// <summary>Gets / sets value of TypedView field AccountCompanyId</summary>
		public string AccountCompanyId { get; set;}

		/// <summary>Gets / sets value of TypedView field ManagementId</summary>
		public string ManagementId { get; set;}

		/// <summary>Gets / sets value of TypedView field TotalRecords</summary>
		public System.Nullable<System.Int32> TotalRecords { get; set;}

		/// <summary>Gets / sets value of TypedView field VesselId</summary>
		public string VesselId { get; set;}

		/// <summary>Gets / sets value of TypedView field VesselName</summary>
		public string VesselName { get; set;}

	}
}
