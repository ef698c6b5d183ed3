namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

/// <summary>Field Creation Class for entity CrwRequirementRecCellMapEntity</summary>
public class CrwRequirementRecCellMapFields
{
	/// <summary>Creates a new CrwRequirementRecCellMapEntity.CplIdRecruitment field instance</summary>
	public static EntityField2 CplIdRecruitment { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementRecCellMapFieldIndex.CplIdRecruitment);}}
	/// <summary>Creates a new CrwRequirementRecCellMapEntity.ReqId field instance</summary>
	public static EntityField2 ReqId { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementRecCellMapFieldIndex.ReqId);}}
	/// <summary>Creates a new CrwRequirementRecCellMapEntity.Rowguid field instance</summary>
	public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementRecCellMapFieldIndex.Rowguid);}}
	/// <summary>Creates a new CrwRequirementRecCellMapEntity.RrmCancelled field instance</summary>
	public static EntityField2 RrmCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementRecCellMapFieldIndex.RrmCancelled);}}
	/// <summary>Creates a new CrwRequirementRecCellMapEntity.RrmCreatedBy field instance</summary>
	public static EntityField2 RrmCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementRecCellMapFieldIndex.RrmCreatedBy);}}
	/// <summary>Creates a new CrwRequirementRecCellMapEntity.RrmCreatedOn field instance</summary>
	public static EntityField2 RrmCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementRecCellMapFieldIndex.RrmCreatedOn);}}
	/// <summary>Creates a new CrwRequirementRecCellMapEntity.RrmId field instance</summary>
	public static EntityField2 RrmId { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementRecCellMapFieldIndex.RrmId);}}
	/// <summary>Creates a new CrwRequirementRecCellMapEntity.RrmUpdatedBy field instance</summary>
	public static EntityField2 RrmUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementRecCellMapFieldIndex.RrmUpdatedBy);}}
	/// <summary>Creates a new CrwRequirementRecCellMapEntity.RrmUpdatedOn field instance</summary>
	public static EntityField2 RrmUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementRecCellMapFieldIndex.RrmUpdatedOn);}}
}
