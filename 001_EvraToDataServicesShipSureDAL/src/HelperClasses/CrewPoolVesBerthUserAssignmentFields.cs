using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewPoolVesBerthUserAssignmentEntity</summary>
	public class CrewPoolVesBerthUserAssignmentFields
	{
		/// <summary>Creates a new CrewPoolVesBerthUserAssignmentFields.CplId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CplId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolVesBerthUserAssignmentFieldIndex.CplId);}}
		/// <summary>Creates a new CrewPoolVesBerthUserAssignmentFields.CpvCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpvCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolVesBerthUserAssignmentFieldIndex.CpvCancelled);}}
		/// <summary>Creates a new CrewPoolVesBerthUserAssignmentFields.CpvCellDefault field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpvCellDefault { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolVesBerthUserAssignmentFieldIndex.CpvCellDefault);}}
		/// <summary>Creates a new CrewPoolVesBerthUserAssignmentFields.CpvCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpvCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolVesBerthUserAssignmentFieldIndex.CpvCreatedBy);}}
		/// <summary>Creates a new CrewPoolVesBerthUserAssignmentFields.CpvCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpvCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolVesBerthUserAssignmentFieldIndex.CpvCreatedOn);}}
		/// <summary>Creates a new CrewPoolVesBerthUserAssignmentFields.CpvCrewCoordinatorPotId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpvCrewCoordinatorPotId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolVesBerthUserAssignmentFieldIndex.CpvCrewCoordinatorPotId);}}
		/// <summary>Creates a new CrewPoolVesBerthUserAssignmentFields.CpvEndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpvEndDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolVesBerthUserAssignmentFieldIndex.CpvEndDate);}}
		/// <summary>Creates a new CrewPoolVesBerthUserAssignmentFields.CpvId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpvId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolVesBerthUserAssignmentFieldIndex.CpvId);}}
		/// <summary>Creates a new CrewPoolVesBerthUserAssignmentFields.CpvStartDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpvStartDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolVesBerthUserAssignmentFieldIndex.CpvStartDate);}}
		/// <summary>Creates a new CrewPoolVesBerthUserAssignmentFields.CpvUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpvUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolVesBerthUserAssignmentFieldIndex.CpvUpdatedBy);}}
		/// <summary>Creates a new CrewPoolVesBerthUserAssignmentFields.CpvUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpvUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolVesBerthUserAssignmentFieldIndex.CpvUpdatedOn);}}
		/// <summary>Creates a new CrewPoolVesBerthUserAssignmentFields.PotId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PotId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolVesBerthUserAssignmentFieldIndex.PotId);}}
		/// <summary>Creates a new CrewPoolVesBerthUserAssignmentFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolVesBerthUserAssignmentFieldIndex.Rowguid);}}
		/// <summary>Creates a new CrewPoolVesBerthUserAssignmentFields.SvlId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolVesBerthUserAssignmentFieldIndex.SvlId);}}
		/// <summary>Creates a new CrewPoolVesBerthUserAssignmentFields.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolVesBerthUserAssignmentFieldIndex.VesId);}}
	}
}
