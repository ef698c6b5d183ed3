using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VettingRequestEntity</summary>
	public class VettingRequestFields
	{
		/// <summary>Creates a new VettingRequestEntity.CmpId field instance</summary>
		public static EntityField2 CmpId { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestFieldIndex.CmpId);}}
		/// <summary>Creates a new VettingRequestEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestFieldIndex.CreatedBy);}}
		/// <summary>Creates a new VettingRequestEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestFieldIndex.CreatedOn);}}
		/// <summary>Creates a new VettingRequestEntity.DocumentTemplateId field instance</summary>
		public static EntityField2 DocumentTemplateId { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestFieldIndex.DocumentTemplateId);}}
		/// <summary>Creates a new VettingRequestEntity.EffectiveRenewalDate field instance</summary>
		public static EntityField2 EffectiveRenewalDate { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestFieldIndex.EffectiveRenewalDate);}}
		/// <summary>Creates a new VettingRequestEntity.IsDeleted field instance</summary>
		public static EntityField2 IsDeleted { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestFieldIndex.IsDeleted);}}
		/// <summary>Creates a new VettingRequestEntity.ParentVrId field instance</summary>
		public static EntityField2 ParentVrId { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestFieldIndex.ParentVrId);}}
		/// <summary>Creates a new VettingRequestEntity.RejectReason field instance</summary>
		public static EntityField2 RejectReason { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestFieldIndex.RejectReason);}}
		/// <summary>Creates a new VettingRequestEntity.RequestedBy field instance</summary>
		public static EntityField2 RequestedBy { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestFieldIndex.RequestedBy);}}
		/// <summary>Creates a new VettingRequestEntity.RequestSource field instance</summary>
		public static EntityField2 RequestSource { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestFieldIndex.RequestSource);}}
		/// <summary>Creates a new VettingRequestEntity.RequestValidatedBy field instance</summary>
		public static EntityField2 RequestValidatedBy { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestFieldIndex.RequestValidatedBy);}}
		/// <summary>Creates a new VettingRequestEntity.RequestValidatedOn field instance</summary>
		public static EntityField2 RequestValidatedOn { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestFieldIndex.RequestValidatedOn);}}
		/// <summary>Creates a new VettingRequestEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestFieldIndex.Rowguid);}}
		/// <summary>Creates a new VettingRequestEntity.SignOffBy field instance</summary>
		public static EntityField2 SignOffBy { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestFieldIndex.SignOffBy);}}
		/// <summary>Creates a new VettingRequestEntity.SignOffOn field instance</summary>
		public static EntityField2 SignOffOn { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestFieldIndex.SignOffOn);}}
		/// <summary>Creates a new VettingRequestEntity.SignOffRoleId field instance</summary>
		public static EntityField2 SignOffRoleId { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestFieldIndex.SignOffRoleId);}}
		/// <summary>Creates a new VettingRequestEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestFieldIndex.UpdatedBy);}}
		/// <summary>Creates a new VettingRequestEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestFieldIndex.UpdatedOn);}}
		/// <summary>Creates a new VettingRequestEntity.VettingRequestType field instance</summary>
		public static EntityField2 VettingRequestType { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestFieldIndex.VettingRequestType);}}
		/// <summary>Creates a new VettingRequestEntity.VettingStatus field instance</summary>
		public static EntityField2 VettingStatus { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestFieldIndex.VettingStatus);}}
		/// <summary>Creates a new VettingRequestEntity.VixRequestId field instance</summary>
		public static EntityField2 VixRequestId { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestFieldIndex.VixRequestId);}}
		/// <summary>Creates a new VettingRequestEntity.VrId field instance</summary>
		public static EntityField2 VrId { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestFieldIndex.VrId);}}
		/// <summary>Creates a new VettingRequestEntity.VtId field instance</summary>
		public static EntityField2 VtId { get { return (EntityField2)EntityFieldFactory.Create(VettingRequestFieldIndex.VtId);}}
	}
}
