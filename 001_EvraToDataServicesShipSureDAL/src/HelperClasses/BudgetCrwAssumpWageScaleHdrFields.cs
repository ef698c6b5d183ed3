/*
 * Provides static accessors for the columns of the BudgetCrwAssumpWageScaleHdr entity, each
 * returning an LLBLGen Pro EntityField2. Every accessor follows one pattern: it picks a
 * BudgetCrwAssumpWageScaleHdrFieldIndex member, passes it to EntityFieldFactory.Create and casts
 * the result. The class holds no fields, so repeated reads never share state through it.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCrwAssumpWageScaleHdrEntity</summary>
	public class BudgetCrwAssumpWageScaleHdrFields
	{
		/// <summary>Creates a new BudgetCrwAssumpWageScaleHdrEntity.CurId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			// CurId comes from its own index member, like every other property here. Renaming the
			// property without changing the enum member leaves the returned column unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleHdrFieldIndex.CurId);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleHdrEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This Rowguid refers to the header entity's column. The Rowguid properties in the
			// sibling classes come from other enums and describe other entities.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleHdrFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleHdrEntity.WshCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WshCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleHdrFieldIndex.WshCreatedBy);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleHdrEntity.WshCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WshCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleHdrFieldIndex.WshCreatedOn);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleHdrEntity.WshDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WshDesc
		{
			// The getter returns only the field descriptor for WshDesc; any text comparison is
			// done by the predicate the caller builds from it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleHdrFieldIndex.WshDesc);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleHdrEntity.WshEffectiveFrom field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WshEffectiveFrom
		{
			// No date value is involved here. Comparing WshEffectiveFrom against a date happens in
			// the expression that receives this object.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleHdrFieldIndex.WshEffectiveFrom);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleHdrEntity.WshId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WshId
		{
			// WshId also appears in BudgetCrwAssumpWageScaleCostFields, built from that class's
			// enum. A join or filter must take each side from the class of its own entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleHdrFieldIndex.WshId);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleHdrEntity.WshIsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WshIsActive
		{
			// If the factory returns anything other than an EntityField2, the explicit cast throws
			// InvalidCastException at the point of this read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleHdrFieldIndex.WshIsActive);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleHdrEntity.WshIsItf field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WshIsItf
		{
			// WshIsItf follows the same single factory call and cast as the other properties; it
			// carries no extra logic.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleHdrFieldIndex.WshIsItf);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleHdrEntity.WshName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WshName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleHdrFieldIndex.WshName);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleHdrEntity.WshUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WshUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleHdrFieldIndex.WshUpdatedBy);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleHdrEntity.WshUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WshUpdatedOn
		{
			// Every read creates its object through the factory. Hold it in a local if one object
			// must serve in several parts of a query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleHdrFieldIndex.WshUpdatedOn);}
		}
	}
}
