using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DocManVesselWhitelistEntity</summary>
	public class DocManVesselWhitelistFields
	{
		/// <summary>Creates a new DocManVesselWhitelistEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(DocManVesselWhitelistFieldIndex.Rowguid);}}
		
		/// <summary>Creates a new DocManVesselWhitelistEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(DocManVesselWhitelistFieldIndex.VesId);}}
		
		/// <summary>Creates a new DocManVesselWhitelistEntity.VwlDailyDownloadLimit field instance</summary>
		public static EntityField2 VwlDailyDownloadLimit { get { return (EntityField2)EntityFieldFactory.Create(DocManVesselWhitelistFieldIndex.VwlDailyDownloadLimit);}}
		
		/// <summary>Creates a new DocManVesselWhitelistEntity.VwlId field instance</summary>
		public static EntityField2 VwlId { get { return (EntityField2)EntityFieldFactory.Create(DocManVesselWhitelistFieldIndex.VwlId);}}
		
		/// <summary>Creates a new DocManVesselWhitelistEntity.VwlIsManageFolder field instance</summary>
		public static EntityField2 VwlIsManageFolder { get { return (EntityField2)EntityFieldFactory.Create(DocManVesselWhitelistFieldIndex.VwlIsManageFolder);}}
		
		/// <summary>Creates a new DocManVesselWhitelistEntity.VwlUpdatedBy field instance</summary>
		public static EntityField2 VwlUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(DocManVesselWhitelistFieldIndex.VwlUpdatedBy);}}
		
		/// <summary>Creates a new DocManVesselWhitelistEntity.VwlUpdatedOn field instance</summary>
		public static EntityField2 VwlUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(DocManVesselWhitelistFieldIndex.VwlUpdatedOn);}}
	}
}
