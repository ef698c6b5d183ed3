using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BankPaymentSerialNumberEntity</summary>
	public class BankPaymentSerialNumberFields
	{
		/// <summary>Creates a new BankPaymentSerialNumberEntity.AbgId field instance</summary>
		public static EntityField2 AbgId
		{
			// AbgId is created through BankPaymentSerialNumberFieldIndex like the rest of the
			// class; each read gives a new field object.
			get { return (EntityField2)EntityFieldFactory.Create(BankPaymentSerialNumberFieldIndex.AbgId);}
		}

		/// <summary>Creates a new BankPaymentSerialNumberEntity.BpsDate field instance</summary>
		public static EntityField2 BpsDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankPaymentSerialNumberFieldIndex.BpsDate);}
		}

		/// <summary>Creates a new BankPaymentSerialNumberEntity.BpsId field instance</summary>
		public static EntityField2 BpsId
		{
			// Each getter casts the factory result to EntityField2; if the factory returned
			// another field type for an index, the cast would throw when the property is read.
			get { return (EntityField2)EntityFieldFactory.Create(BankPaymentSerialNumberFieldIndex.BpsId);}
		}

		/// <summary>Creates a new BankPaymentSerialNumberEntity.BpsPaymentFileNumber field instance</summary>
		public static EntityField2 BpsPaymentFileNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankPaymentSerialNumberFieldIndex.BpsPaymentFileNumber);}
		}

		/// <summary>Creates a new BankPaymentSerialNumberEntity.BpsUpdatedBy field instance</summary>
		public static EntityField2 BpsUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankPaymentSerialNumberFieldIndex.BpsUpdatedBy);}
		}

		/// <summary>Creates a new BankPaymentSerialNumberEntity.BpsUpdatedOn field instance</summary>
		public static EntityField2 BpsUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankPaymentSerialNumberFieldIndex.BpsUpdatedOn);}
		}

		/// <summary>Creates a new BankPaymentSerialNumberEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Taken from this entity's index enum, so it cannot be swapped with another class's
			// Rowguid in a predicate.
			get { return (EntityField2)EntityFieldFactory.Create(BankPaymentSerialNumberFieldIndex.Rowguid);}
		}

	}
}
