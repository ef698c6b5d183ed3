/*
 * Gives BudgetEngOilTypeEntity one static EntityField2 property per column. Each property is built
 * by EntityFieldFactory.Create from a BudgetEngOilTypeFieldIndex member and cast to EntityField2.
 * The properties are read-only and share nothing, so a new getter of the same shape only needs a
 * matching BudgetEngOilTypeFieldIndex member to compile.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetEngOilTypeEntity</summary>
	public class BudgetEngOilTypeFields
	{
		/// <summary>Creates a new BudgetEngOilTypeEntity.EotCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EotCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetEngOilTypeFieldIndex.EotCreatedBy);}
		}
		/// <summary>Creates a new BudgetEngOilTypeEntity.EotCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EotCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetEngOilTypeFieldIndex.EotCreatedOn);}
		}
		/// <summary>Creates a new BudgetEngOilTypeEntity.EotDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EotDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetEngOilTypeFieldIndex.EotDesc);}
		}
		/// <summary>Creates a new BudgetEngOilTypeEntity.EotId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EotId
		{
			// EotId is fetched through the same factory path as the non-key columns, with nothing
			// special in its getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetEngOilTypeFieldIndex.EotId);}
		}
		/// <summary>Creates a new BudgetEngOilTypeEntity.EotIsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EotIsActive
		{
			// EotIsActive is returned with no filter attached. Code that wants only rows with a
			// particular value must build that condition on the returned field itself.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetEngOilTypeFieldIndex.EotIsActive);}
		}
		/// <summary>Creates a new BudgetEngOilTypeEntity.EotKgtoLiterConversionFactor field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EotKgtoLiterConversionFactor
		{
			// EotKgtoLiterConversionFactor is exposed only as a field. No conversion is computed
			// in this class; the property just identifies the column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetEngOilTypeFieldIndex.EotKgtoLiterConversionFactor);}
		}
		/// <summary>Creates a new BudgetEngOilTypeEntity.EotName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EotName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetEngOilTypeFieldIndex.EotName);}
		}
		/// <summary>Creates a new BudgetEngOilTypeEntity.EotShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EotShortCode
		{
			// EotShortCode, EotName and EotDesc each map to their own index member. The getters
			// check neither the uniqueness nor the length of the values those columns hold.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetEngOilTypeFieldIndex.EotShortCode);}
		}
		/// <summary>Creates a new BudgetEngOilTypeEntity.EotType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EotType
		{
			// The getter for EotType does not restrict which values the column may hold. It only
			// yields the field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetEngOilTypeFieldIndex.EotType);}
		}
		/// <summary>Creates a new BudgetEngOilTypeEntity.EotUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EotUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetEngOilTypeFieldIndex.EotUpdatedBy);}
		}
		/// <summary>Creates a new BudgetEngOilTypeEntity.EotUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EotUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetEngOilTypeFieldIndex.EotUpdatedOn);}
		}
		/// <summary>Creates a new BudgetEngOilTypeEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Because each getter is a static property, BudgetEngOilTypeFields.Rowguid needs no
			// instance, and two reads are two separate factory calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetEngOilTypeFieldIndex.Rowguid);}
		}
	}
}
