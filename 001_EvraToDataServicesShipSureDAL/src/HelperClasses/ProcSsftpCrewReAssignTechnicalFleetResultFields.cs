/*
 * Exposes the two columns of the technical fleet reassignment result, CrwId and FltId, as
 * EntityField2 objects, each fetched from EntityFieldFactory.Create by its index member.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpCrewReAssignTechnicalFleetResultEntity</summary>
	public class ProcSsftpCrewReAssignTechnicalFleetResultFields
	{
		/// <summary>Creates a new ProcSsftpCrewReAssignTechnicalFleetResultFields.CrwId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			// CrwId belongs to this result's own index enum. It is distinct from the CrewId fields
			// in the other result classes.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewReAssignTechnicalFleetResultFieldIndex.CrwId)));}
		}
		/// <summary>Creates a new ProcSsftpCrewReAssignTechnicalFleetResultFields.FltId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FltId
		{
			// Same factory call, with the FltId index member; it holds no state between reads.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewReAssignTechnicalFleetResultFieldIndex.FltId)));}
		}
	}
}
