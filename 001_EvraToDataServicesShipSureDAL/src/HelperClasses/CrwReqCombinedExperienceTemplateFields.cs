namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

/// <summary>Field Creation Class for entity CrwReqCombinedExperienceTemplateEntity</summary>
public class CrwReqCombinedExperienceTemplateFields
{
	/// <summary>Creates a new CrwReqCombinedExperienceTemplateEntity.CetCreatedBy field instance</summary>
	public static EntityField2 CetCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrwReqCombinedExperienceTemplateFieldIndex.CetCreatedBy);}}
	/// <summary>Creates a new CrwReqCombinedExperienceTemplateEntity.CetCreatedOn field instance</summary>
	public static EntityField2 CetCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrwReqCombinedExperienceTemplateFieldIndex.CetCreatedOn);}}
	/// <summary>Creates a new CrwReqCombinedExperienceTemplateEntity.CetDesc field instance</summary>
	public static EntityField2 CetDesc { get { return (EntityField2)EntityFieldFactory.Create(CrwReqCombinedExperienceTemplateFieldIndex.CetDesc);}}
	/// <summary>Creates a new CrwReqCombinedExperienceTemplateEntity.CetId field instance</summary>
	public static EntityField2 CetId { get { return (EntityField2)EntityFieldFactory.Create(CrwReqCombinedExperienceTemplateFieldIndex.CetId);}}
	/// <summary>Creates a new CrwReqCombinedExperienceTemplateEntity.CetIsActive field instance</summary>
	public static EntityField2 CetIsActive { get { return (EntityField2)EntityFieldFactory.Create(CrwReqCombinedExperienceTemplateFieldIndex.CetIsActive);}}
	/// <summary>Creates a new CrwReqCombinedExperienceTemplateEntity.CetName field instance</summary>
	public static EntityField2 CetName { get { return (EntityField2)EntityFieldFactory.Create(CrwReqCombinedExperienceTemplateFieldIndex.CetName);}}
	/// <summary>Creates a new CrwReqCombinedExperienceTemplateEntity.CetUpdatedBy field instance</summary>
	public static EntityField2 CetUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrwReqCombinedExperienceTemplateFieldIndex.CetUpdatedBy);}}
	/// <summary>Creates a new CrwReqCombinedExperienceTemplateEntity.CetUpdatedOn field instance</summary>
	public static EntityField2 CetUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrwReqCombinedExperienceTemplateFieldIndex.CetUpdatedOn);}}
	/// <summary>Creates a new CrwReqCombinedExperienceTemplateEntity.Rowguid field instance</summary>
	public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrwReqCombinedExperienceTemplateFieldIndex.Rowguid);}}
}
