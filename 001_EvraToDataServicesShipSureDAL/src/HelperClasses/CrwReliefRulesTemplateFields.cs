using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrwReliefRulesTemplateEntity</summary>
	public class CrwReliefRulesTemplateFields
	{
		/// <summary>Creates a new CrwReliefRulesTemplateEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwReliefRulesTemplateFieldIndex.Rowguid); }}
		/// <summary>Creates a new CrwReliefRulesTemplateEntity.RrtCreatedBy field instance</summary>
		public static EntityField2 RrtCreatedBy { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwReliefRulesTemplateFieldIndex.RrtCreatedBy); }}
		/// <summary>Creates a new CrwReliefRulesTemplateEntity.RrtCreatedOn field instance</summary>
		public static EntityField2 RrtCreatedOn { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwReliefRulesTemplateFieldIndex.RrtCreatedOn); }}
		/// <summary>Creates a new CrwReliefRulesTemplateEntity.RrtDesc field instance</summary>
		public static EntityField2 RrtDesc { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwReliefRulesTemplateFieldIndex.RrtDesc); }}
		/// <summary>Creates a new CrwReliefRulesTemplateEntity.RrtId field instance</summary>
		public static EntityField2 RrtId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwReliefRulesTemplateFieldIndex.RrtId); }}
		/// <summary>Creates a new CrwReliefRulesTemplateEntity.RrtIsActive field instance</summary>
		public static EntityField2 RrtIsActive { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwReliefRulesTemplateFieldIndex.RrtIsActive); }}
		/// <summary>Creates a new CrwReliefRulesTemplateEntity.RrtName field instance</summary>
		public static EntityField2 RrtName { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwReliefRulesTemplateFieldIndex.RrtName); }}
		/// <summary>Creates a new CrwReliefRulesTemplateEntity.RrtUpdatedBy field instance</summary>
		public static EntityField2 RrtUpdatedBy { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwReliefRulesTemplateFieldIndex.RrtUpdatedBy); }}
		/// <summary>Creates a new CrwReliefRulesTemplateEntity.RrtUpdatedOn field instance</summary>
		public static EntityField2 RrtUpdatedOn { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwReliefRulesTemplateFieldIndex.RrtUpdatedOn); }}
	}
}
