using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PayrollContractEntity</summary>
	public class PayrollContractFields
	{
		/// <summary>Creates a new PayrollContractEntity.CsyId field instance</summary>
		public static EntityField2 CsyId { get	{ return (EntityField2)EntityFieldFactory.Create(PayrollContractFieldIndex.CsyId); }}
		/// <summary>Creates a new PayrollContractEntity.CwgId field instance</summary>
		public static EntityField2 CwgId { get	{ return (EntityField2)EntityFieldFactory.Create(PayrollContractFieldIndex.CwgId); }}
		/// <summary>Creates a new PayrollContractEntity.PbsId field instance</summary>
		public static EntityField2 PbsId { get	{ return (EntityField2)EntityFieldFactory.Create(PayrollContractFieldIndex.PbsId); }}
		/// <summary>Creates a new PayrollContractEntity.PcmActive field instance</summary>
		public static EntityField2 PcmActive { get	{ return (EntityField2)EntityFieldFactory.Create(PayrollContractFieldIndex.PcmActive); }}
		/// <summary>Creates a new PayrollContractEntity.PcmClient field instance</summary>
		public static EntityField2 PcmClient { get	{ return (EntityField2)EntityFieldFactory.Create(PayrollContractFieldIndex.PcmClient); }}
		/// <summary>Creates a new PayrollContractEntity.PcmDescription field instance</summary>
		public static EntityField2 PcmDescription { get	{ return (EntityField2)EntityFieldFactory.Create(PayrollContractFieldIndex.PcmDescription); }}
		/// <summary>Creates a new PayrollContractEntity.PcmEndDate field instance</summary>
		public static EntityField2 PcmEndDate { get	{ return (EntityField2)EntityFieldFactory.Create(PayrollContractFieldIndex.PcmEndDate); }}
		/// <summary>Creates a new PayrollContractEntity.PcmId field instance</summary>
		public static EntityField2 PcmId { get	{ return (EntityField2)EntityFieldFactory.Create(PayrollContractFieldIndex.PcmId); }}
		/// <summary>Creates a new PayrollContractEntity.PcmStartDate field instance</summary>
		public static EntityField2 PcmStartDate { get	{ return (EntityField2)EntityFieldFactory.Create(PayrollContractFieldIndex.PcmStartDate); }}
		/// <summary>Creates a new PayrollContractEntity.PcmTypeCode field instance</summary>
		public static EntityField2 PcmTypeCode { get	{ return (EntityField2)EntityFieldFactory.Create(PayrollContractFieldIndex.PcmTypeCode); }}
		/// <summary>Creates a new PayrollContractEntity.PcmUpdatedBy field instance</summary>
		public static EntityField2 PcmUpdatedBy { get	{ return (EntityField2)EntityFieldFactory.Create(PayrollContractFieldIndex.PcmUpdatedBy); }}
		/// <summary>Creates a new PayrollContractEntity.PcmUpdatedOn field instance</summary>
		public static EntityField2 PcmUpdatedOn { get	{ return (EntityField2)EntityFieldFactory.Create(PayrollContractFieldIndex.PcmUpdatedOn); }}
		/// <summary>Creates a new PayrollContractEntity.PcmValidForAtt field instance</summary>
		public static EntityField2 PcmValidForAtt { get	{ return (EntityField2)EntityFieldFactory.Create(PayrollContractFieldIndex.PcmValidForAtt); }}
		/// <summary>Creates a new PayrollContractEntity.PhaId field instance</summary>
		public static EntityField2 PhaId { get	{ return (EntityField2)EntityFieldFactory.Create(PayrollContractFieldIndex.PhaId); }}
		/// <summary>Creates a new PayrollContractEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get	{ return (EntityField2)EntityFieldFactory.Create(PayrollContractFieldIndex.Rowguid); }}
		/// <summary>Creates a new PayrollContractEntity.VwgId field instance</summary>
		public static EntityField2 VwgId { get	{ return (EntityField2)EntityFieldFactory.Create(PayrollContractFieldIndex.VwgId); }}
		/// <summary>Creates a new PayrollContractEntity.WatId field instance</summary>
		public static EntityField2 WatId { get	{ return (EntityField2)EntityFieldFactory.Create(PayrollContractFieldIndex.WatId); }}

		
	}
}
