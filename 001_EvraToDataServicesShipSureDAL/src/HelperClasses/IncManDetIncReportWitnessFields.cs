namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity IncManDetIncReportWitnessEntity</summary>
	public class IncManDetIncReportWitnessFields
	{
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.IcwAccidentLocation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwAccidentLocation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.IcwAccidentLocation);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.IcwAddress field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwAddress { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.IcwAddress);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.IcwBookNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwBookNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.IcwBookNo);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.IcwCrewNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwCrewNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.IcwCrewNo);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.IcwCrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwCrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.IcwCrwId);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.IcwCrwIdTp field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwCrwIdTp { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.IcwCrwIdTp);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.IcwDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.IcwDate);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.IcwDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.IcwDeleted);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.IcwForename field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwForename { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.IcwForename);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.IcwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.IcwId);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.IcwInjPersonStatement field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwInjPersonStatement { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.IcwInjPersonStatement);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.IcwInvComments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwInvComments { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.IcwInvComments);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.IcwInvUserRole field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwInvUserRole { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.IcwInvUserRole);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.IcwName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.IcwName);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.IcwNationality field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwNationality { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.IcwNationality);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.IcwObsRaisedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwObsRaisedByUserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.IcwObsRaisedByUserId);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.IcwOccupation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwOccupation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.IcwOccupation);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.IcwOccurrenceDetails field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwOccurrenceDetails { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.IcwOccurrenceDetails);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.IcwPassportNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwPassportNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.IcwPassportNo);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.IcwRank field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwRank { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.IcwRank);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.IcwRankName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwRankName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.IcwRankName);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.IcwStatement field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwStatement { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.IcwStatement);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.IcwSurname field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwSurname { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.IcwSurname);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.IcwUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.IcwUpdatedBy);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.IcwUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcwUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.IcwUpdatedOn);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.ImrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.ImrId);}}
		/// <summary>Creates a new IncManDetIncReportWitnessEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetIncReportWitnessFieldIndex.Rowguid);}}
	}

}
