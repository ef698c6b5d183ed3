namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

/// <summary>Field Creation Class for entity CrwRequirementCandidateEntity</summary>
public class CrwRequirementCandidateFields
{
	/// <summary>Creates a new CrwRequirementCandidateEntity.CrwId field instance</summary>
	public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementCandidateFieldIndex.CrwId);}}
	/// <summary>Creates a new CrwRequirementCandidateEntity.RccCancelled field instance</summary>
	public static EntityField2 RccCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementCandidateFieldIndex.RccCancelled);}}
	/// <summary>Creates a new CrwRequirementCandidateEntity.RccConfirmedby field instance</summary>
	public static EntityField2 RccConfirmedby { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementCandidateFieldIndex.RccConfirmedby);}}
	/// <summary>Creates a new CrwRequirementCandidateEntity.RccConfirmedon field instance</summary>
	public static EntityField2 RccConfirmedon { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementCandidateFieldIndex.RccConfirmedon);}}
	/// <summary>Creates a new CrwRequirementCandidateEntity.RccCreatedBy field instance</summary>
	public static EntityField2 RccCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementCandidateFieldIndex.RccCreatedBy);}}
	/// <summary>Creates a new CrwRequirementCandidateEntity.RccCreatedOn field instance</summary>
	public static EntityField2 RccCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementCandidateFieldIndex.RccCreatedOn);}}
	/// <summary>Creates a new CrwRequirementCandidateEntity.RccId field instance</summary>
	public static EntityField2 RccId { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementCandidateFieldIndex.RccId);}}
	/// <summary>Creates a new CrwRequirementCandidateEntity.RccNotes field instance</summary>
	public static EntityField2 RccNotes { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementCandidateFieldIndex.RccNotes);}}
	/// <summary>Creates a new CrwRequirementCandidateEntity.RccPfReqId field instance</summary>
	public static EntityField2 RccPfReqId { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementCandidateFieldIndex.RccPfReqId);}}
	/// <summary>Creates a new CrwRequirementCandidateEntity.RccProfileComplete field instance</summary>
	public static EntityField2 RccProfileComplete { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementCandidateFieldIndex.RccProfileComplete);}}
	/// <summary>Creates a new CrwRequirementCandidateEntity.RccReasonNotes field instance</summary>
	public static EntityField2 RccReasonNotes { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementCandidateFieldIndex.RccReasonNotes);}}
	/// <summary>Creates a new CrwRequirementCandidateEntity.RccRejectionReason field instance</summary>
	public static EntityField2 RccRejectionReason { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementCandidateFieldIndex.RccRejectionReason);}}
	/// <summary>Creates a new CrwRequirementCandidateEntity.RccReviewHours field instance</summary>
	public static EntityField2 RccReviewHours { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementCandidateFieldIndex.RccReviewHours);}}
	/// <summary>Creates a new CrwRequirementCandidateEntity.RccSuppliedby field instance</summary>
	public static EntityField2 RccSuppliedby { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementCandidateFieldIndex.RccSuppliedby);}}
	/// <summary>Creates a new CrwRequirementCandidateEntity.RccSuppliedon field instance</summary>
	public static EntityField2 RccSuppliedon { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementCandidateFieldIndex.RccSuppliedon);}}
	/// <summary>Creates a new CrwRequirementCandidateEntity.RccSuppliedOnUtc field instance</summary>
	public static EntityField2 RccSuppliedOnUtc { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementCandidateFieldIndex.RccSuppliedOnUtc);}}
	/// <summary>Creates a new CrwRequirementCandidateEntity.RccUpdatedBy field instance</summary>
	public static EntityField2 RccUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementCandidateFieldIndex.RccUpdatedBy);}}
	/// <summary>Creates a new CrwRequirementCandidateEntity.RccUpdatedOn field instance</summary>
	public static EntityField2 RccUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementCandidateFieldIndex.RccUpdatedOn);}}
	/// <summary>Creates a new CrwRequirementCandidateEntity.ReqId field instance</summary>
	public static EntityField2 ReqId { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementCandidateFieldIndex.ReqId);}}
	/// <summary>Creates a new CrwRequirementCandidateEntity.Rowguid field instance</summary>
	public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementCandidateFieldIndex.Rowguid);}}
	/// <summary>Creates a new CrwRequirementCandidateEntity.RrjId field instance</summary>
	public static EntityField2 RrjId { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementCandidateFieldIndex.RrjId);}}
	/// <summary>Creates a new CrwRequirementCandidateEntity.SetId field instance</summary>
	public static EntityField2 SetId { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementCandidateFieldIndex.SetId);}}
	/// <summary>Creates a new CrwRequirementCandidateEntity.SvlId field instance</summary>
	public static EntityField2 SvlId { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementCandidateFieldIndex.SvlId);}}
}
