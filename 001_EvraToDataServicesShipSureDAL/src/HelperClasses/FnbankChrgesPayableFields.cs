/*
 * Offers a static getter per field of the FnbankChrgesPayable entity. Each getter calls
 * EntityFieldFactory.Create with one FnbankChrgesPayableFieldIndex member and casts the result to
 * EntityField2. Nothing is stored between calls, so reading any getter has no effect on the
 * others, and the objects handed out are whatever each factory call returns.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FnbankChrgesPayableEntity</summary>
	public class FnbankChrgesPayableFields
	{
		/// <summary>Creates a new FnbankChrgesPayableEntity.BcwActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcwActive
		{
			// BcwActive and FnbankPaymentTypeFields.BptActive come from different index enums, so
			// each one applies only to its own entity.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankChrgesPayableFieldIndex.BcwActive)));}
		}

		/// <summary>Creates a new FnbankChrgesPayableEntity.BcwCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcwCreatedBy
		{
			// A result that is not an EntityField2 makes the explicit cast throw
			// InvalidCastException, while null is returned without error.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankChrgesPayableFieldIndex.BcwCreatedBy)));}
		}

		/// <summary>Creates a new FnbankChrgesPayableEntity.BcwCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcwCreatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankChrgesPayableFieldIndex.BcwCreatedOn)));}
		}

		/// <summary>Creates a new FnbankChrgesPayableEntity.BcwCreditorType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcwCreditorType
		{
			// BcwCreditorType and BcwDebtorType are distinct fields with distinct enum members. A
			// condition on both sides needs both getters.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankChrgesPayableFieldIndex.BcwCreditorType)));}
		}

		/// <summary>Creates a new FnbankChrgesPayableEntity.BcwDebtorType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcwDebtorType
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankChrgesPayableFieldIndex.BcwDebtorType)));}
		}

		/// <summary>Creates a new FnbankChrgesPayableEntity.BcwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcwId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankChrgesPayableFieldIndex.BcwId)));}
		}

		/// <summary>Creates a new FnbankChrgesPayableEntity.BcwUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcwUpdatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankChrgesPayableFieldIndex.BcwUpdatedBy)));}
		}

		/// <summary>Creates a new FnbankChrgesPayableEntity.BcwUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcwUpdatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankChrgesPayableFieldIndex.BcwUpdatedOn)));}
		}

		/// <summary>Creates a new FnbankChrgesPayableEntity.BcwValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcwValue
		{
			// BcwValue goes through the same factory path as the other fields. The getter adds no
			// conversion, rounding or default.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankChrgesPayableFieldIndex.BcwValue)));}
		}

		/// <summary>Creates a new FnbankChrgesPayableEntity.BptId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BptId
		{
			// BptId shares its name with FnbankPaymentTypeFields.BptId. Comparing the two objects
			// in a query pairs a field of this entity with one of the other, because each comes
			// from its own index enum.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankChrgesPayableFieldIndex.BptId)));}
		}

		/// <summary>Creates a new FnbankChrgesPayableEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankChrgesPayableFieldIndex.Rowguid)));}
		}

	}

}
