using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which is used for providing the fields of CrewMPDGetUnplannedBerthDetailsResult.</summary>
	public class CrewMPDGetUnplannedBerthDetailsResultFields
	{
		/// <summary>Creates a new EntityField2 object for the BerthId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BerthId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewMPDGetUnplannedBerthDetailsResultFieldIndex.BerthId);}}
		/// <summary>Creates a new EntityField2 object for the VesselId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewMPDGetUnplannedBerthDetailsResultFieldIndex.VesselId);}}
		/// <summary>Creates a new EntityField2 object for the VesselName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewMPDGetUnplannedBerthDetailsResultFieldIndex.VesselName);}}
		/// <summary>Creates a new EntityField2 object for the RankId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewMPDGetUnplannedBerthDetailsResultFieldIndex.RankId);}}
		/// <summary>Creates a new EntityField2 object for the RankName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewMPDGetUnplannedBerthDetailsResultFieldIndex.RankName);}}
		/// <summary>Creates a new EntityField2 object for the CrewId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewMPDGetUnplannedBerthDetailsResultFieldIndex.CrewId);}}
		/// <summary>Creates a new EntityField2 object for the CrewSurname field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewSurname { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewMPDGetUnplannedBerthDetailsResultFieldIndex.CrewSurname);}}
		/// <summary>Creates a new EntityField2 object for the CrewForeName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewForeName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewMPDGetUnplannedBerthDetailsResultFieldIndex.CrewForeName);}}
		/// <summary>Creates a new EntityField2 object for the CrewMiddleName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewMiddleName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewMPDGetUnplannedBerthDetailsResultFieldIndex.CrewMiddleName);}}
		/// <summary>Creates a new EntityField2 object for the DueDays field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DueDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewMPDGetUnplannedBerthDetailsResultFieldIndex.DueDays);}}
		/// <summary>Creates a new EntityField2 object for the PlanningHorizonLevel field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanningHorizonLevel { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewMPDGetUnplannedBerthDetailsResultFieldIndex.PlanningHorizonLevel);}}
		/// <summary>Creates a new EntityField2 object for the EstSignOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EstSignOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewMPDGetUnplannedBerthDetailsResultFieldIndex.EstSignOn);}}
		/// <summary>Creates a new EntityField2 object for the SlotSetId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlotSetId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewMPDGetUnplannedBerthDetailsResultFieldIndex.SlotSetId);}}
		/// <summary>Creates a new EntityField2 object for the SlotStartDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlotStartDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewMPDGetUnplannedBerthDetailsResultFieldIndex.SlotStartDate);}}
		/// <summary>Creates a new EntityField2 object for the SlotEndDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlotEndDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewMPDGetUnplannedBerthDetailsResultFieldIndex.SlotEndDate);}}
	}
}
