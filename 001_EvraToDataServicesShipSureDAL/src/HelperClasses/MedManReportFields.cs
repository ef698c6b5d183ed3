namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>A Helperclass to use the strong typed fieldnames of the entity 'MedManReport'.<br /><br /></summary>
	public class MedManReportFields
	{
		/// <summary>Returns the strong typed field mapped onto the field in the database, named: CrwId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.CrwId); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: CrwIdTp. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwIdTp { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.CrwIdTp); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: ImcId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImcId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.ImcId); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: ImrId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.ImrId); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrAddress. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrAddress { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrAddress); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrBody. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrBody { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrBody); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrCbcode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrCbcode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrCbcode); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrChEng. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrChEng { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrChEng); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrDateSignOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrDateSignOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrDateSignOn); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrDeleted. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrDeleted); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrDependents. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrDependents { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrDependents); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrDescription. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrDescription); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrDisabDays. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrDisabDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrDisabDays); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrDob. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrDob { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrDob); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrDocDet. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrDocDet { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrDocDet); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrDocName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrDocName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrDocName); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrDocReport. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrDocReport { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrDocReport); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrFar. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrFar { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrFar); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrFarText. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrFarText { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrFarText); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrFirstName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrFirstName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrFirstName); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrHospital. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrHospital { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrHospital); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrHospitalDet. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrHospitalDet { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrHospitalDet); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrId); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrLastName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrLastName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrLastName); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrLimits. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrLimits { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrLimits); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrMarStat. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrMarStat { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrMarStat); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrMaster. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrMaster { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrMaster); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrNationality. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrNationality { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrNationality); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrNature. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrNature { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrNature); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrNi. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrNi { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrNi); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrNiText. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrNiText { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrNiText); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrOccDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrOccDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrOccDate); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrPortSignOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrPortSignOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrPortSignOn); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrRank. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrRank { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrRank); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrRankName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrRankName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrRankName); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrRefNo. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrRefNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrRefNo); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrRepDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrRepDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrRepDate); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrRestrDays. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrRestrDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrRestrDays); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrSafOff. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrSafOff { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrSafOff); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrSbnSin. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrSbnSin { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrSbnSin); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrSex. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrSex { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrSex); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrStatus. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrStatus); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrType. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrType); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrUpdatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrUpdatedBy); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: MmrUpdatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmrUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.MmrUpdatedOn); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: Rowguid. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.Rowguid); } }

		/// <summary>Returns the strong typed field mapped onto the field in the database, named: VesId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(MedManReportFieldIndex.VesId); } }
	}
}
