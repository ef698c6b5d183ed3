/*
 * Exposes each column of the BudgetCrwAssumpWageScaleCost entity as a static property that returns
 * an LLBLGen Pro adapter field object, for use in predicates, sort clauses and projections. Every
 * getter passes one member of BudgetCrwAssumpWageScaleCostFieldIndex to EntityFieldFactory.Create
 * and casts the result to EntityField2. The class keeps no state and caches nothing, so every read
 * goes back to the factory and no call order is needed.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCrwAssumpWageScaleCostEntity</summary>
	public class BudgetCrwAssumpWageScaleCostFields
	{
		/// <summary>Creates a new BudgetCrwAssumpWageScaleCostEntity.CtsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsId
		{
			// The enum member, not the property's name or its place in the class, decides which
			// column the returned object stands for. Passing another index here would make CtsId
			// silently refer to a different field, so each property name and its index member must
			// stay matched.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleCostFieldIndex.CtsId);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleCostEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Every sibling field class in this namespace also has a Rowguid property, but each is
			// built from its own index enum. This one only describes the column of this entity, so
			// take it from the class that matches the entity being queried.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleCostFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleCostEntity.WatId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WatId
		{
			// WatId is built the same way as the other properties: one factory call with its own
			// index member, then the cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleCostFieldIndex.WatId);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleCostEntity.WsdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WsdId
		{
			// A WsdId property also exists in BudgetCrwAssumpWageScaleDetFields and
			// BudgetCrwAssumpWageScaleTypesCostFields, each created from that class's own enum. A
			// filter built with this object applies to this entity's column only.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleCostFieldIndex.WsdId);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleCostEntity.WshId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WshId
		{
			// WshId also appears in BudgetCrwAssumpWageScaleHdrFields, which uses its own index
			// enum, so the two objects are not interchangeable.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleCostFieldIndex.WshId);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleCostEntity.WsmCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WsmCost
		{
			// The explicit cast throws InvalidCastException if the factory returns a field object
			// of another type; it never yields null in that case.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleCostFieldIndex.WsmCost);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleCostEntity.WsmCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WsmCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleCostFieldIndex.WsmCreatedBy);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleCostEntity.WsmCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WsmCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleCostFieldIndex.WsmCreatedOn);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleCostEntity.WsmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WsmId
		{
			// Each read calls the factory again. Keep the result in a local when one and the same
			// object must be reused across several expressions.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleCostFieldIndex.WsmId);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleCostEntity.WsmUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WsmUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleCostFieldIndex.WsmUpdatedBy);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleCostEntity.WsmUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WsmUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleCostFieldIndex.WsmUpdatedOn);}
		}
	}
}
