/*
 * Gives BudgetCrwOtherCrewCostHdrEntity the same static-accessor pattern. Each property hands a
 * BudgetCrwOtherCrewCostHdrFieldIndex member to EntityFieldFactory.Create and casts the result to
 * EntityField2. No field or instance state is shared between the properties, so they can be read
 * in any order by any caller without preparation. Each read is a separate factory call.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCrwOtherCrewCostHdrEntity</summary>
	public class BudgetCrwOtherCrewCostHdrFields
	{
		/// <summary>Creates a new BudgetCrwOtherCrewCostHdrEntity.OhrCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OhrCreatedBy
		{
			// The getter has no setter, so callers cannot replace the field definition. They
			// receive whatever the factory builds for this index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwOtherCrewCostHdrFieldIndex.OhrCreatedBy);}
		}
		/// <summary>Creates a new BudgetCrwOtherCrewCostHdrEntity.OhrCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OhrCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwOtherCrewCostHdrFieldIndex.OhrCreatedOn);}
		}
		/// <summary>Creates a new BudgetCrwOtherCrewCostHdrEntity.OhrDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OhrDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwOtherCrewCostHdrFieldIndex.OhrDesc);}
		}
		/// <summary>Creates a new BudgetCrwOtherCrewCostHdrEntity.OhrEffectiveFrom field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OhrEffectiveFrom
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwOtherCrewCostHdrFieldIndex.OhrEffectiveFrom);}
		}
		/// <summary>Creates a new BudgetCrwOtherCrewCostHdrEntity.OhrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OhrId
		{
			// OhrId here comes from the header's own index enum. The detail class exposes a
			// property of the same name built from its own index, and each class yields a field
			// for its own entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwOtherCrewCostHdrFieldIndex.OhrId);}
		}
		/// <summary>Creates a new BudgetCrwOtherCrewCostHdrEntity.OhrIsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OhrIsActive
		{
			// OhrIsActive is returned without any condition attached. A filter on its value has to
			// be built by the caller from the returned field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwOtherCrewCostHdrFieldIndex.OhrIsActive);}
		}
		/// <summary>Creates a new BudgetCrwOtherCrewCostHdrEntity.OhrName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OhrName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwOtherCrewCostHdrFieldIndex.OhrName);}
		}
		/// <summary>Creates a new BudgetCrwOtherCrewCostHdrEntity.OhrUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OhrUpdatedBy
		{
			// OhrUpdatedBy and OhrUpdatedOn are exposed as plain fields. Nothing in this class
			// sets or stamps their values.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwOtherCrewCostHdrFieldIndex.OhrUpdatedBy);}
		}
		/// <summary>Creates a new BudgetCrwOtherCrewCostHdrEntity.OhrUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OhrUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwOtherCrewCostHdrFieldIndex.OhrUpdatedOn);}
		}
		/// <summary>Creates a new BudgetCrwOtherCrewCostHdrEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This Rowguid differs from the detail class's Rowguid only in the enum type passed to
			// the factory, and that difference alone selects the header entity's column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwOtherCrewCostHdrFieldIndex.Rowguid);}
		}
	}
}
