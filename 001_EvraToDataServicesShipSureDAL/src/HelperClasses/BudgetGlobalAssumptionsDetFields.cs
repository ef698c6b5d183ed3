/*
 * Exposes BudgetGlobalAssumptionsDetEntity columns as static EntityField2 properties. Each getter
 * passes one BudgetGlobalAssumptionsDetFieldIndex member to EntityFieldFactory.Create and casts
 * the result. The class stores nothing, so each read is a separate factory call and the properties
 * can be used in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetGlobalAssumptionsDetEntity</summary>
	public class BudgetGlobalAssumptionsDetFields
	{
		/// <summary>Creates a new BudgetGlobalAssumptionsDetEntity.GldCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GldCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGlobalAssumptionsDetFieldIndex.GldCreatedBy);}
		}
		/// <summary>Creates a new BudgetGlobalAssumptionsDetEntity.GldCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GldCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGlobalAssumptionsDetFieldIndex.GldCreatedOn);}
		}
		/// <summary>Creates a new BudgetGlobalAssumptionsDetEntity.GldEffectiveFrom field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GldEffectiveFrom
		{
			// GldEffectiveFrom is exposed as a plain field. Any comparison against a date, such as
			// choosing the row in effect at a given time, is not done here and has to be built on
			// the returned field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGlobalAssumptionsDetFieldIndex.GldEffectiveFrom);}
		}
		/// <summary>Creates a new BudgetGlobalAssumptionsDetEntity.GldId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GldId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGlobalAssumptionsDetFieldIndex.GldId);}
		}
		/// <summary>Creates a new BudgetGlobalAssumptionsDetEntity.GldKeyValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GldKeyValue
		{
			// GldKeyValue maps to a single column. The getter does not split, parse or interpret
			// the value that column holds.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGlobalAssumptionsDetFieldIndex.GldKeyValue);}
		}
		/// <summary>Creates a new BudgetGlobalAssumptionsDetEntity.GldUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GldUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGlobalAssumptionsDetFieldIndex.GldUpdatedBy);}
		}
		/// <summary>Creates a new BudgetGlobalAssumptionsDetEntity.GldUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GldUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGlobalAssumptionsDetFieldIndex.GldUpdatedOn);}
		}
		/// <summary>Creates a new BudgetGlobalAssumptionsDetEntity.GlhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlhId
		{
			// GlhId is built from this entity's own index, so it names a column on the detail
			// entity. The getter itself carries no link to any other entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGlobalAssumptionsDetFieldIndex.GlhId);}
		}
		/// <summary>Creates a new BudgetGlobalAssumptionsDetEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid follows the same pattern as the rest. The cast to EntityField2 is checked
			// only at run time, so a type mismatch from the factory shows up only when the
			// property is read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGlobalAssumptionsDetFieldIndex.Rowguid);}
		}
	}
}
