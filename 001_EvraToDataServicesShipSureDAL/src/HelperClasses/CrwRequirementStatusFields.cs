namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

/// <summary>Field Creation Class for entity CrwRequirementStatusEntity</summary>
public class CrwRequirementStatusFields
{
	/// <summary>Creates a new CrwRequirementStatusEntity.Rowguid field instance</summary>
	public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementStatusFieldIndex.Rowguid);}}
	/// <summary>Creates a new CrwRequirementStatusEntity.RriAccepted field instance</summary>
	public static EntityField2 RriAccepted { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementStatusFieldIndex.RriAccepted);}}
	/// <summary>Creates a new CrwRequirementStatusEntity.RriCancelled field instance</summary>
	public static EntityField2 RriCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementStatusFieldIndex.RriCancelled);}}
	/// <summary>Creates a new CrwRequirementStatusEntity.RriCreatedBy field instance</summary>
	public static EntityField2 RriCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementStatusFieldIndex.RriCreatedBy);}}
	/// <summary>Creates a new CrwRequirementStatusEntity.RriCreatedOn field instance</summary>
	public static EntityField2 RriCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementStatusFieldIndex.RriCreatedOn);}}
	/// <summary>Creates a new CrwRequirementStatusEntity.RriDescription field instance</summary>
	public static EntityField2 RriDescription { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementStatusFieldIndex.RriDescription);}}
	/// <summary>Creates a new CrwRequirementStatusEntity.RrjId field instance</summary>
	public static EntityField2 RrjId { get { return (EntityField2)EntityFieldFactory.Create(CrwRequirementStatusFieldIndex.RrjId);}}
}
