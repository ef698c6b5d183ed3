using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which is used for providing the fields of CrewManagerAppraisalsByCrewIdResult.</summary>
	public class CrewManagerAppraisalsByCrewIdResultFields
	{
		/// <summary>Creates a new EntityField2 object for the AppraisalId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppraisalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.AppraisalId);}}
		/// <summary>Creates a new EntityField2 object for the AppraisalTemplateId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppraisalTemplateId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.AppraisalTemplateId);}}
		/// <summary>Creates a new EntityField2 object for the VesselName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.VesselName);}}
		/// <summary>Creates a new EntityField2 object for the AppraisalReportDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppraisalReportDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.AppraisalReportDate);}}
		/// <summary>Creates a new EntityField2 object for the RankShortCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.RankShortCode);}}
		/// <summary>Creates a new EntityField2 object for the IsPromotedDescription field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPromotedDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.IsPromotedDescription);}}
		/// <summary>Creates a new EntityField2 object for the IsDiscussed field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDiscussed { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.IsDiscussed);}}
		/// <summary>Creates a new EntityField2 object for the IsReemploy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsReemploy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.IsReemploy);}}
		/// <summary>Creates a new EntityField2 object for the CrwMasterId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwMasterId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.CrwMasterId);}}
		/// <summary>Creates a new EntityField2 object for the MasterForeName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MasterForeName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.MasterForeName);}}
		/// <summary>Creates a new EntityField2 object for the MasterSurname field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MasterSurname { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.MasterSurname);}}
		/// <summary>Creates a new EntityField2 object for the CrwOfficerId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwOfficerId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.CrwOfficerId);}}
		/// <summary>Creates a new EntityField2 object for the OfficerForeName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfficerForeName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.OfficerForeName);}}
		/// <summary>Creates a new EntityField2 object for the OfficerSurname field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfficerSurname { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.OfficerSurname);}}
		/// <summary>Creates a new EntityField2 object for the CrwSupervisorId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwSupervisorId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.CrwSupervisorId);}}
		/// <summary>Creates a new EntityField2 object for the SuperForeName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SuperForeName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.SuperForeName);}}
		/// <summary>Creates a new EntityField2 object for the SuperSurname field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SuperSurname { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.SuperSurname);}}
		/// <summary>Creates a new EntityField2 object for the TotalExceptional field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalExceptional { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.TotalExceptional);}}
		/// <summary>Creates a new EntityField2 object for the TotalGood field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalGood { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.TotalGood);}}
		/// <summary>Creates a new EntityField2 object for the TotalSatifactory field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalSatifactory { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.TotalSatifactory);}}
		/// <summary>Creates a new EntityField2 object for the TotalImprovementRequired field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalImprovementRequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.TotalImprovementRequired);}}
		/// <summary>Creates a new EntityField2 object for the TotalPoor field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalPoor { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.TotalPoor);}}
		/// <summary>Creates a new EntityField2 object for the Comments field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Comments { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.Comments);}}
		/// <summary>Creates a new EntityField2 object for the AtyDesc field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AtyDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.AtyDesc);}}
		/// <summary>Creates a new EntityField2 object for the IsSuper field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSuper { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.IsSuper);}}
		/// <summary>Creates a new EntityField2 object for the AppVer field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppVer { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.AppVer);}}
		/// <summary>Creates a new EntityField2 object for the DspMatchedId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DspMatchedId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.DspMatchedId);}}
		/// <summary>Creates a new EntityField2 object for the Status field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Status { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.Status);}}
		/// <summary>Creates a new EntityField2 object for the StatusId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.StatusId);}}
		/// <summary>Creates a new EntityField2 object for the AppCmNotified field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppCmNotified { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.AppCmNotified);}}
		/// <summary>Creates a new EntityField2 object for the UsrDisplayName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrDisplayName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.UsrDisplayName);}}
		/// <summary>Creates a new EntityField2 object for the NewAttachmentCount field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NewAttachmentCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.NewAttachmentCount);}}
		/// <summary>Creates a new EntityField2 object for the OldAttachmentCount field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OldAttachmentCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewManagerAppraisalsByCrewIdResultFieldIndex.OldAttachmentCount);}}
	}
}
