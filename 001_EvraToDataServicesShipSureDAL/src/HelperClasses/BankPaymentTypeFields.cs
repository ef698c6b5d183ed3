using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BankPaymentTypeEntity</summary>
	public class BankPaymentTypeFields
	{
		/// <summary>Creates a new BankPaymentTypeEntity.BadId field instance</summary>
		public static EntityField2 BadId
		{
			// BadId here comes from BankPaymentTypeFieldIndex, so use this one on the payment-type
			// side of a join with BankDetailFields.BadId.
			get { return (EntityField2)EntityFieldFactory.Create(BankPaymentTypeFieldIndex.BadId);}
		}

		/// <summary>Creates a new BankPaymentTypeEntity.BptId field instance</summary>
		public static EntityField2 BptId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankPaymentTypeFieldIndex.BptId);}
		}

		/// <summary>Creates a new BankPaymentTypeEntity.BptUpdatedBy field instance</summary>
		public static EntityField2 BptUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankPaymentTypeFieldIndex.BptUpdatedBy);}
		}

		/// <summary>Creates a new BankPaymentTypeEntity.BptUpdatedOn field instance</summary>
		public static EntityField2 BptUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankPaymentTypeFieldIndex.BptUpdatedOn);}
		}

		/// <summary>Creates a new BankPaymentTypeEntity.IptId field instance</summary>
		public static EntityField2 IptId
		{
			// Every read builds a new field from the factory, so changes to one instance do not
			// leak into other queries.
			get { return (EntityField2)EntityFieldFactory.Create(BankPaymentTypeFieldIndex.IptId);}
		}

		/// <summary>Creates a new BankPaymentTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankPaymentTypeFieldIndex.Rowguid);}
		}

	}
}
