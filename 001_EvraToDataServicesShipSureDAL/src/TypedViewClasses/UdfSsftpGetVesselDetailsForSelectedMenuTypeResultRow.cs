using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of view 'udfSSFTPGetVesselDetailsForSelectedMenuTypeResult'</summary>
	[Serializable]
	public class UdfSsftpGetVesselDetailsForSelectedMenuTypeResultRow
	{
		/// <summary>Initializes a new instance of the <see cref="UdfSsftpGetVesselDetailsForSelectedMenuTypeResultRow"/> class.</summary>
		public UdfSsftpGetVesselDetailsForSelectedMenuTypeResultRow()
		{
		}
		/// <summary>Gets / sets value of TypedView field IsNextPositionAvailable</summary>
		public System.Nullable<System.Boolean> IsNextPositionAvailable { get; set;}

		/// <summary>Gets / sets value of TypedView field VesselBuiltDate</summary>
		public System.Nullable<System.DateTime> VesselBuiltDate { get; set;}

		/// <summary>Gets / sets value of TypedView field VesselId</summary>
		public string VesselId { get; set;}

		/// <summary>Gets / sets value of TypedView field VesselName</summary>
		public string VesselName { get; set;}

		/// <summary>Gets / sets value of TypedView field VesselTypeDescription</summary>
		public string VesselTypeDescription { get; set;}

	}
}
