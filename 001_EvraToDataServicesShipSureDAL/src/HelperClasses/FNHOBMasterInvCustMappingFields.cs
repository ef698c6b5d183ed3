using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary> Field Creation Class for entity FNHOBMasterInvCustMappingEntity</summary>
	public class FNHOBMasterInvCustMappingFields
	{
		/// <summary> Creates a new FNHOBMasterInvCustMappingEntity.CustomerCmpId field instance</summary>
		public  static EntityField2 CustomerCmpId
		{
			// A new field object is created on each call, so an alias set on one instance in a
			// join never affects another read.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBMasterInvCustMappingFieldIndex.CustomerCmpId);; }
		}
		/// <summary> Creates a new FNHOBMasterInvCustMappingEntity.CustomerCoyId field instance</summary>
		public  static EntityField2 CustomerCoyId
		{
			// CustomerCoyId and CustomerCmpId are separate fields, and a filter on one does not
			// constrain the other.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBMasterInvCustMappingFieldIndex.CustomerCoyId);; }
		}
		/// <summary> Creates a new FNHOBMasterInvCustMappingEntity.HcmId field instance</summary>
		public  static EntityField2 HcmId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBMasterInvCustMappingFieldIndex.HcmId);; }
		}
		/// <summary> Creates a new FNHOBMasterInvCustMappingEntity.HmiId field instance</summary>
		public  static EntityField2 HmiId
		{
			// HmiId is the field that links this mapping to the master invoice template entity
			// that carries the same name.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBMasterInvCustMappingFieldIndex.HmiId);; }
		}
		/// <summary> Creates a new FNHOBMasterInvCustMappingEntity.Rowguid field instance</summary>
		public  static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBMasterInvCustMappingFieldIndex.Rowguid);; }
		}
	}
}
