using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses

{
    /// <summary>Field Creation Class for entity PpmWorkOrderConditionEntity</summary>
	public partial class PpmWorkOrderConditionFields
	{
		/// <summary>Creates a new PpmWorkOrderConditionEntity.PwcDeleted field instance</summary>
		public static EntityField2 PwcDeleted { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderConditionFieldIndex.PwcDeleted);}}
		/// <summary>Creates a new PpmWorkOrderConditionEntity.PwcDescription field instance</summary>
		public static EntityField2 PwcDescription { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderConditionFieldIndex.PwcDescription);}}
		/// <summary>Creates a new PpmWorkOrderConditionEntity.PwcId field instance</summary>
		public static EntityField2 PwcId { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderConditionFieldIndex.PwcId);}}
		/// <summary>Creates a new PpmWorkOrderConditionEntity.PwcUpdatedBy field instance</summary>
		public static EntityField2 PwcUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderConditionFieldIndex.PwcUpdatedBy);}}
		/// <summary>Creates a new PpmWorkOrderConditionEntity.PwcUpdatedOn field instance</summary>
		public static EntityField2 PwcUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderConditionFieldIndex.PwcUpdatedOn);}}
		/// <summary>Creates a new PpmWorkOrderConditionEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderConditionFieldIndex.Rowguid);}}

	}
}
