/*
 * Provides one static EntityField2 property per column of the ParticularSpecificValue entity, for
 * use when building LLBLGen Pro queries. Each getter calls EntityFieldFactory.Create with its
 * ParticularSpecificValueFieldIndex member and casts the result. The class holds no state, so
 * every read makes a new factory call.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ParticularSpecificValueEntity</summary>
	public class ParticularSpecificValueFields
	{
		/// <summary>Creates a new ParticularSpecificValueEntity.MlaIdSource field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdSource
		{
			// The cast to EntityField2 is not checked at compile time, so a different runtime type
			// from the factory would throw InvalidCastException here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularSpecificValueFieldIndex.MlaIdSource);}
		}
		/// <summary>Creates a new ParticularSpecificValueEntity.PpsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpsId
		{
			// This PpsId takes its index from ParticularSpecificValueFieldIndex, unlike
			// ParticularSpecificFields.PpsId, which uses ParticularSpecificFieldIndex, so pick the
			// class that matches the entity being queried.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularSpecificValueFieldIndex.PpsId);}
		}
		/// <summary>Creates a new ParticularSpecificValueEntity.PpvId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpvId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularSpecificValueFieldIndex.PpvId);}
		}
		/// <summary>Creates a new ParticularSpecificValueEntity.PpvIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpvIsDeleted
		{
			// Nothing caches the result, so two reads of PpvIsDeleted in one filter make two
			// factory calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularSpecificValueFieldIndex.PpvIsDeleted);}
		}
		/// <summary>Creates a new ParticularSpecificValueEntity.PpvUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpvUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularSpecificValueFieldIndex.PpvUpdatedBy);}
		}
		/// <summary>Creates a new ParticularSpecificValueEntity.PpvUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpvUpdatedOn
		{
			// The property and the enum member must keep the same name. Renaming only one side
			// fails to compile, while retargeting to another member silently returns the wrong
			// column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularSpecificValueFieldIndex.PpvUpdatedOn);}
		}
		/// <summary>Creates a new ParticularSpecificValueEntity.PpvValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpvValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularSpecificValueFieldIndex.PpvValue);}
		}
		/// <summary>Creates a new ParticularSpecificValueEntity.PtrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
		{
			// PtrId also appears in ParticularClasscodeFields, which passes that entity's index,
			// so the two properties are not interchangeable.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularSpecificValueFieldIndex.PtrId);}
		}
		/// <summary>Creates a new ParticularSpecificValueEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Static access lets callers use ParticularSpecificValueFields.Rowguid without an
			// instance of this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularSpecificValueFieldIndex.Rowguid);}
		}
	}
}
