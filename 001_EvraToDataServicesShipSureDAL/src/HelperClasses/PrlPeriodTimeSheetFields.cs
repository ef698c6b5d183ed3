namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PrlPeriodTimeSheetEntity. To be used for setting up related predicates in PredicateExpressions which are to be used by the various overloads of FetchEntityCollection() in DataAccessAdapter.</summary>
	public class PrlPeriodTimeSheetFields
	{
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.CrwId. CLR Type: System.Int64 </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.CrwId); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PalIdStatus. CLR Type: System.Int64 </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalIdStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PalIdStatus); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PpcId. CLR Type: System.Int64 </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpcId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PpcId); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtkId. CLR Type: System.Int64 </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtkId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtkId); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsActingPeriodDate. CLR Type: System.DateTime </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsActingPeriodDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsActingPeriodDate); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsCancelled. CLR Type: System.Boolean </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsCancelled); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsComments. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsComments { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsComments); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsCreatedBy. CLR Type: System.Int64 </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsCreatedBy); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsCreatedOn. CLR Type: System.DateTime </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsCreatedOn); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsCrewName. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsCrewName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsCrewName); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay1. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay1); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay10. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay10 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay10); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay11. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay11 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay11); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay12. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay12 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay12); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay13. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay13 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay13); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay14. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay14 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay14); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay15. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay15 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay15); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay16. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay16 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay16); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay17. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay17 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay17); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay18. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay18 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay18); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay19. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay19 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay19); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay2. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay2); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay20. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay20 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay20); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay21. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay21 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay21); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay22. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay22 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay22); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay23. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay23 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay23); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay24. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay24 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay24); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay25. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay25 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay25); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay26. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay26 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay26); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay27. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay27 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay27); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay28. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay28 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay28); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay29. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay29 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay29); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay3. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay3); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay30. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay30 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay30); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay31. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay31 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay31); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay4. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay4 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay4); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay5. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay5 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay5); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay6. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay6 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay6); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay7. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay7 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay7); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay8. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay8 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay8); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsDay9. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDay9 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsDay9); } }
		/// <summary>CLR Field Property representing the primary key field PrlPeriodTimeSheet.PtsId. CLR Type: System.Int64 </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsId); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsIsLeaver. CLR Type: System.Boolean </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsIsLeaver { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsIsLeaver); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsRankDescription. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsRankDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsRankDescription); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsStationArrivedDate. CLR Type: System.DateTime </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsStationArrivedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsStationArrivedDate); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsUpdatedBy. CLR Type: System.Int64 </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsUpdatedBy); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.PtsUpdatedOn. CLR Type: System.DateTime </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.PtsUpdatedOn); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.RnkId. CLR Type: System.Int64 </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.RnkId); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.Rowguid. CLR Type: System.Guid </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.Rowguid); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodTimeSheet.SetId. CLR Type: System.Int64 </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodTimeSheetFieldIndex.SetId); } }
	}
}
