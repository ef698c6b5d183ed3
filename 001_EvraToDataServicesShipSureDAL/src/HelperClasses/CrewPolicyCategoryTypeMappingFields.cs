/*
 * Hands out EntityField2 objects for CrewPolicyCategoryTypeMappingEntity through nine static
 * getters. Each passes the matching CrewPolicyCategoryTypeMappingFieldIndex member to
 * EntityFieldFactory.Create and casts the result. Field construction is left entirely to the
 * factory, and the class keeps no state and needs no setup.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewPolicyCategoryTypeMappingEntity</summary>
	public class CrewPolicyCategoryTypeMappingFields
	{
		/// <summary>Creates a new CrewPolicyCategoryTypeMappingEntity.CtmCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtmCreatedBy
		{
			// The cast fails with InvalidCastException at run time if the factory returns anything
			// other than an EntityField2. A null result passes through unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyCategoryTypeMappingFieldIndex.CtmCreatedBy);}
		}

		/// <summary>Creates a new CrewPolicyCategoryTypeMappingEntity.CtmCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtmCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyCategoryTypeMappingFieldIndex.CtmCreatedOn);}
		}

		/// <summary>Creates a new CrewPolicyCategoryTypeMappingEntity.CtmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtmId
		{
			// In LLBLGen Pro the field returned here can serve in predicate, sort and projection
			// expressions, so choosing the right index matters to every query that uses it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyCategoryTypeMappingFieldIndex.CtmId);}
		}

		/// <summary>Creates a new CrewPolicyCategoryTypeMappingEntity.CtmIsCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtmIsCancelled
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyCategoryTypeMappingFieldIndex.CtmIsCancelled);}
		}

		/// <summary>Creates a new CrewPolicyCategoryTypeMappingEntity.CtmUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtmUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyCategoryTypeMappingFieldIndex.CtmUpdatedBy);}
		}

		/// <summary>Creates a new CrewPolicyCategoryTypeMappingEntity.CtmUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtmUpdatedOn
		{
			// Each access invokes the factory once more. Keep the result in a local when one field
			// object is needed in several places.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyCategoryTypeMappingFieldIndex.CtmUpdatedOn);}
		}

		/// <summary>Creates a new CrewPolicyCategoryTypeMappingEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyCategoryTypeMappingFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new CrewPolicyCategoryTypeMappingEntity.SfcId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfcId
		{
			// Built from CrewPolicyCategoryTypeMappingFieldIndex, so it is this entity's SfcId. It
			// is distinct from CrewPolicyCategoryFields.SfcId even though both share the name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyCategoryTypeMappingFieldIndex.SfcId);}
		}

		/// <summary>Creates a new CrewPolicyCategoryTypeMappingEntity.SfcType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfcType
		{
			// All enum members here share one type, so pairing a property with the wrong member
			// would compile and return a different field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyCategoryTypeMappingFieldIndex.SfcType);}
		}
	}
}
