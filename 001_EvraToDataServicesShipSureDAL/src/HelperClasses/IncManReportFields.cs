namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity IncManReportEntity</summary>
	public class IncManReportFields
	{
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.AppId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.AppId); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ChtId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ChtId); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.EfhId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EfhId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.EfhId); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImcId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImcId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImcId); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImdId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImdId); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrAccComments.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrAccComments { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrAccComments); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrAccess.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrAccess { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrAccess); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrActionTaken.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrActionTaken { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrActionTaken); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrActivityPerformedId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrActivityPerformedId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrActivityPerformedId); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrAdditionalInfo.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrAdditionalInfo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrAdditionalInfo); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrAreaSupervisor.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrAreaSupervisor { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrAreaSupervisor); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrAreaSupervisorCrwIdTp.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrAreaSupervisorCrwIdTp { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrAreaSupervisorCrwIdTp); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrAreaSupervisorName.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrAreaSupervisorName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrAreaSupervisorName); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrAreaSupervisorRank.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrAreaSupervisorRank { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrAreaSupervisorRank); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrAreaSupervisorRankName.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrAreaSupervisorRankName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrAreaSupervisorRankName); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrAreaSupervisorRoleId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrAreaSupervisorRoleId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrAreaSupervisorRoleId); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrAreaSupervisorUserId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrAreaSupervisorUserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrAreaSupervisorUserId); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrAshore.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrAshore { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrAshore); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrAtSea.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrAtSea { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrAtSea); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrBody.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrBody { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrBody); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrCauseAcc.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrCauseAcc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrCauseAcc); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrCloseDate.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrCloseDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrCloseDate); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrCollisionStationary.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrCollisionStationary { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrCollisionStationary); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrCreatedBy.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrCreatedBy); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrCreatedOn.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrCreatedOn); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrCrewNo.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrCrewNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrCrewNo); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrCrsId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrCrsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrCrsId); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrCrwForename.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrCrwForename { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrCrwForename); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrCrwId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrCrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrCrwId); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrCrwIdTp.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrCrwIdTp { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrCrwIdTp); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrCrwSurname.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrCrwSurname { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrCrwSurname); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrDamage.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrDamage { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrDamage); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrDamaged.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrDamaged { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrDamaged); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrDamagedThirdParty.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrDamagedThirdParty { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrDamagedThirdParty); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrDamagedThirdPartyDesc.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrDamagedThirdPartyDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrDamagedThirdPartyDesc); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrDaylight.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrDaylight { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrDaylight); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrDeckOther.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrDeckOther { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrDeckOther); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrDeckSurface.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrDeckSurface { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrDeckSurface); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrDeleted.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrDeleted); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrDepart.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrDepart { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrDepart); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrDetailedRpt.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrDetailedRpt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrDetailedRpt); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrDetailedRptId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrDetailedRptId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrDetailedRptId); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrDirSubAct.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrDirSubAct { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrDirSubAct); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrDirSubCond.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrDirSubCond { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrDirSubCond); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrDockName.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrDockName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrDockName); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrDrugsFactor.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrDrugsFactor { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrDrugsFactor); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrEquipment.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrEquipment { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrEquipment); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrEquipmentType.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrEquipmentType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrEquipmentType); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrFacNo.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrFacNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrFacNo); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrFacYn.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrFacYn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrFacYn); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrFatNo.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrFatNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrFatNo); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrFatYn.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrFatYn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrFatYn); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrFleetManager.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrFleetManager { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrFleetManager); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrFleetmanagerComments.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrFleetmanagerComments { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrFleetmanagerComments); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrFleetManagerDate.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrFleetManagerDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrFleetManagerDate); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrHouseKeeping.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrHouseKeeping { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrHouseKeeping); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrId); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrIncAct.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrIncAct { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrIncAct); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrIncAnal.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrIncAnal { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrIncAnal); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrIncDate.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrIncDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrIncDate); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrIncDesc.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrIncDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrIncDesc); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrIncEnv.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrIncEnv { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrIncEnv); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrIncRisk.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrIncRisk { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrIncRisk); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrIncSign.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrIncSign { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrIncSign); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrInjPerCompany.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrInjPerCompany { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrInjPerCompany); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrInjPerOccupation.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrInjPerOccupation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrInjPerOccupation); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrInvAnal.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrInvAnal { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrInvAnal); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrInvDate.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrInvDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrInvDate); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrInvestigateRankName.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrInvestigateRankName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrInvestigateRankName); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrInvName.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrInvName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrInvName); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrInvRank.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrInvRank { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrInvRank); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrInvRisk.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrInvRisk { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrInvRisk); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrInvUserRoleId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrInvUserRoleId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrInvUserRoleId); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrIsAnonymousSubmission.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrIsAnonymousSubmission { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrIsAnonymousSubmission); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrIsEquipFailure.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrIsEquipFailure { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrIsEquipFailure); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrLatitudeDegrees.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrLatitudeDegrees { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrLatitudeDegrees); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrLatitudeInd.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrLatitudeInd { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrLatitudeInd); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrLatitudeMin.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrLatitudeMin { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrLatitudeMin); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrLighting.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrLighting { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrLighting); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrLocationId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrLocationId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrLocationId); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrLocationName.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrLocationName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrLocationName); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrLogBookDate.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrLogBookDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrLogBookDate); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrLongDegrees.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrLongDegrees { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrLongDegrees); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrLongInd.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrLongInd { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrLongInd); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrLongMin.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrLongMin { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrLongMin); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrLtiNo.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrLtiNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrLtiNo); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrLtiYn.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrLtiYn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrLtiYn); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrMajInc.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrMajInc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrMajInc); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrManeuver.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrManeuver { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrManeuver); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrMaster.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrMaster { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrMaster); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrMinInc.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrMinInc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrMinInc); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrMsq.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrMsq { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrMsq); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrMsqComments.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrMsqComments { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrMsqComments); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrMsqDate.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrMsqDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrMsqDate); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrMtcNo.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrMtcNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrMtcNo); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrMtcYn.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrMtcYn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrMtcYn); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrNatInj.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrNatInj { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrNatInj); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrNicNo.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrNicNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrNicNo); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrNicYn.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrNicYn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrNicYn); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrNmoperation.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrNmoperation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrNmoperation); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrNotifClosedDate.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrNotifClosedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrNotifClosedDate); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrObsRaisedBy.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrObsRaisedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrObsRaisedBy); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrObsRaisedByCrwIdTp.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrObsRaisedByCrwIdTp { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrObsRaisedByCrwIdTp); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrObsRaisedByName.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrObsRaisedByName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrObsRaisedByName); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrObsRaisedByRank.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrObsRaisedByRank { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrObsRaisedByRank); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrObsRaisedByRankName.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrObsRaisedByRankName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrObsRaisedByRankName); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrObsRaisedByUserId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrObsRaisedByUserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrObsRaisedByUserId); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrOffRefNo.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrOffRefNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrOffRefNo); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrOilLtrsDeck.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrOilLtrsDeck { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrOilLtrsDeck); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrOilLtrsSea.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrOilLtrsSea { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrOilLtrsSea); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrParent.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrParent { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrParent); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrPaxDuty.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrPaxDuty { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrPaxDuty); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrPitchRoll.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrPitchRoll { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrPitchRoll); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrPlaceAcc.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrPlaceAcc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrPlaceAcc); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrPolutionDeck.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrPolutionDeck { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrPolutionDeck); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrPolutionSea.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrPolutionSea { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrPolutionSea); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrPort.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrPort { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrPort); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrPosConseq.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrPosConseq { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrPosConseq); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrPosition.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrPosition { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrPosition); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrPotentialSev.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrPotentialSev { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrPotentialSev); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrRaisedBy.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrRaisedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrRaisedBy); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrRaisedByName.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrRaisedByName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrRaisedByName); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrRank.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrRank { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrRank); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrRankName.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrRankName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrRankName); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrReoAuth.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrReoAuth { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrReoAuth); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrReoComments.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrReoComments { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrReoComments); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrRepDate.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrRepDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrRepDate); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrReportedTo.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrReportedTo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrReportedTo); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrReportedToCrwIdTp.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrReportedToCrwIdTp { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrReportedToCrwIdTp); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrReportedToName.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrReportedToName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrReportedToName); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrReportedToUserId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrReportedToUserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrReportedToUserId); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrReportTitle.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrReportTitle { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrReportTitle); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrResponsibleRole.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrResponsibleRole { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrResponsibleRole); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrRootConManFail.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrRootConManFail { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrRootConManFail); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrRootHumFact.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrRootHumFact { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrRootHumFact); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrRootJobFact.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrRootJobFact { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrRootJobFact); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrRwcNo.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrRwcNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrRwcNo); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrRwcYn.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrRwcYn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrRwcYn); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrSafety.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrSafety { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrSafety); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrSeaOther.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrSeaOther { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrSeaOther); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrSecNo.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrSecNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrSecNo); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrSecYn.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrSecYn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrSecYn); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrShipLocation.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrShipLocation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrShipLocation); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrShipLocationOther.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrShipLocationOther { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrShipLocationOther); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrShipMotion.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrShipMotion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrShipMotion); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrShipOperation.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrShipOperation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrShipOperation); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrShipRefNo.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrShipRefNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrShipRefNo); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrSubActsComment.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrSubActsComment { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrSubActsComment); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrSubCondsComment.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrSubCondsComment { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrSubCondsComment); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrSwellDirection.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrSwellDirection { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrSwellDirection); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrSwellHeight.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrSwellHeight { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrSwellHeight); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrSwellLength.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrSwellLength { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrSwellLength); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrText.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrText { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrText); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrTypeAcc.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrTypeAcc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrTypeAcc); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrTypeInj.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrTypeInj { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrTypeInj); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrUpdatedBy.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrUpdatedBy); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrUpdatedOn.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrUpdatedOn); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrUserCompeted.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrUserCompeted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrUserCompeted); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrVentilation.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrVentilation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrVentilation); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrSolmelixDate.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrSolmelixDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrSolmelixDate); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrWaves.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrWaves { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrWaves); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrWeather.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrWeather { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrWeather); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrWindDirection.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrWindDirection { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrWindDirection); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrWindForce.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrWindForce { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrWindForce); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImrWorkRelated.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrWorkRelated { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImrWorkRelated); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImsId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImsId); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.ImvId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImvId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.ImvId); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.Rowguid.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.Rowguid); }}
		/// <summary>Creates a new EntityField2 instance, which represents the entity field IncManReportFieldIndex.VesId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManReportFieldIndex.VesId); }}
	}
}
