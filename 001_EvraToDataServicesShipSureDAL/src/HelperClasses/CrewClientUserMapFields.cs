/*
 * Maps fields of CrewClientUserMapEntity to LLBLGen Pro EntityField2 objects through static
 * getters. Each getter passes a CrewClientUserMapFieldIndex member to EntityFieldFactory.Create
 * and casts the result. No state is kept between reads, so the properties need no setup and no
 * particular order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CrewClientUserMapEntity
	/// </summary>
	public class CrewClientUserMapFields
	{
		/// <summary>Creates a new CrewClientUserMapEntity.CmpId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId
		{
			// CmpId and UsrId sit beside the Cum properties but are built the same way, and only
			// their enum members set them apart.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewClientUserMapFieldIndex.CmpId);}
		}

		/// <summary>Creates a new CrewClientUserMapEntity.CumCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CumCancelled
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewClientUserMapFieldIndex.CumCancelled);}
		}

		/// <summary>Creates a new CrewClientUserMapEntity.CumId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CumId
		{
			// The cast throws InvalidCastException at runtime if the factory's result for CumId is
			// not an EntityField2.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewClientUserMapFieldIndex.CumId);}
		}

		/// <summary>Creates a new CrewClientUserMapEntity.CumUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CumUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewClientUserMapFieldIndex.CumUpdatedBy);}
		}

		/// <summary>Creates a new CrewClientUserMapEntity.CumUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CumUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewClientUserMapFieldIndex.CumUpdatedOn);}
		}

		/// <summary>Creates a new CrewClientUserMapEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The field object returned belongs to CrewClientUserMapEntity only, even though other
			// classes here expose a Rowguid with the same name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewClientUserMapFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new CrewClientUserMapEntity.UsrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewClientUserMapFieldIndex.UsrId);}
		}
	}
}
