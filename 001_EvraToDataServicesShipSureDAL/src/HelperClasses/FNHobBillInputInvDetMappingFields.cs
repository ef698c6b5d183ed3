using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary> Field Creation Class for entity FNHobBillInputInvDetMappingEntity</summary>
	public class FNHobBillInputInvDetMappingFields
	{
		/// <summary> Creates a new FNHobBillInputInvDetMappingEntity.BimId field instance</summary>
		public  static EntityField2 BimId
		{
			// Each property returns a new instance, so predicates built from separate reads never
			// share state such as aliases.
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillInputInvDetMappingFieldIndex.BimId);; }
		}
		/// <summary> Creates a new FNHobBillInputInvDetMappingEntity.HbiId field instance</summary>
		public  static EntityField2 HbiId
		{
			// HbiId here is the field that links a mapping row to the billing input entity that
			// carries the same name.
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillInputInvDetMappingFieldIndex.HbiId);; }
		}
		/// <summary> Creates a new FNHobBillInputInvDetMappingEntity.InvdetailRowguid field instance</summary>
		public  static EntityField2 InvdetailRowguid
		{
			// InvdetailRowguid holds a row guid value, not an integer key, so filters on it take a
			// Guid value.
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillInputInvDetMappingFieldIndex.InvdetailRowguid);; }
		}
		/// <summary> Creates a new FNHobBillInputInvDetMappingEntity.Rowguid field instance</summary>
		public  static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillInputInvDetMappingFieldIndex.Rowguid);; }
		}
	}
}
