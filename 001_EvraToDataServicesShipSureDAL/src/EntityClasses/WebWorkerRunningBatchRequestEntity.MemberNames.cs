/*
 * Names the FNAttributeLookup navigator with a string constant, avoiding literal property names
 * elsewhere.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class WebWorkerRunningBatchRequestEntity
	{
		/// <summary>
		/// Each value matches the case label that SetRelatedEntityProperty and GetRelationsForField
		/// switch on.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name FNAttributeLookup</summary>
			public static readonly string FNAttributeLookup = "FNAttributeLookup";
		}
	}
}
