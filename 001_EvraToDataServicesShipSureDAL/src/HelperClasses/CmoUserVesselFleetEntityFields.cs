/*
 * Supplies LLBLGen field objects for the CmoUserVesselFleetEntity entity through static getters.
 * Each getter forwards one CmoUserVesselFleetEntityFieldIndex member to EntityFieldFactory.Create
 * and casts the answer to EntityField2. Nothing is stored between calls, so the getters need no
 * setup and may be read in any order. Names keep their Cmv prefix exactly as the index enum spells
 * them.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CmoUserVesselFleetEntity</summary>
	public class CmoUserVesselFleetEntityFields
	{
		/// <summary>Creates a new CmoUserVesselFleetEntity.CmvCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmvCancelled
		{
			// The enum member chosen here, not the property name, selects the field, so changing
			// the argument silently repoints every caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CmoUserVesselFleetEntityFieldIndex.CmvCancelled);}
		}
		/// <summary>Creates a new CmoUserVesselFleetEntity.CmvCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmvCreatedBy
		{
			// The explicit cast throws InvalidCastException if the factory yields a
			// non-EntityField2 object, and lets a null result through unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CmoUserVesselFleetEntityFieldIndex.CmvCreatedBy);}
		}
		/// <summary>Creates a new CmoUserVesselFleetEntity.CmvCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmvCreatedOn
		{
			// Each read calls the factory again because no result is cached. Hold the reference if
			// the same object must be changed and reused.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CmoUserVesselFleetEntityFieldIndex.CmvCreatedOn);}
		}
		/// <summary>Creates a new CmoUserVesselFleetEntity.CmvUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmvUpdatedBy
		{
			// Forwards the CmvUpdatedBy member, and any factory exception escapes from this getter
			// unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CmoUserVesselFleetEntityFieldIndex.CmvUpdatedBy);}
		}
		/// <summary>Creates a new CmoUserVesselFleetEntity.CmvUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmvUpdatedOn
		{
			// Follows the same factory-then-cast path as its neighbours, here with CmvUpdatedOn.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CmoUserVesselFleetEntityFieldIndex.CmvUpdatedOn);}
		}
		/// <summary>Creates a new CmoUserVesselFleetEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is defined in several field classes, but this one passes
			// CmoUserVesselFleetEntityFieldIndex, so the result belongs to this entity only.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CmoUserVesselFleetEntityFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new CmoUserVesselFleetEntity.UsrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId
		{
			// The property and enum member keep the identical name UsrId, which is the pairing
			// callers rely on.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CmoUserVesselFleetEntityFieldIndex.UsrId);}
		}
		/// <summary>Creates a new CmoUserVesselFleetEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// Final getter, passing VesId from this entity's index enum to the shared factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CmoUserVesselFleetEntityFieldIndex.VesId);}
		}
	}
}
