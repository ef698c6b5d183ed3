namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class providing syntax shortcuts for some of the framework functions</summary>
	public class UserOfficeDetailFields
	{
		/// <summary>Rowguid property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.Rowguid); }}
		/// <summary>SitBlockLookup property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitBlockLookup { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitBlockLookup); }}
		/// <summary>SitCaseSetting property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitCaseSetting { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitCaseSetting); }}
		/// <summary>SitCrewDocs property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitCrewDocs { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitCrewDocs); }}
		/// <summary>SitCrwobAccountsIsAutoApproval property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitCrwobAccountsIsAutoApproval { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitCrwobAccountsIsAutoApproval); }}
		/// <summary>SitDevEnviron property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitDevEnviron { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitDevEnviron); }}
		/// <summary>SitDirectLogon property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitDirectLogon { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitDirectLogon); }}
		/// <summary>SitDocsScanLocation property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitDocsScanLocation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitDocsScanLocation); }}
		/// <summary>SitExpire property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitExpire { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitExpire); }}
		/// <summary>SitId property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitId); }}
		/// <summary>SitLocCode property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitLocCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitLocCode); }}
		/// <summary>SitManAgreem property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitManAgreem { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitManAgreem); }}
		/// <summary>SitModAlert property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitModAlert { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitModAlert); }}
		/// <summary>SitModBud property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitModBud { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitModBud); }}
		/// <summary>SitModChart property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitModChart { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitModChart); }}
		/// <summary>SitModCmpAcc property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitModCmpAcc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitModCmpAcc); }}
		/// <summary>SitModCrew property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitModCrew { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitModCrew); }}
		/// <summary>SitModInvStock property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitModInvStock { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitModInvStock); }}
		/// <summary>SitModMca property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitModMca { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitModMca); }}
		/// <summary>SitModPlanMaint property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitModPlanMaint { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitModPlanMaint); }}
		/// <summary>SitModPo property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitModPo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitModPo); }}
		/// <summary>SitModShipMan property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitModShipMan { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitModShipMan); }}
		/// <summary>SitModVessAcc property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitModVessAcc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitModVessAcc); }}
		/// <summary>SitName property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitName); }}
		/// <summary>SitRemoteUpdateDir property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitRemoteUpdateDir { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitRemoteUpdateDir); }}
		/// <summary>SitReplicatorPassword property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitReplicatorPassword { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitReplicatorPassword); }}
		/// <summary>SitRepLocation property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitRepLocation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitRepLocation); }}
		/// <summary>SitSerialNo property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitSerialNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitSerialNo); }}
		/// <summary>SitServerName property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitServerName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitServerName); }}
		/// <summary>SitSettings property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitSettings { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitSettings); }}
		/// <summary>SitType property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitType); }}
		/// <summary>SitUpdatedBy property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitUpdatedBy); }}
		/// <summary>SitUpdatedOn property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitUpdatedOn); }}
		/// <summary>SitValKey property of the Entity UserOfficeDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitValKey { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserOfficeDetailFieldIndex.SitValKey); }}
	}

	/// <summary>Class providing syntax shortcuts for some of the framework functions</summary>
	public class UserPreferenceCategoryFields
	{
		/// <summary>Rowguid property of the Entity UserPreferenceCategory<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryFieldIndex.Rowguid); }}
		/// <summary>UpcAllowMultiple property of the Entity UserPreferenceCategory<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpcAllowMultiple { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryFieldIndex.UpcAllowMultiple); }}
		/// <summary>UpcCreatedBy property of the Entity UserPreferenceCategory<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpcCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryFieldIndex.UpcCreatedBy); }}
		/// <summary>UpcCreatedOn property of the Entity UserPreferenceCategory<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpcCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryFieldIndex.UpcCreatedOn); }}
		/// <summary>UpcId property of the Entity UserPreferenceCategory<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpcId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryFieldIndex.UpcId); }}
		/// <summary>UpcIdentifier property of the Entity UserPreferenceCategory<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpcIdentifier { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryFieldIndex.UpcIdentifier); }}
		/// <summary>UpcIsDeleted property of the Entity UserPreferenceCategory<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpcIsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryFieldIndex.UpcIsDeleted); }}
		/// <summary>UpcName property of the Entity UserPreferenceCategory<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpcName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryFieldIndex.UpcName); }}
		/// <summary>UpcUpdatedBy property of the Entity UserPreferenceCategory<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpcUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryFieldIndex.UpcUpdatedBy); }}
		/// <summary>UpcUpdatedOn property of the Entity UserPreferenceCategory<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpcUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryFieldIndex.UpcUpdatedOn); }}
	}

	/// <summary>Class providing syntax shortcuts for some of the framework functions</summary>
	public class UserPreferenceCategoryDetailFields
	{
		/// <summary>CmpId property of the Entity UserPreferenceCategoryDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryDetailFieldIndex.CmpId); }}
		/// <summary>CntId property of the Entity UserPreferenceCategoryDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryDetailFieldIndex.CntId); }}
		/// <summary>PcdCreatedBy property of the Entity UserPreferenceCategoryDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcdCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryDetailFieldIndex.PcdCreatedBy); }}
		/// <summary>PcdCreatedOn property of the Entity UserPreferenceCategoryDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcdCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryDetailFieldIndex.PcdCreatedOn); }}
		/// <summary>PcdId property of the Entity UserPreferenceCategoryDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryDetailFieldIndex.PcdId); }}
		/// <summary>PcdIsDeleted property of the Entity UserPreferenceCategoryDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcdIsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryDetailFieldIndex.PcdIsDeleted); }}
		/// <summary>PcdName property of the Entity UserPreferenceCategoryDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcdName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryDetailFieldIndex.PcdName); }}
		/// <summary>PcdParameterValue property of the Entity UserPreferenceCategoryDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcdParameterValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryDetailFieldIndex.PcdParameterValue); }}
		/// <summary>PcdPriority property of the Entity UserPreferenceCategoryDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcdPriority { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryDetailFieldIndex.PcdPriority); }}
		/// <summary>PcdUpdatedBy property of the Entity UserPreferenceCategoryDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcdUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryDetailFieldIndex.PcdUpdatedBy); }}
		/// <summary>PcdUpdatedOn property of the Entity UserPreferenceCategoryDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcdUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryDetailFieldIndex.PcdUpdatedOn); }}
		/// <summary>Rowguid property of the Entity UserPreferenceCategoryDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryDetailFieldIndex.Rowguid); }}
		/// <summary>UpcAllowNotification property of the Entity UserPreferenceCategoryDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpcAllowNotification { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryDetailFieldIndex.UpcAllowNotification); }}
		/// <summary>UpcId property of the Entity UserPreferenceCategoryDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpcId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryDetailFieldIndex.UpcId); }}
		/// <summary>UpcIdentifier property of the Entity UserPreferenceCategoryDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpcIdentifier { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryDetailFieldIndex.UpcIdentifier); }}
		/// <summary>UpcNotificationDetails property of the Entity UserPreferenceCategoryDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpcNotificationDetails { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryDetailFieldIndex.UpcNotificationDetails); }}
		/// <summary>UsrId property of the Entity UserPreferenceCategoryDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryDetailFieldIndex.UsrId); }}
		/// <summary>VesId property of the Entity UserPreferenceCategoryDetail<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserPreferenceCategoryDetailFieldIndex.VesId); }}
	}
}
