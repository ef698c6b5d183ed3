using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Factory for the ProcCRWGetTorvalixSummaryDetailsResult entity. This class is thread safe.</summary>
	public class ProcCRWGetTorvalixSummaryDetailsResultFields
	{
		/// <summary>Returns a new IEntityField2 object for the ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.JobDetailsId field.</summary>
		public static EntityField2 JobDetailsId { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.JobDetailsId);}}
		/// <summary>Returns a new IEntityField2 object for the ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.TorvalixName field.</summary>
		public static EntityField2 TorvalixName { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.TorvalixName);}}
		/// <summary>Returns a new IEntityField2 object for the ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.JoiningDate field.</summary>
		public static EntityField2 JoiningDate { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.JoiningDate);}}
		/// <summary>Returns a new IEntityField2 object for the ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.VesselId field.</summary>
		public static EntityField2 VesselId { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.VesselId);}}
		/// <summary>Returns a new IEntityField2 object for the ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.VesselName field.</summary>
		public static EntityField2 VesselName { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.VesselName);}}
		/// <summary>Returns a new IEntityField2 object for the ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.CrewCount field.</summary>
		public static EntityField2 CrewCount { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.CrewCount);}}
		/// <summary>Returns a new IEntityField2 object for the ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.TorvalixCreatedDate field.</summary>
		public static EntityField2 TorvalixCreatedDate { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.TorvalixCreatedDate);}}
		/// <summary>Returns a new IEntityField2 object for the ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.SubmittedForApprovalOn field.</summary>
		public static EntityField2 SubmittedForApprovalOn { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.SubmittedForApprovalOn);}}
		/// <summary>Returns a new IEntityField2 object for the ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.SubmittedForApprovalTo field.</summary>
		public static EntityField2 SubmittedForApprovalTo { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.SubmittedForApprovalTo);}}
		/// <summary>Returns a new IEntityField2 object for the ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.TorvalixApprovedOn field.</summary>
		public static EntityField2 TorvalixApprovedOn { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.TorvalixApprovedOn);}}
		/// <summary>Returns a new IEntityField2 object for the ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.TorvalixApprovedBy field.</summary>
		public static EntityField2 TorvalixApprovedBy { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.TorvalixApprovedBy);}}
		/// <summary>Returns a new IEntityField2 object for the ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.TorvalixStatusId field.</summary>
		public static EntityField2 TorvalixStatusId { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.TorvalixStatusId);}}
		/// <summary>Returns a new IEntityField2 object for the ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.TorvalixStatusDescription field.</summary>
		public static EntityField2 TorvalixStatusDescription { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.TorvalixStatusDescription);}}
		/// <summary>Returns a new IEntityField2 object for the ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.TorvalixStatusShortCode field.</summary>
		public static EntityField2 TorvalixStatusShortCode { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.TorvalixStatusShortCode);}}
		/// <summary>Returns a new IEntityField2 object for the ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.TorvalixStatusColorCode field.</summary>
		public static EntityField2 TorvalixStatusColorCode { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.TorvalixStatusColorCode);}}
		/// <summary>Returns a new IEntityField2 object for the ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.RiskFactorId field.</summary>
		public static EntityField2 RiskFactorId { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.RiskFactorId);}}
		/// <summary>Returns a new IEntityField2 object for the ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.RiskFactorCount field.</summary>
		public static EntityField2 RiskFactorCount { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.RiskFactorCount);}}
		/// <summary>Returns a new IEntityField2 object for the ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.RiskFactorColorCode field.</summary>
		public static EntityField2 RiskFactorColorCode { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.RiskFactorColorCode);}}
		/// <summary>Returns a new IEntityField2 object for the ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.PortId field.</summary>
		public static EntityField2 PortId { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.PortId);}}
		/// <summary>Returns a new IEntityField2 object for the ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.PortName field.</summary>
		public static EntityField2 PortName { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.PortName);}}
		/// <summary>Returns a new IEntityField2 object for the ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.RiskFactorDescriprion field.</summary>
		public static EntityField2 RiskFactorDescriprion { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.RiskFactorDescriprion);}}
		/// <summary>Returns a new IEntityField2 object for the ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.JobApprovalDate field.</summary>
		public static EntityField2 JobApprovalDate { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.JobApprovalDate);}}
	}
}
