/*
 * Exposes the two date columns of the voyage activities search parameter projection, FromDate and
 * ToDate, as EntityField2 objects. Each getter fetches its field from EntityFieldFactory.Create by
 * index member.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionEntity</summary>
	public class ProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionFields
	{
		/// <summary>Creates a new ProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionFields.FromDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FromDate
		{
			// FromDate and ToDate are independent fields; nothing here checks that one comes
			// before the other.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionFieldIndex.FromDate)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionFields.ToDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToDate
		{
			// Same factory call as FromDate, using the ToDate index member.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionFieldIndex.ToDate)));}
		}
	}
}
