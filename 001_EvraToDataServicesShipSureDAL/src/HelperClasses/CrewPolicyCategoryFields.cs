/*
 * Returns EntityField2 objects for CrewPolicyCategoryEntity through nine static properties. Each
 * one passes the same-named CrewPolicyCategoryFieldIndex member to EntityFieldFactory.Create and
 * casts the result. The class stores nothing, so properties may be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewPolicyCategoryEntity</summary>
	public class CrewPolicyCategoryFields
	{
		/// <summary>Creates a new CrewPolicyCategoryEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Each Rowguid property in these classes uses its own entity's index enum, so this one
			// cannot stand in for another class's Rowguid.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyCategoryFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new CrewPolicyCategoryEntity.SfcCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfcCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyCategoryFieldIndex.SfcCreatedBy);}
		}

		/// <summary>Creates a new CrewPolicyCategoryEntity.SfcCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfcCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyCategoryFieldIndex.SfcCreatedOn);}
		}

		/// <summary>Creates a new CrewPolicyCategoryEntity.SfcDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfcDeleted
		{
			// The explicit cast throws InvalidCastException if the factory returns a different
			// type, while a null result passes through unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyCategoryFieldIndex.SfcDeleted);}
		}

		/// <summary>Creates a new CrewPolicyCategoryEntity.SfcId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfcId
		{
			// CrewPolicyCategoryTypeMappingFields.SfcId has the same name but comes from
			// CrewPolicyCategoryTypeMappingFieldIndex. That one is a field of the mapping entity,
			// not of this one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyCategoryFieldIndex.SfcId);}
		}

		/// <summary>Creates a new CrewPolicyCategoryEntity.SfcIsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfcIsActive
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyCategoryFieldIndex.SfcIsActive);}
		}

		/// <summary>Creates a new CrewPolicyCategoryEntity.SfcName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfcName
		{
			// All members share one enum type, so pairing a property with the wrong member would
			// still compile and would return another field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyCategoryFieldIndex.SfcName);}
		}

		/// <summary>Creates a new CrewPolicyCategoryEntity.SfcUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfcUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyCategoryFieldIndex.SfcUpdatedBy);}
		}

		/// <summary>Creates a new CrewPolicyCategoryEntity.SfcUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfcUpdatedOn
		{
			// Every read calls the factory again. Store the result in a local if one field object
			// must be reused.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyCategoryFieldIndex.SfcUpdatedOn);}
		}
	}
}
