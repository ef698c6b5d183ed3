/*
 * Provides the BudgetEnginePointEntity columns as static EntityField2 properties. Each getter
 * calls EntityFieldFactory.Create with a BudgetEnginePointFieldIndex member and returns the result
 * cast to EntityField2. There is no shared state, no lazy initialisation and no required call
 * order, so the properties can be used independently in any query expression.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetEnginePointEntity</summary>
	public class BudgetEnginePointFields
	{
		/// <summary>Creates a new BudgetEnginePointEntity.PntCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PntCreatedBy
		{
			// The Pnt prefix on these property names matches the enum members they pass. The
			// property name itself has no effect on which field is built; only the enum member
			// inside the getter does.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetEnginePointFieldIndex.PntCreatedBy);}
		}
		/// <summary>Creates a new BudgetEnginePointEntity.PntCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PntCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetEnginePointFieldIndex.PntCreatedOn);}
		}
		/// <summary>Creates a new BudgetEnginePointEntity.PntDefaultValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PntDefaultValue
		{
			// PntDefaultValue only identifies the column. Reading this property neither supplies
			// nor applies any default to an entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetEnginePointFieldIndex.PntDefaultValue);}
		}
		/// <summary>Creates a new BudgetEnginePointEntity.PntDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PntDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetEnginePointFieldIndex.PntDescription);}
		}
		/// <summary>Creates a new BudgetEnginePointEntity.PntId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PntId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetEnginePointFieldIndex.PntId);}
		}
		/// <summary>Creates a new BudgetEnginePointEntity.PntIsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PntIsActive
		{
			// PntIsActive comes back as a bare field. Restricting a query by its value is left to
			// the code that uses the field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetEnginePointFieldIndex.PntIsActive);}
		}
		/// <summary>Creates a new BudgetEnginePointEntity.PntName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PntName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetEnginePointFieldIndex.PntName);}
		}
		/// <summary>Creates a new BudgetEnginePointEntity.PntShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PntShortCode
		{
			// PntShortCode and PntName are separate index members, so each yields its own field
			// even where the stored values coincide.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetEnginePointFieldIndex.PntShortCode);}
		}
		/// <summary>Creates a new BudgetEnginePointEntity.PntUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PntUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetEnginePointFieldIndex.PntUpdatedBy);}
		}
		/// <summary>Creates a new BudgetEnginePointEntity.PntUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PntUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetEnginePointFieldIndex.PntUpdatedOn);}
		}
		/// <summary>Creates a new BudgetEnginePointEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid here is tied to this entity by its index enum. Reading Rowguid from another
			// Fields class gives a different entity's field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetEnginePointFieldIndex.Rowguid);}
		}
	}
}
