using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselContractSupplierEntity</summary>
	public class VesselContractSupplierFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the AccId field.</summary>
		public static EntityField2 AccId { get { return (EntityField2)EntityFieldFactory.Create(VesselContractSupplierFieldIndex.AccId);}}
		/// <summary>Returns a new IEntityField2 object for the CstId field.</summary>
		public static EntityField2 CstId { get { return (EntityField2)EntityFieldFactory.Create(VesselContractSupplierFieldIndex.CstId);}}
		/// <summary>Returns a new IEntityField2 object for the CurId field.</summary>
		public static EntityField2 CurId { get { return (EntityField2)EntityFieldFactory.Create(VesselContractSupplierFieldIndex.CurId);}}
		/// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VesselContractSupplierFieldIndex.Rowguid);}}
		/// <summary>Returns a new IEntityField2 object for the VcsCmpId field.</summary>
		public static EntityField2 VcsCmpId { get { return (EntityField2)EntityFieldFactory.Create(VesselContractSupplierFieldIndex.VcsCmpId);}}
		/// <summary>Returns a new IEntityField2 object for the VcsComments field.</summary>
		public static EntityField2 VcsComments { get { return (EntityField2)EntityFieldFactory.Create(VesselContractSupplierFieldIndex.VcsComments);}}
		/// <summary>Returns a new IEntityField2 object for the VcsDeleted field.</summary>
		public static EntityField2 VcsDeleted { get { return (EntityField2)EntityFieldFactory.Create(VesselContractSupplierFieldIndex.VcsDeleted);}}
		/// <summary>Returns a new IEntityField2 object for the VcsEndDate field.</summary>
		public static EntityField2 VcsEndDate { get { return (EntityField2)EntityFieldFactory.Create(VesselContractSupplierFieldIndex.VcsEndDate);}}
		/// <summary>Returns a new IEntityField2 object for the VcsId field.</summary>
		public static EntityField2 VcsId { get { return (EntityField2)EntityFieldFactory.Create(VesselContractSupplierFieldIndex.VcsId);}}
		/// <summary>Returns a new IEntityField2 object for the VcsBelvito field.</summary>
		public static EntityField2 VcsBelvito { get { return (EntityField2)EntityFieldFactory.Create(VesselContractSupplierFieldIndex.VcsBelvito);}}
		/// <summary>Returns a new IEntityField2 object for the VcsStartDate field.</summary>
		public static EntityField2 VcsStartDate { get { return (EntityField2)EntityFieldFactory.Create(VesselContractSupplierFieldIndex.VcsStartDate);}}
		/// <summary>Returns a new IEntityField2 object for the VcsStatus field.</summary>
		public static EntityField2 VcsStatus { get { return (EntityField2)EntityFieldFactory.Create(VesselContractSupplierFieldIndex.VcsStatus);}}
		/// <summary>Returns a new IEntityField2 object for the VcsTier field.</summary>
		public static EntityField2 VcsTier { get { return (EntityField2)EntityFieldFactory.Create(VesselContractSupplierFieldIndex.VcsTier);}}
		/// <summary>Returns a new IEntityField2 object for the VcsUpdatedBy field.</summary>
		public static EntityField2 VcsUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesselContractSupplierFieldIndex.VcsUpdatedBy);}}
		/// <summary>Returns a new IEntityField2 object for the VcsUpdatedOn field.</summary>
		public static EntityField2 VcsUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesselContractSupplierFieldIndex.VcsUpdatedOn);}}
		/// <summary>Returns a new IEntityField2 object for the VesId field.</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(VesselContractSupplierFieldIndex.VesId);}}
		#endregion
	}
}
