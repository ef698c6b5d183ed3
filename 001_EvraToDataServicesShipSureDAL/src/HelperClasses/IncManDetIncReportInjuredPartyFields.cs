namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity IncManDetIncReportInjuredPartyEntity</summary>
	public class IncManDetIncReportInjuredPartyFields
	{
		/// <summary>Creates a new IncManDetIncReportInjuredPartyEntity.IcwAccidentLocation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwAccidentLocation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportInjuredPartyFieldIndex.IcwAccidentLocation);}}
		/// <summary>Creates a new IncManDetIncReportInjuredPartyEntity.IcwAddress field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwAddress { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportInjuredPartyFieldIndex.IcwAddress);}}
		/// <summary>Creates a new IncManDetIncReportInjuredPartyEntity.IcwBookNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwBookNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportInjuredPartyFieldIndex.IcwBookNo);}}
		/// <summary>Creates a new IncManDetIncReportInjuredPartyEntity.IcwCrewNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwCrewNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportInjuredPartyFieldIndex.IcwCrewNo);}}
		/// <summary>Creates a new IncManDetIncReportInjuredPartyEntity.IcwDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportInjuredPartyFieldIndex.IcwDate);}}
		/// <summary>Creates a new IncManDetIncReportInjuredPartyEntity.IcwDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportInjuredPartyFieldIndex.IcwDeleted);}}
		/// <summary>Creates a new IncManDetIncReportInjuredPartyEntity.IcwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportInjuredPartyFieldIndex.IcwId);}}
		/// <summary>Creates a new IncManDetIncReportInjuredPartyEntity.IcwName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportInjuredPartyFieldIndex.IcwName);}}
		/// <summary>Creates a new IncManDetIncReportInjuredPartyEntity.IcwNationality field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwNationality { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportInjuredPartyFieldIndex.IcwNationality);}}
		/// <summary>Creates a new IncManDetIncReportInjuredPartyEntity.IcwOccupation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwOccupation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportInjuredPartyFieldIndex.IcwOccupation);}}
		/// <summary>Creates a new IncManDetIncReportInjuredPartyEntity.IcwOccurrenceDetails field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwOccurrenceDetails { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportInjuredPartyFieldIndex.IcwOccurrenceDetails);}}
		/// <summary>Creates a new IncManDetIncReportInjuredPartyEntity.IcwPassportNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwPassportNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportInjuredPartyFieldIndex.IcwPassportNo);}}
		/// <summary>Creates a new IncManDetIncReportInjuredPartyEntity.IcwRank field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwRank { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportInjuredPartyFieldIndex.IcwRank);}}
		/// <summary>Creates a new IncManDetIncReportInjuredPartyEntity.IcwStatement field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwStatement { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportInjuredPartyFieldIndex.IcwStatement);}}
		/// <summary>Creates a new IncManDetIncReportInjuredPartyEntity.IcwUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportInjuredPartyFieldIndex.IcwUpdatedBy);}}
		/// <summary>Creates a new IncManDetIncReportInjuredPartyEntity.IcwUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportInjuredPartyFieldIndex.IcwUpdatedOn);}}
		/// <summary>Creates a new IncManDetIncReportInjuredPartyEntity.ImrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportInjuredPartyFieldIndex.ImrId);}}
		/// <summary>Creates a new IncManDetIncReportInjuredPartyEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportInjuredPartyFieldIndex.Rowguid);}}
	}

}
