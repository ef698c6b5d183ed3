/*
 * Exposes each column of BudgetCrwOtherCrewCostDetEntity as a static EntityField2 property, so
 * query code can name a field through a property instead of through a
 * BudgetCrwOtherCrewCostDetFieldIndex value. Each getter passes its index member to
 * EntityFieldFactory.Create and casts the returned object to EntityField2. The class keeps no
 * state and caches nothing, so every read calls the factory again. Callers need no setup and no
 * particular call order, and no instance is needed because every member is static.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCrwOtherCrewCostDetEntity</summary>
	public class BudgetCrwOtherCrewCostDetFields
	{
		/// <summary>Creates a new BudgetCrwOtherCrewCostDetEntity.CtsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsId
		{
			// The enum member passed here decides which field the factory builds. It is referenced
			// by name, not by number, so the property follows the member if that member's numeric
			// value changes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwOtherCrewCostDetFieldIndex.CtsId);}
		}
		/// <summary>Creates a new BudgetCrwOtherCrewCostDetEntity.OcdCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OcdCost
		{
			// The explicit cast throws InvalidCastException if the factory returns an object of
			// another type, and passes null through unchanged; the getter adds no check of its
			// own.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwOtherCrewCostDetFieldIndex.OcdCost);}
		}
		/// <summary>Creates a new BudgetCrwOtherCrewCostDetEntity.OcdCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OcdCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwOtherCrewCostDetFieldIndex.OcdCreatedBy);}
		}
		/// <summary>Creates a new BudgetCrwOtherCrewCostDetEntity.OcdCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OcdCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwOtherCrewCostDetFieldIndex.OcdCreatedOn);}
		}
		/// <summary>Creates a new BudgetCrwOtherCrewCostDetEntity.OcdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OcdId
		{
			// Properties are declared in alphabetical order. Declaration order has no effect on
			// which field a getter returns; only the enum member it passes decides that.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwOtherCrewCostDetFieldIndex.OcdId);}
		}
		/// <summary>Creates a new BudgetCrwOtherCrewCostDetEntity.OcdRemarks field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OcdRemarks
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwOtherCrewCostDetFieldIndex.OcdRemarks);}
		}
		/// <summary>Creates a new BudgetCrwOtherCrewCostDetEntity.OcdUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OcdUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwOtherCrewCostDetFieldIndex.OcdUpdatedBy);}
		}
		/// <summary>Creates a new BudgetCrwOtherCrewCostDetEntity.OcdUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OcdUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwOtherCrewCostDetFieldIndex.OcdUpdatedOn);}
		}
		/// <summary>Creates a new BudgetCrwOtherCrewCostDetEntity.OhrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OhrId
		{
			// This OhrId is built from the Det index, so it names a column of this entity.
			// BudgetCrwOtherCrewCostHdrFields.OhrId is a separate property built from the Hdr
			// index, so code that relates the two entities must take each field from its own
			// class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwOtherCrewCostDetFieldIndex.OhrId);}
		}
		/// <summary>Creates a new BudgetCrwOtherCrewCostDetEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid appears with the same name in each of these Fields classes. The class the
			// property belongs to, through its index enum, decides which entity's column the
			// factory returns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwOtherCrewCostDetFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new BudgetCrwOtherCrewCostDetEntity.ScoId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScoId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwOtherCrewCostDetFieldIndex.ScoId);}
		}
	}
}
