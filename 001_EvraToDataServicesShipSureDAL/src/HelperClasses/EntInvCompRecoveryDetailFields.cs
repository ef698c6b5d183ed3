using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EntInvCompRecoveryDetailEntity</summary>
	public class EntInvCompRecoveryDetailFields
	{
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.ErdAccId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErdAccId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.ErdAccId);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.ErdAmountBase field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErdAmountBase { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.ErdAmountBase);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.ErdAmountCurr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErdAmountCurr { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.ErdAmountCurr);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.ErdAuoShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErdAuoShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.ErdAuoShortCode);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.ErdAuxGen1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErdAuxGen1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.ErdAuxGen1);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.ErdAuxgen2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErdAuxgen2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.ErdAuxgen2);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.ErdAuxgen3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErdAuxgen3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.ErdAuxgen3);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.ErdAuxVessel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErdAuxVessel { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.ErdAuxVessel);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.ErdCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErdCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.ErdCreatedBy);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.ErdCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErdCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.ErdCreatedOn);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.ErdCurId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErdCurId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.ErdCurId);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.ErdHfmc1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErdHfmc1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.ErdHfmc1);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.ErdHfmc3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErdHfmc3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.ErdHfmc3);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.ErdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.ErdId);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.ErdNationality field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErdNationality { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.ErdNationality);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.ErdPoaccType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErdPoaccType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.ErdPoaccType);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.ErdRank field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErdRank { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.ErdRank);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.ErdRechargeCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErdRechargeCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.ErdRechargeCode);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.ErdRechargeType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErdRechargeType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.ErdRechargeType);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.ErdSeasonal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErdSeasonal { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.ErdSeasonal);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.ErdText field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErdText { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.ErdText);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.ErdUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErdUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.ErdUpdatedBy);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.ErdUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErdUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.ErdUpdatedOn);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.ErdVatable field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErdVatable { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.ErdVatable);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.ErdVessel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErdVessel { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.ErdVessel);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.IedId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IedId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.IedId);}}
		/// <summary>Creates a new EntInvCompRecoveryDetailFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvCompRecoveryDetailFieldIndex.Rowguid);}}
	}
}
