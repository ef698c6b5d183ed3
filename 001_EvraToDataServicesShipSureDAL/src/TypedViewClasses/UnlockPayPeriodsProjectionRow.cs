using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of view 'UnlockPayPeriodsProjection'</summary>
	[Serializable]
	public class UnlockPayPeriodsProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="UnlockPayPeriodsProjectionRow"/> class.</summary>
		public UnlockPayPeriodsProjectionRow()
		{
		}
		/// <summary>Gets / sets value of TypedView field ErrorMessage</summary>
		public string ErrorMessage { get; set;}

		/// <summary>Gets / sets value of TypedView field ErrorType</summary>
		public System.Nullable<System.Int32> ErrorType { get; set;}

		/// <summary>Gets / sets value of TypedView field InvalidCrewName</summary>
		public string InvalidCrewName { get; set;}

		/// <summary>Gets / sets value of TypedView field Payid</summary>
		public string Payid { get; set;}

		/// <summary>Gets / sets value of TypedView field PpcId</summary>
		public string PpcId { get; set;}

	}
}
