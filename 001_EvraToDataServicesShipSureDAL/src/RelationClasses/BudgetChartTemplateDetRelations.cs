using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetChartTemplateDet. </summary>
	public class BudgetChartTemplateDetRelations
	{
		/// <summary>CTor</summary>
		public BudgetChartTemplateDetRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetChartTemplateDetEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call returns a new list of new relation objects, so changes made by a caller
			// never reach later calls or the static instances.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// The six one-to-many relations come first, followed by the three many-to-one
			// relations, in the same order as the properties.
			relations.Add(this.BudgetChartTemplateCostSplitUpEntityUsingCtdId);
			// This relation and the one added below describe the same self-join on CtdId and
			// CtdParent, seen from the parent side and from the child side.
			relations.Add(this.BudgetChartTemplateDetEntityUsingCtdParent);
			relations.Add(this.BudgetChartTemplateDetMappingSecurityRoleEntityUsingCtdId);
			relations.Add(this.BudgetChartTmplCostSplitUpMappingEntityUsingCtdId);
			relations.Add(this.BudgetChartTmpltDetMappingVesManOffTypeEntityUsingCtdId);
			relations.Add(this.BudgetCrewProjectionPercentageEntityUsingCtdId);
			relations.Add(this.AccountMasterEntityUsingAccId);
			relations.Add(this.BudgetChartTemplateDetEntityUsingCtdIdCtdParent);
			relations.Add(this.BudgetChartTemplateHdrEntityUsingBchId);
			return relations;
		}

		
		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateDetEntity and BudgetChartTemplateCostSplitUpEntity over the 1:n relation they have, using the relation between the fields: BudgetChartTemplateDet.CtdId - BudgetChartTemplateCostSplitUp.CtdId</summary>
		public virtual IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtdId
		{
			get
			{
				// The true flag marks this entity as the primary key side, and
				// "BudgetChartTemplateCostSplitUps" names the collection on the detail line that
				// holds its split-ups.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetChartTemplateCostSplitUps", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateDetFields.CtdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateCostSplitUpFields.CtdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateDetEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateDetEntity and BudgetChartTemplateDetEntity over the 1:n relation they have, using the relation between the fields: BudgetChartTemplateDet.CtdId - BudgetChartTemplateDet.CtdParent</summary>
		public virtual IEntityRelation BudgetChartTemplateDetEntityUsingCtdParent
		{
			get
			{
				// In this self-join a detail line acts as the parent, and its children are the
				// lines whose CtdParent equals its CtdId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetChartTemplateDets", true);
				// Both fields belong to the same entity; CtdId is the primary key and CtdParent is
				// the foreign key, so a line with an empty CtdParent has no parent to join to.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateDetFields.CtdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateDetFields.CtdParent);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateDetEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateDetEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateDetEntity and BudgetChartTemplateDetMappingSecurityRoleEntity over the 1:n relation they have, using the relation between the fields: BudgetChartTemplateDet.CtdId - BudgetChartTemplateDetMappingSecurityRole.CtdId</summary>
		public virtual IEntityRelation BudgetChartTemplateDetMappingSecurityRoleEntityUsingCtdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetChartTemplateDetMappingSecurityRoles", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateDetFields.CtdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateDetMappingSecurityRoleFields.CtdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateDetEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateDetMappingSecurityRoleEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateDetEntity and BudgetChartTmplCostSplitUpMappingEntity over the 1:n relation they have, using the relation between the fields: BudgetChartTemplateDet.CtdId - BudgetChartTmplCostSplitUpMapping.CtdId</summary>
		public virtual IEntityRelation BudgetChartTmplCostSplitUpMappingEntityUsingCtdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetChartTmplCostSplitUpMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateDetFields.CtdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTmplCostSplitUpMappingFields.CtdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateDetEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTmplCostSplitUpMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateDetEntity and BudgetChartTmpltDetMappingVesManOffTypeEntity over the 1:n relation they have, using the relation between the fields: BudgetChartTemplateDet.CtdId - BudgetChartTmpltDetMappingVesManOffType.CtdId</summary>
		public virtual IEntityRelation BudgetChartTmpltDetMappingVesManOffTypeEntityUsingCtdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetChartTmpltDetMappingVesManOffTypes", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateDetFields.CtdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTmpltDetMappingVesManOffTypeFields.CtdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateDetEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTmpltDetMappingVesManOffTypeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateDetEntity and BudgetCrewProjectionPercentageEntity over the 1:n relation they have, using the relation between the fields: BudgetChartTemplateDet.CtdId - BudgetCrewProjectionPercentage.CtdId</summary>
		public virtual IEntityRelation BudgetCrewProjectionPercentageEntityUsingCtdId
		{
			get
			{
				// The collection name here ends in "Entities" instead of a plain plural, so code
				// that refers to this collection must use that exact name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrewProjectionPercentageEntities", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateDetFields.CtdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrewProjectionPercentageFields.CtdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateDetEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewProjectionPercentageEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateDetEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: BudgetChartTemplateDet.AccId - AccountMaster.AccId</summary>
		public virtual IEntityRelation AccountMasterEntityUsingAccId
		{
			get
			{
				// The false flag marks this as the foreign key side, because the detail line holds
				// AccId as a foreign key to the account master.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountMasterFields.AccId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateDetFields.AccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateDetEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateDetEntity and BudgetChartTemplateDetEntity over the m:1 relation they have, using the relation between the fields: BudgetChartTemplateDet.CtdParent - BudgetChartTemplateDet.CtdId</summary>
		public virtual IEntityRelation BudgetChartTemplateDetEntityUsingCtdIdCtdParent
		{
			get
			{
				// This is the child-to-parent view of the same CtdId and CtdParent pair, so it
				// yields at most one parent line for each detail line.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetChartTemplateDet", false);
				// The field order matches the parent-side relation above, with CtdId as the
				// primary key and CtdParent as the foreign key, while the relation type is
				// reversed.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateDetFields.CtdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateDetFields.CtdParent);
				// Both inheritance lookups use the detail entity, with the flags set opposite to
				// those of the one-to-many self-join.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateDetEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateDetEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateDetEntity and BudgetChartTemplateHdrEntity over the m:1 relation they have, using the relation between the fields: BudgetChartTemplateDet.BchId - BudgetChartTemplateHdr.BchId</summary>
		public virtual IEntityRelation BudgetChartTemplateHdrEntityUsingBchId
		{
			get
			{
				// Each detail line belongs to one template header through BchId, and
				// "BudgetChartTemplateHdr" is the field on the detail line that holds that header.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetChartTemplateHdr", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateHdrFields.BchId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateDetFields.BchId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateHdrEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateDetEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Returns null, as this class doesn't support subtype relations</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Returns null, as this class doesn't support subtype relations</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetChartTemplateDetRelations
	{
		/// <summary>
		/// Each field is built once from its own relations object and then shared by all sync work
		/// that uses this relation.
		/// </summary>
		internal static readonly IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtdIdStatic = new BudgetChartTemplateDetRelations().BudgetChartTemplateCostSplitUpEntityUsingCtdId;
		internal static readonly IEntityRelation BudgetChartTemplateDetEntityUsingCtdParentStatic = new BudgetChartTemplateDetRelations().BudgetChartTemplateDetEntityUsingCtdParent;
		internal static readonly IEntityRelation BudgetChartTemplateDetMappingSecurityRoleEntityUsingCtdIdStatic = new BudgetChartTemplateDetRelations().BudgetChartTemplateDetMappingSecurityRoleEntityUsingCtdId;
		internal static readonly IEntityRelation BudgetChartTmplCostSplitUpMappingEntityUsingCtdIdStatic = new BudgetChartTemplateDetRelations().BudgetChartTmplCostSplitUpMappingEntityUsingCtdId;
		internal static readonly IEntityRelation BudgetChartTmpltDetMappingVesManOffTypeEntityUsingCtdIdStatic = new BudgetChartTemplateDetRelations().BudgetChartTmpltDetMappingVesManOffTypeEntityUsingCtdId;
		internal static readonly IEntityRelation BudgetCrewProjectionPercentageEntityUsingCtdIdStatic = new BudgetChartTemplateDetRelations().BudgetCrewProjectionPercentageEntityUsingCtdId;
		internal static readonly IEntityRelation AccountMasterEntityUsingAccIdStatic = new BudgetChartTemplateDetRelations().AccountMasterEntityUsingAccId;
		/// <summary>
		/// The self-join is stored twice, once for each direction, because syncing a parent and
		/// syncing a child need different relation objects.
		/// </summary>
		internal static readonly IEntityRelation BudgetChartTemplateDetEntityUsingCtdIdCtdParentStatic = new BudgetChartTemplateDetRelations().BudgetChartTemplateDetEntityUsingCtdIdCtdParent;
		internal static readonly IEntityRelation BudgetChartTemplateHdrEntityUsingBchIdStatic = new BudgetChartTemplateDetRelations().BudgetChartTemplateHdrEntityUsingBchId;
	}
}
