/*
 * Exposes one static property per field of BudgetCrwAssumpSeniorityHdrEntity, each returning an
 * LLBLGen Pro EntityField2 for use in query expressions such as filters or sort clauses. Every
 * getter passes its matching BudgetCrwAssumpSeniorityHdrFieldIndex member to
 * EntityFieldFactory.Create and casts the result. The class keeps no state, so each read calls the
 * factory again. No call order is required among the properties.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCrwAssumpSeniorityHdrEntity</summary>
	public class BudgetCrwAssumpSeniorityHdrFields
	{
		/// <summary>Creates a new BudgetCrwAssumpSeniorityHdrEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The enum argument alone decides which field comes back; the property name plays no
			// part, so a mismatched index here would silently return another field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpSeniorityHdrFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new BudgetCrwAssumpSeniorityHdrEntity.SehCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SehCreatedBy
		{
			// The explicit cast throws InvalidCastException at run time if the factory returns an
			// object that is not an EntityField2, while a null result passes through the cast as
			// null.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpSeniorityHdrFieldIndex.SehCreatedBy);}
		}

		/// <summary>Creates a new BudgetCrwAssumpSeniorityHdrEntity.SehCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SehCreatedOn
		{
			// No backing field caches the result, so whether two reads return the same object
			// depends entirely on EntityFieldFactory.Create.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpSeniorityHdrFieldIndex.SehCreatedOn);}
		}

		/// <summary>Creates a new BudgetCrwAssumpSeniorityHdrEntity.SehDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SehDesc
		{
			// Renaming or removing the SehDesc member of the index enum breaks compilation here
			// rather than at query time.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpSeniorityHdrFieldIndex.SehDesc);}
		}

		/// <summary>Creates a new BudgetCrwAssumpSeniorityHdrEntity.SehEffectiveFrom field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SehEffectiveFrom
		{
			// Declaration order in this class is alphabetical and carries no meaning, because each
			// getter names its enum member explicitly instead of relying on position.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpSeniorityHdrFieldIndex.SehEffectiveFrom);}
		}

		/// <summary>Creates a new BudgetCrwAssumpSeniorityHdrEntity.SehId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SehId
		{
			// Like every property here, this is static, so callers reach it through the class name
			// without constructing an instance.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpSeniorityHdrFieldIndex.SehId);}
		}

		/// <summary>Creates a new BudgetCrwAssumpSeniorityHdrEntity.SehIsActive field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SehIsActive
		{
			// Returns a field descriptor, not the stored SehIsActive value of any particular row.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpSeniorityHdrFieldIndex.SehIsActive);}
		}

		/// <summary>Creates a new BudgetCrwAssumpSeniorityHdrEntity.SehName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SehName
		{
			// The getter takes no arguments and adds no side effects of its own; any cost or
			// failure comes from the factory call.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpSeniorityHdrFieldIndex.SehName);}
		}

		/// <summary>Creates a new BudgetCrwAssumpSeniorityHdrEntity.SehUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SehUpdatedBy
		{
			// Built from this entity's own index enum, unlike the similarly named UpdatedBy
			// properties of the other classes in this namespace, which each pass their own enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpSeniorityHdrFieldIndex.SehUpdatedBy);}
		}

		/// <summary>Creates a new BudgetCrwAssumpSeniorityHdrEntity.SehUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SehUpdatedOn
		{
			// Adding a field means adding both an enum member and a getter in this same form; the
			// enum member alone gives no property here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpSeniorityHdrFieldIndex.SehUpdatedOn);}
		}

		/// <summary>Creates a new BudgetCrwAssumpSeniorityHdrEntity.VtyId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyId
		{
			// VtyId and Rowguid are the only properties in this class without the Seh prefix, yet
			// both still resolve through BudgetCrwAssumpSeniorityHdrFieldIndex like the rest.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpSeniorityHdrFieldIndex.VtyId);}
		}
	}
}
