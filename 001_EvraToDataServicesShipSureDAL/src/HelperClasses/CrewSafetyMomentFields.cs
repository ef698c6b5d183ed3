using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewSafetyMomentEntity</summary>
	public class CrewSafetyMomentFields
	{
		/// <summary>Creates a new CrewSafetyMomentEntity.ActionDescription field instance</summary>
		public static EntityField2 ActionDescription { get { return (EntityField2)EntityFieldFactory.Create(CrewSafetyMomentFieldIndex.ActionDescription);}}
		/// <summary>Creates a new CrewSafetyMomentEntity.CmsIsAnonymousSubmission field instance</summary>
		public static EntityField2 CmsIsAnonymousSubmission { get { return (EntityField2)EntityFieldFactory.Create(CrewSafetyMomentFieldIndex.CmsIsAnonymousSubmission);}}
		/// <summary>Creates a new CrewSafetyMomentEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewSafetyMomentFieldIndex.CreatedBy);}}
		/// <summary>Creates a new CrewSafetyMomentEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewSafetyMomentFieldIndex.CreatedOn);}}
		/// <summary>Creates a new CrewSafetyMomentEntity.CrwId field instance</summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(CrewSafetyMomentFieldIndex.CrwId);}}
		/// <summary>Creates a new CrewSafetyMomentEntity.Date field instance</summary>
		public static EntityField2 Date { get { return (EntityField2)EntityFieldFactory.Create(CrewSafetyMomentFieldIndex.Date);}}
		/// <summary>Creates a new CrewSafetyMomentEntity.Id field instance</summary>
		public static EntityField2 Id { get { return (EntityField2)EntityFieldFactory.Create(CrewSafetyMomentFieldIndex.Id);}}
		/// <summary>Creates a new CrewSafetyMomentEntity.IsCancelled field instance</summary>
		public static EntityField2 IsCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrewSafetyMomentFieldIndex.IsCancelled);}}
		/// <summary>Creates a new CrewSafetyMomentEntity.Observation field instance</summary>
		public static EntityField2 Observation { get { return (EntityField2)EntityFieldFactory.Create(CrewSafetyMomentFieldIndex.Observation);}}
		/// <summary>Creates a new CrewSafetyMomentEntity.Place field instance</summary>
		public static EntityField2 Place { get { return (EntityField2)EntityFieldFactory.Create(CrewSafetyMomentFieldIndex.Place);}}
		/// <summary>Creates a new CrewSafetyMomentEntity.ReportTypeId field instance</summary>
		public static EntityField2 ReportTypeId { get { return (EntityField2)EntityFieldFactory.Create(CrewSafetyMomentFieldIndex.ReportTypeId);}}
		/// <summary>Creates a new CrewSafetyMomentEntity.ReviewedBy field instance</summary>
		public static EntityField2 ReviewedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewSafetyMomentFieldIndex.ReviewedBy);}}
		/// <summary>Creates a new CrewSafetyMomentEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewSafetyMomentFieldIndex.Rowguid);}}
		/// <summary>Creates a new CrewSafetyMomentEntity.Status field instance</summary>
		public static EntityField2 Status { get { return (EntityField2)EntityFieldFactory.Create(CrewSafetyMomentFieldIndex.Status);}}
		/// <summary>Creates a new CrewSafetyMomentEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewSafetyMomentFieldIndex.UpdatedBy);}}
		/// <summary>Creates a new CrewSafetyMomentEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewSafetyMomentFieldIndex.UpdatedOn);}}
		/// <summary>Creates a new CrewSafetyMomentEntity.VesselId field instance</summary>
		public static EntityField2 VesselId { get { return (EntityField2)EntityFieldFactory.Create(CrewSafetyMomentFieldIndex.VesselId);}}
	}
}
