using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which represents the fields for entity 'SiteInfo'.</summary>
	public class SiteInfoFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitAccountsOmnidocs'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitAccountsOmnidocs { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitAccountsOmnidocs);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitAdag'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitAdag { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitAdag);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitCaseSetting'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitCaseSetting { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitCaseSetting);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitCentralbankid'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitCentralbankid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitCentralbankid);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitCloudServer'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitCloudServer { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitCloudServer);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitDevEnviron'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitDevEnviron { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitDevEnviron);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitDirectLogon'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitDirectLogon { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitDirectLogon);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitDomain'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitDomain { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitDomain);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitExpire'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitExpire { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitExpire);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitId'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitId);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitLocCode'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitLocCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitLocCode);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitLogo'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitLogo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitLogo);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitManAgreem'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitManAgreem { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitManAgreem);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitModAlert'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitModAlert { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitModAlert);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitModBud'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitModBud { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitModBud);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitModChart'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitModChart { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitModChart);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitModCmpAcc'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitModCmpAcc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitModCmpAcc);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitModCrew'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitModCrew { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitModCrew);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitModInvStock'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitModInvStock { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitModInvStock);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitModMca'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitModMca { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitModMca);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitModPlanMaint'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitModPlanMaint { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitModPlanMaint);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitModPo'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitModPo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitModPo);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitModShipMan'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitModShipMan { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitModShipMan);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitModVessAcc'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitModVessAcc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitModVessAcc);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitName'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitName);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitRemoteUpdateDir'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitRemoteUpdateDir { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitRemoteUpdateDir);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitReplicatorPassword'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitReplicatorPassword { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitReplicatorPassword);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitRepLocation'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitRepLocation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitRepLocation);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitSerialNo'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitSerialNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitSerialNo);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitServerName'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitServerName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitServerName);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitShipsure2RepLocation'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitShipsure2RepLocation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitShipsure2RepLocation);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitShortCode'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitShortCode);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitSsrepVer'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitSsrepVer { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitSsrepVer);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitSsver'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitSsver { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitSsver);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitType'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitType);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitUpdatedBy'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitUpdatedBy);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitUpdatedOn'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitUpdatedOn);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitValKey'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitValKey { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitValKey);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitVesselUserDefaultPassword'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitVesselUserDefaultPassword { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitVesselUserDefaultPassword);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitVsburl'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitVsburl { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitVsburl);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'SitVshp'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitVshp { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SiteInfoFieldIndex.SitVshp);}}
		#endregion
		#region Custom Code

		#endregion
	}
}
