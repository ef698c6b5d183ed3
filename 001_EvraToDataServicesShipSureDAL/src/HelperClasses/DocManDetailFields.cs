using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DocManDetailEntity</summary>
	public class DocManDetailFields
	{
		/// <summary>Creates a new DocManDetailEntity.DmAccessibleToAllOfficeUsers field instance</summary>
		public static EntityField2 DmAccessibleToAllOfficeUsers { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.DmAccessibleToAllOfficeUsers);}}
		
		/// <summary>Creates a new DocManDetailEntity.DmApplicableForAllVessels field instance</summary>
		public static EntityField2 DmApplicableForAllVessels { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.DmApplicableForAllVessels);}}
		
		/// <summary>Creates a new DocManDetailEntity.DmCreatedBy field instance</summary>
		public static EntityField2 DmCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.DmCreatedBy);}}
		
		/// <summary>Creates a new DocManDetailEntity.DmCreatedOn field instance</summary>
		public static EntityField2 DmCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.DmCreatedOn);}}
		
		/// <summary>Creates a new DocManDetailEntity.DmFoldername field instance</summary>
		public static EntityField2 DmFoldername { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.DmFoldername);}}
		
		/// <summary>Creates a new DocManDetailEntity.DmId field instance</summary>
		public static EntityField2 DmId { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.DmId);}}
		
		/// <summary>Creates a new DocManDetailEntity.DmIdReference field instance</summary>
		public static EntityField2 DmIdReference { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.DmIdReference);}}
		
		/// <summary>Creates a new DocManDetailEntity.DmInheritParentSettings field instance</summary>
		public static EntityField2 DmInheritParentSettings { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.DmInheritParentSettings);}}
		
		/// <summary>Creates a new DocManDetailEntity.DmInheritParentVesselMapping field instance</summary>
		public static EntityField2 DmInheritParentVesselMapping { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.DmInheritParentVesselMapping);}}
		
		/// <summary>Creates a new DocManDetailEntity.DmIsApplicableForAllRoles field instance</summary>
		public static EntityField2 DmIsApplicableForAllRoles { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.DmIsApplicableForAllRoles);}}
		
		/// <summary>Creates a new DocManDetailEntity.DmIsAutoDownload field instance</summary>
		public static EntityField2 DmIsAutoDownload { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.DmIsAutoDownload);}}
		
		/// <summary>Creates a new DocManDetailEntity.DmIsAutoSubscribed field instance</summary>
		public static EntityField2 DmIsAutoSubscribed { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.DmIsAutoSubscribed);}}
		
		/// <summary>Creates a new DocManDetailEntity.DmIsControlledFolder field instance</summary>
		public static EntityField2 DmIsControlledFolder { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.DmIsControlledFolder);}}
		
		/// <summary>Creates a new DocManDetailEntity.DmIsdeleted field instance</summary>
		public static EntityField2 DmIsdeleted { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.DmIsdeleted);}}
		
		/// <summary>Creates a new DocManDetailEntity.DmIsVesselSensitive field instance</summary>
		public static EntityField2 DmIsVesselSensitive { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.DmIsVesselSensitive);}}
		
		/// <summary>Creates a new DocManDetailEntity.DmLabelTypeId field instance</summary>
		public static EntityField2 DmLabelTypeId { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.DmLabelTypeId);}}
		
		/// <summary>Creates a new DocManDetailEntity.DmParentid field instance</summary>
		public static EntityField2 DmParentid { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.DmParentid);}}
		
		/// <summary>Creates a new DocManDetailEntity.DmSequenceNo field instance</summary>
		public static EntityField2 DmSequenceNo { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.DmSequenceNo);}}
		
		/// <summary>Creates a new DocManDetailEntity.DmSiteid field instance</summary>
		public static EntityField2 DmSiteid { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.DmSiteid);}}
		
		/// <summary>Creates a new DocManDetailEntity.DmUpdatedBy field instance</summary>
		public static EntityField2 DmUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.DmUpdatedBy);}}
		
		/// <summary>Creates a new DocManDetailEntity.DmUpdatedOn field instance</summary>
		public static EntityField2 DmUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.DmUpdatedOn);}}
		
		/// <summary>Creates a new DocManDetailEntity.DmUpdatedOnUtc field instance</summary>
		public static EntityField2 DmUpdatedOnUtc { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.DmUpdatedOnUtc);}}
		
		/// <summary>Creates a new DocManDetailEntity.IsOfficeOnly field instance</summary>
		public static EntityField2 IsOfficeOnly { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.IsOfficeOnly);}}
		
		/// <summary>Creates a new DocManDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.Rowguid);}}
		
		/// <summary>Creates a new DocManDetailEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.VesId);}}
		
		/// <summary>Creates a new DocManDetailEntity.VlkIdIndicationType field instance</summary>
		public static EntityField2 VlkIdIndicationType { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailFieldIndex.VlkIdIndicationType);}}
	}
}
