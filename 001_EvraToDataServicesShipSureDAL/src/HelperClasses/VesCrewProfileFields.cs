using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesCrewProfileEntity</summary>
	public class VesCrewProfileFields
	{
		/// <summary>Creates a new VesCrewProfileEntity.CmpIdInvoiceCompany field instance</summary>
		public static EntityField2 CmpIdInvoiceCompany { get { return (EntityField2)EntityFieldFactory.Create(VesCrewProfileFieldIndex.CmpIdInvoiceCompany);}}
		/// <summary>Creates a new VesCrewProfileEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VesCrewProfileFieldIndex.Rowguid);}}
		/// <summary>Creates a new VesCrewProfileEntity.VcpActive field instance</summary>
		public static EntityField2 VcpActive { get { return (EntityField2)EntityFieldFactory.Create(VesCrewProfileFieldIndex.VcpActive);}}
		/// <summary>Creates a new VesCrewProfileEntity.VcpCreatedBy field instance</summary>
		public static EntityField2 VcpCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesCrewProfileFieldIndex.VcpCreatedBy);}}
		/// <summary>Creates a new VesCrewProfileEntity.VcpCreatedOn field instance</summary>
		public static EntityField2 VcpCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesCrewProfileFieldIndex.VcpCreatedOn);}}
		/// <summary>Creates a new VesCrewProfileEntity.VcpCrwHob field instance</summary>
		public static EntityField2 VcpCrwHob { get { return (EntityField2)EntityFieldFactory.Create(VesCrewProfileFieldIndex.VcpCrwHob);}}
		/// <summary>Creates a new VesCrewProfileEntity.VcpDayofMonth field instance</summary>
		public static EntityField2 VcpDayofMonth { get { return (EntityField2)EntityFieldFactory.Create(VesCrewProfileFieldIndex.VcpDayofMonth);}}
		/// <summary>Creates a new VesCrewProfileEntity.VcpId field instance</summary>
		public static EntityField2 VcpId { get { return (EntityField2)EntityFieldFactory.Create(VesCrewProfileFieldIndex.VcpId);}}
		/// <summary>Creates a new VesCrewProfileEntity.VcpUpdatedBy field instance</summary>
		public static EntityField2 VcpUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesCrewProfileFieldIndex.VcpUpdatedBy);}}
		/// <summary>Creates a new VesCrewProfileEntity.VcpUpdatedOn field instance</summary>
		public static EntityField2 VcpUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesCrewProfileFieldIndex.VcpUpdatedOn);}}
		/// <summary>Creates a new VesCrewProfileEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(VesCrewProfileFieldIndex.VesId);}}
		/// <summary>Creates a new VesCrewProfileEntity.VlkIdCrewInvoiceType field instance</summary>
		public static EntityField2 VlkIdCrewInvoiceType { get { return (EntityField2)EntityFieldFactory.Create(VesCrewProfileFieldIndex.VlkIdCrewInvoiceType);}}
		/// <summary>Creates a new VesCrewProfileEntity.WelnerenId field instance</summary>
		public static EntityField2 WelnerenId { get { return (EntityField2)EntityFieldFactory.Create(VesCrewProfileFieldIndex.WelnerenId);}}
	}
}
