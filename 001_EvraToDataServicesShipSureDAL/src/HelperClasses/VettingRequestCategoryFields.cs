using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VettingRequestCategoryEntity</summary>
	public class VettingRequestCategoryFields
	{
		/// <summary>Creates a new VettingRequestCategoryEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestCategoryFieldIndex.CreatedBy);}}
		/// <summary>Creates a new VettingRequestCategoryEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestCategoryFieldIndex.CreatedOn);}}
		/// <summary>Creates a new VettingRequestCategoryEntity.IsDeleted field instance</summary>
		public static EntityField2 IsDeleted { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestCategoryFieldIndex.IsDeleted);}}
		/// <summary>Creates a new VettingRequestCategoryEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestCategoryFieldIndex.Rowguid);}}
		/// <summary>Creates a new VettingRequestCategoryEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestCategoryFieldIndex.UpdatedBy);}}
		/// <summary>Creates a new VettingRequestCategoryEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestCategoryFieldIndex.UpdatedOn);}}
		/// <summary>Creates a new VettingRequestCategoryEntity.VcId field instance</summary>
		public static EntityField2 VcId { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestCategoryFieldIndex.VcId);}}
		/// <summary>Creates a new VettingRequestCategoryEntity.VrcId field instance</summary>
		public static EntityField2 VrcId { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestCategoryFieldIndex.VrcId);}}
		/// <summary>Creates a new VettingRequestCategoryEntity.VrId field instance</summary>
		public static EntityField2 VrId { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestCategoryFieldIndex.VrId);}}
	}
}
