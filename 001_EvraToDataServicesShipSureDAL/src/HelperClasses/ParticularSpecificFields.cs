/*
 * Supplies static EntityField2 properties, one per column of the ParticularSpecific entity, for
 * LLBLGen Pro predicates, sort clauses and projections. Each getter forwards its own
 * ParticularSpecificFieldIndex member to EntityFieldFactory.Create and casts the result to
 * EntityField2. Nothing is stored on the class, so reads neither share nor cache a field object.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ParticularSpecificEntity</summary>
	public class ParticularSpecificFields
	{
		/// <summary>Creates a new ParticularSpecificEntity.PgrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId
		{
			// The index type determines which entity's field is requested. PgrId here comes from
			// ParticularSpecificFieldIndex.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularSpecificFieldIndex.PgrId);}
		}
		/// <summary>Creates a new ParticularSpecificEntity.PpsCompulsory field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpsCompulsory
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularSpecificFieldIndex.PpsCompulsory);}
		}
		/// <summary>Creates a new ParticularSpecificEntity.PpsDataType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpsDataType
		{
			// The result of Create is cast explicitly, so a return value that is not an
			// EntityField2 would throw InvalidCastException when this property is read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularSpecificFieldIndex.PpsDataType);}
		}
		/// <summary>Creates a new ParticularSpecificEntity.PpsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpsDeleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularSpecificFieldIndex.PpsDeleted);}
		}
		/// <summary>Creates a new ParticularSpecificEntity.PpsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpsId
		{
			// Reading the property again repeats the factory call, so callers that need the same
			// field twice can hold on to the first result.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularSpecificFieldIndex.PpsId);}
		}
		/// <summary>Creates a new ParticularSpecificEntity.PpsName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpsName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularSpecificFieldIndex.PpsName);}
		}
		/// <summary>Creates a new ParticularSpecificEntity.PpsParam1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpsParam1
		{
			// Renaming PpsParam1 or its enum member alone breaks compilation. Pointing it at
			// another existing member would compile but return the wrong column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularSpecificFieldIndex.PpsParam1);}
		}
		/// <summary>Creates a new ParticularSpecificEntity.PpsShowOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpsShowOrder
		{
			// Only the index argument decides the column returned. The property's position among
			// its siblings plays no part.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularSpecificFieldIndex.PpsShowOrder);}
		}
		/// <summary>Creates a new ParticularSpecificEntity.PpsUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpsUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularSpecificFieldIndex.PpsUpdatedBy);}
		}
		/// <summary>Creates a new ParticularSpecificEntity.PpsUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpsUpdatedOn
		{
			// All properties are static, so callers write ParticularSpecificFields.PpsUpdatedOn
			// directly and need not construct this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularSpecificFieldIndex.PpsUpdatedOn);}
		}
		/// <summary>Creates a new ParticularSpecificEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// A column added to the enum has no property here until one is written following this
			// same getter pattern.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularSpecificFieldIndex.Rowguid);}
		}
	}
}
