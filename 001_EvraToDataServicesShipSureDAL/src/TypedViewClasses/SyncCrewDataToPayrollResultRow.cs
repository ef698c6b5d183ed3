using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of view 'SyncCrewDataToPayrollResult'</summary>
	[Serializable]
	public class SyncCrewDataToPayrollResultRow
	{
		/// <summary>Initializes a new instance of the <see cref="SyncCrewDataToPayrollResultRow"/> class.</summary>
		public SyncCrewDataToPayrollResultRow()
		{
		}
		/// <summary>Gets / sets value of TypedView field SyncDataForId</summary>
		public string SyncDataForId { get; set;}

		/// <summary>Gets / sets value of TypedView field SyncErrorMessage</summary>
		public string SyncErrorMessage { get; set;}

		/// <summary>Gets / sets value of TypedView field SyncMessage</summary>
		public string SyncMessage { get; set;}

		/// <summary>Gets / sets value of TypedView field SyncSuccess</summary>
		public System.Nullable<System.Boolean> SyncSuccess { get; set;}

	}
}
