/*
 * Supplies static EntityField2 properties for BudgetCrwAssumpVictuallingTemplateRateEntity, one
 * per field, for use in LLBLGen Pro queries. Each getter passes a
 * BudgetCrwAssumpVictuallingTemplateRateFieldIndex member to EntityFieldFactory.Create and casts
 * the result, holding no state between reads. It carries BvcId, which
 * BudgetCrwAssumpVictuallingTemplateFields also exposes, plus its own Vcc fields.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCrwAssumpVictuallingTemplateRateEntity</summary>
	public class BudgetCrwAssumpVictuallingTemplateRateFields
	{
		/// <summary>Creates a new BudgetCrwAssumpVictuallingTemplateRateEntity.BvcId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvcId
		{
			// Built from the rate index enum, unlike
			// BudgetCrwAssumpVictuallingTemplateFields.BvcId, even though the names match; take
			// each from its own class when relating the two entities.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpVictuallingTemplateRateFieldIndex.BvcId);}
		}

		/// <summary>Creates a new BudgetCrwAssumpVictuallingTemplateRateEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Bound to the rate entity's index, unlike the Rowguid of the template class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpVictuallingTemplateRateFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new BudgetCrwAssumpVictuallingTemplateRateEntity.VccCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VccCreatedBy
		{
			// Produces only a field descriptor; no creator value is read here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccCreatedBy);}
		}

		/// <summary>Creates a new BudgetCrwAssumpVictuallingTemplateRateEntity.VccCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VccCreatedOn
		{
			// A null factory result passes the cast as null, while any other type that is not an
			// EntityField2 throws InvalidCastException.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccCreatedOn);}
		}

		/// <summary>Creates a new BudgetCrwAssumpVictuallingTemplateRateEntity.VccEffectiveFrom field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VccEffectiveFrom
		{
			// Returns the field for VccEffectiveFrom only; any date comparison is built by the
			// caller from it.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccEffectiveFrom);}
		}

		/// <summary>Creates a new BudgetCrwAssumpVictuallingTemplateRateEntity.VccId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VccId
		{
			// A wrong but valid enum member would compile and quietly target another field, so the
			// index must match the name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccId);}
		}

		/// <summary>Creates a new BudgetCrwAssumpVictuallingTemplateRateEntity.VccRate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VccRate
		{
			// Yields the VccRate descriptor, not a number; no conversion or rounding is done in
			// this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccRate);}
		}

		/// <summary>Creates a new BudgetCrwAssumpVictuallingTemplateRateEntity.VccUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VccUpdatedBy
		{
			// No result is cached, so each read goes through the factory again.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccUpdatedBy);}
		}

		/// <summary>Creates a new BudgetCrwAssumpVictuallingTemplateRateEntity.VccUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VccUpdatedOn
		{
			// Adding a field to the rate entity needs both a new enum member and a getter in this
			// same form.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccUpdatedOn);}
		}
	}
}
