using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity AdditionalJobToMapProjectionEntity</summary>
	public class AdditionalJobToMapProjectionFields
	{
		/// <summary>Creates a new AdditionalJobToMapProjectionEntity.WorkOrderId field instance</summary>
		public static EntityField2 WorkOrderId { get { return ((EntityField2)(EntityFieldFactory.Create(AdditionalJobToMapProjectionFieldIndex.WorkOrderId))); } }
		/// <summary>Creates a new AdditionalJobToMapProjectionEntity.JobTypeId field instance</summary>
		public static EntityField2 JobTypeId { get { return ((EntityField2)(EntityFieldFactory.Create(AdditionalJobToMapProjectionFieldIndex.JobTypeId))); } }
		/// <summary>Creates a new AdditionalJobToMapProjectionEntity.Type field instance</summary>
		public static EntityField2 Type { get { return ((EntityField2)(EntityFieldFactory.Create(AdditionalJobToMapProjectionFieldIndex.Type))); } }
		/// <summary>Creates a new AdditionalJobToMapProjectionEntity.JobTypeDescription field instance</summary>
		public static EntityField2 JobTypeDescription { get { return ((EntityField2)(EntityFieldFactory.Create(AdditionalJobToMapProjectionFieldIndex.JobTypeDescription))); } }
		/// <summary>Creates a new AdditionalJobToMapProjectionEntity.DueDate field instance</summary>
		public static EntityField2 DueDate { get { return ((EntityField2)(EntityFieldFactory.Create(AdditionalJobToMapProjectionFieldIndex.DueDate))); } }
		/// <summary>Creates a new AdditionalJobToMapProjectionEntity.ComponentName field instance</summary>
		public static EntityField2 ComponentName { get { return ((EntityField2)(EntityFieldFactory.Create(AdditionalJobToMapProjectionFieldIndex.ComponentName))); } }
		/// <summary>Creates a new AdditionalJobToMapProjectionEntity.JobName field instance</summary>
		public static EntityField2 JobName { get { return ((EntityField2)(EntityFieldFactory.Create(AdditionalJobToMapProjectionFieldIndex.JobName))); } }
		/// <summary>Creates a new AdditionalJobToMapProjectionEntity.LastCompletedDate field instance</summary>
		public static EntityField2 LastCompletedDate { get { return ((EntityField2)(EntityFieldFactory.Create(AdditionalJobToMapProjectionFieldIndex.LastCompletedDate))); } }
		/// <summary>Creates a new AdditionalJobToMapProjectionEntity.Frequency field instance</summary>
		public static EntityField2 Frequency { get { return ((EntityField2)(EntityFieldFactory.Create(AdditionalJobToMapProjectionFieldIndex.Frequency))); } }
		/// <summary>Creates a new AdditionalJobToMapProjectionEntity.FrequencyType field instance</summary>
		public static EntityField2 FrequencyType { get { return ((EntityField2)(EntityFieldFactory.Create(AdditionalJobToMapProjectionFieldIndex.FrequencyType))); } }
		/// <summary>Creates a new AdditionalJobToMapProjectionEntity.FrequencyTypeShortCode field instance</summary>
		public static EntityField2 FrequencyTypeShortCode { get { return ((EntityField2)(EntityFieldFactory.Create(AdditionalJobToMapProjectionFieldIndex.FrequencyTypeShortCode))); } }
		/// <summary>Creates a new AdditionalJobToMapProjectionEntity.ResponsibleRankShortCode field instance</summary>
		public static EntityField2 ResponsibleRankShortCode { get { return ((EntityField2)(EntityFieldFactory.Create(AdditionalJobToMapProjectionFieldIndex.ResponsibleRankShortCode))); } }
		/// <summary>Creates a new AdditionalJobToMapProjectionEntity.ResponsibleRankDescription field instance</summary>
		public static EntityField2 ResponsibleRankDescription { get { return ((EntityField2)(EntityFieldFactory.Create(AdditionalJobToMapProjectionFieldIndex.ResponsibleRankDescription))); } }
		/// <summary>Creates a new AdditionalJobToMapProjectionEntity.StatusShortCode field instance</summary>
		public static EntityField2 StatusShortCode { get { return ((EntityField2)(EntityFieldFactory.Create(AdditionalJobToMapProjectionFieldIndex.StatusShortCode))); } }
		/// <summary>Creates a new AdditionalJobToMapProjectionEntity.StatusDescription field instance</summary>
		public static EntityField2 StatusDescription { get { return ((EntityField2)(EntityFieldFactory.Create(AdditionalJobToMapProjectionFieldIndex.StatusDescription))); } }
		/// <summary>Creates a new AdditionalJobToMapProjectionEntity.IsCritical field instance</summary>
		public static EntityField2 IsCritical { get { return ((EntityField2)(EntityFieldFactory.Create(AdditionalJobToMapProjectionFieldIndex.IsCritical))); } }
		/// <summary>Creates a new AdditionalJobToMapProjectionEntity.TotalRecords field instance</summary>
		public static EntityField2 TotalRecords { get { return ((EntityField2)(EntityFieldFactory.Create(AdditionalJobToMapProjectionFieldIndex.TotalRecords))); } }
	}

	/// <summary>Field Creation Class for entity DefectWorkBasketProjectEntity</summary>
	public class DefectWorkBasketProjectFields
	{
		/// <summary>Creates a new DefectWorkBasketProjectEntity.DwoId field instance</summary>
		public static EntityField2 DwoId { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.DwoId))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.SiteTypeId field instance</summary>
		public static EntityField2 SiteTypeId { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.SiteTypeId))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.SiteTypeShortCode field instance</summary>
		public static EntityField2 SiteTypeShortCode { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.SiteTypeShortCode))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.DefectNumber field instance</summary>
		public static EntityField2 DefectNumber { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.DefectNumber))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.DamageFormNumber field instance</summary>
		public static EntityField2 DamageFormNumber { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.DamageFormNumber))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.Category field instance</summary>
		public static EntityField2 Category { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.Category))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.DefectName field instance</summary>
		public static EntityField2 DefectName { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.DefectName))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.SiteTypeDescription field instance</summary>
		public static EntityField2 SiteTypeDescription { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.SiteTypeDescription))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.RequisitionCount field instance</summary>
		public static EntityField2 RequisitionCount { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.RequisitionCount))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.StatusId field instance</summary>
		public static EntityField2 StatusId { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.StatusId))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.Status field instance</summary>
		public static EntityField2 Status { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.Status))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.StatusDescription field instance</summary>
		public static EntityField2 StatusDescription { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.StatusDescription))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.Priority field instance</summary>
		public static EntityField2 Priority { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.Priority))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.ProjectCode field instance</summary>
		public static EntityField2 ProjectCode { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.ProjectCode))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.ProjectCodeDescription field instance</summary>
		public static EntityField2 ProjectCodeDescription { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.ProjectCodeDescription))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.AccountCode field instance</summary>
		public static EntityField2 AccountCode { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.AccountCode))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.AccountCodeDescription field instance</summary>
		public static EntityField2 AccountCodeDescription { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.AccountCodeDescription))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.GuaranteeClaimCode field instance</summary>
		public static EntityField2 GuaranteeClaimCode { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.GuaranteeClaimCode))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.StartDate field instance</summary>
		public static EntityField2 StartDate { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.StartDate))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.EstimatedCompleteDate field instance</summary>
		public static EntityField2 EstimatedCompleteDate { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.EstimatedCompleteDate))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.ActualCompleteDate field instance</summary>
		public static EntityField2 ActualCompleteDate { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.ActualCompleteDate))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.IsCritical field instance</summary>
		public static EntityField2 IsCritical { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.IsCritical))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.YardGuaranteeClaimNumber field instance</summary>
		public static EntityField2 YardGuaranteeClaimNumber { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.YardGuaranteeClaimNumber))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.IncludeInDamageForm field instance</summary>
		public static EntityField2 IncludeInDamageForm { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.IncludeInDamageForm))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.GuaranteeClaimRequired field instance</summary>
		public static EntityField2 GuaranteeClaimRequired { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.GuaranteeClaimRequired))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.DefectNumberSortIndex field instance</summary>
		public static EntityField2 DefectNumberSortIndex { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.DefectNumberSortIndex))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.DamageNumberSortIndex field instance</summary>
		public static EntityField2 DamageNumberSortIndex { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.DamageNumberSortIndex))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.GuaranteeNumberSortIndex field instance</summary>
		public static EntityField2 GuaranteeNumberSortIndex { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.GuaranteeNumberSortIndex))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.RescheduleCount field instance</summary>
		public static EntityField2 RescheduleCount { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.RescheduleCount))); } }
		/// <summary>Creates a new DefectWorkBasketProjectEntity.TotalRecords field instance</summary>
		public static EntityField2 TotalRecords { get { return ((EntityField2)(EntityFieldFactory.Create(DefectWorkBasketProjectFieldIndex.TotalRecords))); } }
	}
}
