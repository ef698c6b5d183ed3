using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CRWOBVesselTransactionMappingEntity</summary>
	public class CRWOBVesselTransactionMappingFields
	{
		/// <summary>Creates a new OblIdAccountType field instance</summary>
		public static EntityField2 OblIdAccountType { get { return (EntityField2)EntityFieldFactory.Create(CRWOBVesselTransactionMappingFieldIndex.OblIdAccountType);}}
		/// <summary>Creates a new OblIdTransactionType field instance</summary>
		public static EntityField2 OblIdTransactionType { get { return (EntityField2)EntityFieldFactory.Create(CRWOBVesselTransactionMappingFieldIndex.OblIdTransactionType);}}
		/// <summary>Creates a new OvtCreatedBy field instance</summary>
		public static EntityField2 OvtCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CRWOBVesselTransactionMappingFieldIndex.OvtCreatedBy);}}
		/// <summary>Creates a new OvtCreatedOn field instance</summary>
		public static EntityField2 OvtCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CRWOBVesselTransactionMappingFieldIndex.OvtCreatedOn);}}
		/// <summary>Creates a new OvtDeleted field instance</summary>
		public static EntityField2 OvtDeleted { get { return (EntityField2)EntityFieldFactory.Create(CRWOBVesselTransactionMappingFieldIndex.OvtDeleted);}}
		/// <summary>Creates a new OvtId field instance</summary>
		public static EntityField2 OvtId { get { return (EntityField2)EntityFieldFactory.Create(CRWOBVesselTransactionMappingFieldIndex.OvtId);}}
		/// <summary>Creates a new OvtSortOrder field instance</summary>
		public static EntityField2 OvtSortOrder { get { return (EntityField2)EntityFieldFactory.Create(CRWOBVesselTransactionMappingFieldIndex.OvtSortOrder);}}
		/// <summary>Creates a new OvtUpdatedBy field instance</summary>
		public static EntityField2 OvtUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CRWOBVesselTransactionMappingFieldIndex.OvtUpdatedBy);}}
		/// <summary>Creates a new OvtUpdatedOn field instance</summary>
		public static EntityField2 OvtUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CRWOBVesselTransactionMappingFieldIndex.OvtUpdatedOn);}}
		/// <summary>Creates a new Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CRWOBVesselTransactionMappingFieldIndex.Rowguid);}}
		/// <summary>Creates a new VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(CRWOBVesselTransactionMappingFieldIndex.VesId);} }
	}
}
