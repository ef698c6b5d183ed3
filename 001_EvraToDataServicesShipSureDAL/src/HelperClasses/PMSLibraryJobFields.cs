using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PMSLibraryJobEntity</summary>
	public class PMSLibraryJobFields
	{
		/// <summary>Creates a new PMSLibraryJobEntity.CbtId field instance</summary>
		public static EntityField2 CbtId { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.CbtId);}}

		/// <summary>Creates a new PMSLibraryJobEntity.JalIdJobIntervalType field instance</summary>
		public static EntityField2 JalIdJobIntervalType { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.JalIdJobIntervalType);}}

		/// <summary>Creates a new PMSLibraryJobEntity.JalIdScheduleBasedOn field instance</summary>
		public static EntityField2 JalIdScheduleBasedOn { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.JalIdScheduleBasedOn);}}

		/// <summary>Creates a new PMSLibraryJobEntity.MlaIdIndicationType field instance</summary>
		public static EntityField2 MlaIdIndicationType { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.MlaIdIndicationType);}}

		/// <summary>Creates a new PMSLibraryJobEntity.PgrId field instance</summary>
		public static EntityField2 PgrId { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.PgrId);}}

		/// <summary>Creates a new PMSLibraryJobEntity.PjbCreatedBy field instance</summary>
		public static EntityField2 PjbCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.PjbCreatedBy);}}

		/// <summary>Creates a new PMSLibraryJobEntity.PjbCreatedOn field instance</summary>
		public static EntityField2 PjbCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.PjbCreatedOn);}}

		/// <summary>Creates a new PMSLibraryJobEntity.PjbCriticality field instance</summary>
		public static EntityField2 PjbCriticality { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.PjbCriticality);}}

		/// <summary>Creates a new PMSLibraryJobEntity.PjbDeleted field instance</summary>
		public static EntityField2 PjbDeleted { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.PjbDeleted);}}

		/// <summary>Creates a new PMSLibraryJobEntity.PjbEfomRequired field instance</summary>
		public static EntityField2 PjbEfomRequired { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.PjbEfomRequired);}}

		/// <summary>Creates a new PMSLibraryJobEntity.PjbHseassessment field instance</summary>
		public static EntityField2 PjbHseassessment { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.PjbHseassessment);}}

		/// <summary>Creates a new PMSLibraryJobEntity.PjbId field instance</summary>
		public static EntityField2 PjbId { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.PjbId);}}

		/// <summary>Creates a new PMSLibraryJobEntity.PjbJsaPermit field instance</summary>
		public static EntityField2 PjbJsaPermit { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.PjbJsaPermit);}}

		/// <summary>Creates a new PMSLibraryJobEntity.PjbJsaRequired field instance</summary>
		public static EntityField2 PjbJsaRequired { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.PjbJsaRequired);}}

		/// <summary>Creates a new PMSLibraryJobEntity.PjbName field instance</summary>
		public static EntityField2 PjbName { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.PjbName);}}

		/// <summary>Creates a new PMSLibraryJobEntity.PjbOriginSource field instance</summary>
		public static EntityField2 PjbOriginSource { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.PjbOriginSource);}}

		/// <summary>Creates a new PMSLibraryJobEntity.PjbRequiredHodapproval field instance</summary>
		public static EntityField2 PjbRequiredHodapproval { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.PjbRequiredHodapproval);}}

		/// <summary>Creates a new PMSLibraryJobEntity.PjbRequiredOfficeApproval field instance</summary>
		public static EntityField2 PjbRequiredOfficeApproval { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.PjbRequiredOfficeApproval);}}

		/// <summary>Creates a new PMSLibraryJobEntity.PjbRoundJobComponentTitle field instance</summary>
		public static EntityField2 PjbRoundJobComponentTitle { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.PjbRoundJobComponentTitle);}}

		/// <summary>Creates a new PMSLibraryJobEntity.PjbUpdatedBy field instance</summary>
		public static EntityField2 PjbUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.PjbUpdatedBy);}}

		/// <summary>Creates a new PMSLibraryJobEntity.PjbUpdatedOn field instance</summary>
		public static EntityField2 PjbUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.PjbUpdatedOn);}}

		/// <summary>Creates a new PMSLibraryJobEntity.PjbVesselJobDescription field instance</summary>
		public static EntityField2 PjbVesselJobDescription { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.PjbVesselJobDescription);}}

		/// <summary>Creates a new PMSLibraryJobEntity.PjcId field instance</summary>
		public static EntityField2 PjcId { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.PjcId);}}

		/// <summary>Creates a new PMSLibraryJobEntity.PjdId field instance</summary>
		public static EntityField2 PjdId { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.PjdId);}}

		/// <summary>Creates a new PMSLibraryJobEntity.PjlId field instance</summary>
		public static EntityField2 PjlId { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.PjlId);}}

		/// <summary>Creates a new PMSLibraryJobEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobFieldIndex.Rowguid);}}
	}
}
