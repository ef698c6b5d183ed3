///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the ResultsetFields for the MOPlanningSummaryByPoolIdResult resultset.</summary>
	public class MOPlanningSummaryByPoolIdResultFields
	{
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningSummaryByPoolIdResult.Total field</summary>
		public static EntityField2 Total { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningSummaryByPoolIdResultFieldIndex.Total); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningSummaryByPoolIdResult.NanawaitingCount field</summary>
		public static EntityField2 NanawaitingCount { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningSummaryByPoolIdResultFieldIndex.NanawaitingCount); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningSummaryByPoolIdResult.Expired field</summary>
		public static EntityField2 Expired { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningSummaryByPoolIdResultFieldIndex.Expired); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningSummaryByPoolIdResult.DueToExpire field</summary>
		public static EntityField2 DueToExpire { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningSummaryByPoolIdResultFieldIndex.DueToExpire); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningSummaryByPoolIdResult.ProposedCrewCount field</summary>
		public static EntityField2 ProposedCrewCount { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningSummaryByPoolIdResultFieldIndex.ProposedCrewCount); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningSummaryByPoolIdResult.ApprovedCrewCount field</summary>
		public static EntityField2 ApprovedCrewCount { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningSummaryByPoolIdResultFieldIndex.ApprovedCrewCount); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningSummaryByPoolIdResult.AwaitingAcceptanceCount field</summary>
		public static EntityField2 AwaitingAcceptanceCount { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningSummaryByPoolIdResultFieldIndex.AwaitingAcceptanceCount); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningSummaryByPoolIdResult.AcceptedCount field</summary>
		public static EntityField2 AcceptedCount { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningSummaryByPoolIdResultFieldIndex.AcceptedCount); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningSummaryByPoolIdResult.ReleasedCount field</summary>
		public static EntityField2 ReleasedCount { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningSummaryByPoolIdResultFieldIndex.ReleasedCount); } }
	}
}
