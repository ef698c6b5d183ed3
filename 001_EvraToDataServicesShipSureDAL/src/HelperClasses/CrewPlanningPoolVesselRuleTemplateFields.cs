/*
 * Supplies EntityField2 objects for CrewPlanningPoolVesselRuleTemplateEntity through fourteen
 * static get-only properties. Each getter forwards the
 * CrewPlanningPoolVesselRuleTemplateFieldIndex member of the same name to
 * EntityFieldFactory.Create and casts what comes back. The index enum and the factory together
 * decide which field each object describes. The class has no fields, so it shares no state and can
 * be read from anywhere without setup.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewPlanningPoolVesselRuleTemplateEntity</summary>
	public class CrewPlanningPoolVesselRuleTemplateFields
	{
		/// <summary>Creates a new CrewPlanningPoolVesselRuleTemplateEntity.CcaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcaId
		{
			// The property name and the enum member are paired only by hand. Every member comes
			// from the same CrewPlanningPoolVesselRuleTemplateFieldIndex type, so passing the
			// wrong one still compiles and silently yields a different field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleTemplateFieldIndex.CcaId);}
		}

		/// <summary>Creates a new CrewPlanningPoolVesselRuleTemplateEntity.PopId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PopId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleTemplateFieldIndex.PopId);}
		}

		/// <summary>Creates a new CrewPlanningPoolVesselRuleTemplateEntity.PvtApprovalType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvtApprovalType
		{
			// In LLBLGen Pro the returned EntityField2 is what predicates, sort clauses and
			// projections are built from, so a wrong index here would change queries, not only
			// reads.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtApprovalType);}
		}

		/// <summary>Creates a new CrewPlanningPoolVesselRuleTemplateEntity.PvtApprovedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvtApprovedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtApprovedBy);}
		}

		/// <summary>Creates a new CrewPlanningPoolVesselRuleTemplateEntity.PvtCoverageType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvtCoverageType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtCoverageType);}
		}

		/// <summary>Creates a new CrewPlanningPoolVesselRuleTemplateEntity.PvtCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvtCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtCreatedBy);}
		}

		/// <summary>Creates a new CrewPlanningPoolVesselRuleTemplateEntity.PvtCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvtCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtCreatedOn);}
		}

		/// <summary>Creates a new CrewPlanningPoolVesselRuleTemplateEntity.PvtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvtId
		{
			// A null from the factory passes through the cast unchanged and surfaces only where
			// the caller first uses the field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtId);}
		}

		/// <summary>Creates a new CrewPlanningPoolVesselRuleTemplateEntity.PvtIsCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvtIsCancelled
		{
			// Each read invokes the factory again. Keep the result in a local if the same object
			// is needed for both a predicate and a sort clause.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtIsCancelled);}
		}

		/// <summary>Creates a new CrewPlanningPoolVesselRuleTemplateEntity.PvtUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvtUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtUpdatedBy);}
		}

		/// <summary>Creates a new CrewPlanningPoolVesselRuleTemplateEntity.PvtUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvtUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtUpdatedOn);}
		}

		/// <summary>Creates a new CrewPlanningPoolVesselRuleTemplateEntity.RnkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			// Like every getter here, it does no work beyond the factory call, so any exception
			// from EntityFieldFactory.Create propagates straight to the caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleTemplateFieldIndex.RnkId);}
		}

		/// <summary>Creates a new CrewPlanningPoolVesselRuleTemplateEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid appears in every class shown here, but each class passes its own index enum,
			// so this field belongs to CrewPlanningPoolVesselRuleTemplateEntity only.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleTemplateFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new CrewPlanningPoolVesselRuleTemplateEntity.RuleType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RuleType
		{
			// This is the last property of the class. Exposing another field takes both an enum
			// member and a getter written in this same one-line form.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleTemplateFieldIndex.RuleType);}
		}
	}
}
