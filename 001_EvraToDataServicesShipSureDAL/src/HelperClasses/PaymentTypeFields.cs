using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PaymentTypeEntity</summary>
	public class PaymentTypeFields
	{
		/// <summary>Creates a new PaymentTypeEntity.IptDesc field instance</summary>
		public static EntityField2 IptDesc { get { return (EntityField2)EntityFieldFactory.Create(PaymentTypeFieldIndex.IptDesc);}}
		/// <summary>Creates a new PaymentTypeEntity.IptId field instance</summary>
		public static EntityField2 IptId { get { return (EntityField2)EntityFieldFactory.Create(PaymentTypeFieldIndex.IptId);}}
		/// <summary>Creates a new PaymentTypeEntity.IptUpdatedBy field instance</summary>
		public static EntityField2 IptUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PaymentTypeFieldIndex.IptUpdatedBy);}}
		/// <summary>Creates a new PaymentTypeEntity.IptUpdatedOn field instance</summary>
		public static EntityField2 IptUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PaymentTypeFieldIndex.IptUpdatedOn);}}
		/// <summary>Creates a new PaymentTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PaymentTypeFieldIndex.Rowguid);}}
	}
}
