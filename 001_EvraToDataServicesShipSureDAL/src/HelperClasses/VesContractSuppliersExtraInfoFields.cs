using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesContractSuppliersExtraInfoEntity</summary>
	public class VesContractSuppliersExtraInfoFields
	{
		/// <summary>Creates a new VesContractSuppliersExtraInfoEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VesContractSuppliersExtraInfoFieldIndex.Rowguid);}}
		/// <summary>Creates a new VesContractSuppliersExtraInfoEntity.SiuRollingPo field instance</summary>
		public static EntityField2 SiuRollingPo { get { return (EntityField2)EntityFieldFactory.Create(VesContractSuppliersExtraInfoFieldIndex.SiuRollingPo);}}
		/// <summary>Creates a new VesContractSuppliersExtraInfoEntity.SuiContractNo field instance</summary>
		public static EntityField2 SuiContractNo { get { return (EntityField2)EntityFieldFactory.Create(VesContractSuppliersExtraInfoFieldIndex.SuiContractNo);}}
		/// <summary>Creates a new VesContractSuppliersExtraInfoEntity.SuiCreatedBy field instance</summary>
		public static EntityField2 SuiCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesContractSuppliersExtraInfoFieldIndex.SuiCreatedBy);}}
		/// <summary>Creates a new VesContractSuppliersExtraInfoEntity.SuiCreatedOn field instance</summary>
		public static EntityField2 SuiCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesContractSuppliersExtraInfoFieldIndex.SuiCreatedOn);}}
		/// <summary>Creates a new VesContractSuppliersExtraInfoEntity.SuiId field instance</summary>
		public static EntityField2 SuiId { get { return (EntityField2)EntityFieldFactory.Create(VesContractSuppliersExtraInfoFieldIndex.SuiId);}}
		/// <summary>Creates a new VesContractSuppliersExtraInfoEntity.SuiIsAuthorised field instance</summary>
		public static EntityField2 SuiIsAuthorised { get { return (EntityField2)EntityFieldFactory.Create(VesContractSuppliersExtraInfoFieldIndex.SuiIsAuthorised);}}
		/// <summary>Creates a new VesContractSuppliersExtraInfoEntity.SuiLength field instance</summary>
		public static EntityField2 SuiLength { get { return (EntityField2)EntityFieldFactory.Create(VesContractSuppliersExtraInfoFieldIndex.SuiLength);}}
		/// <summary>Creates a new VesContractSuppliersExtraInfoEntity.SuiSameAsContract field instance</summary>
		public static EntityField2 SuiSameAsContract { get { return (EntityField2)EntityFieldFactory.Create(VesContractSuppliersExtraInfoFieldIndex.SuiSameAsContract);}}
		/// <summary>Creates a new VesContractSuppliersExtraInfoEntity.SuiUpdatedBy field instance</summary>
		public static EntityField2 SuiUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesContractSuppliersExtraInfoFieldIndex.SuiUpdatedBy);}}
		/// <summary>Creates a new VesContractSuppliersExtraInfoEntity.SuiUpdatedOn field instance</summary>
		public static EntityField2 SuiUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesContractSuppliersExtraInfoFieldIndex.SuiUpdatedOn);}}
		/// <summary>Creates a new VesContractSuppliersExtraInfoEntity.VcsId field instance</summary>
		public static EntityField2 VcsId { get { return (EntityField2)EntityFieldFactory.Create(VesContractSuppliersExtraInfoFieldIndex.VcsId);}}
		/// <summary>Creates a new VesContractSuppliersExtraInfoEntity.VlkIdFrequency field instance</summary>
		public static EntityField2 VlkIdFrequency { get { return (EntityField2)EntityFieldFactory.Create(VesContractSuppliersExtraInfoFieldIndex.VlkIdFrequency);}}
		/// <summary>Creates a new VesContractSuppliersExtraInfoEntity.VlkIdPeriod field instance</summary>
		public static EntityField2 VlkIdPeriod { get { return (EntityField2)EntityFieldFactory.Create(VesContractSuppliersExtraInfoFieldIndex.VlkIdPeriod);}}
	}
}
