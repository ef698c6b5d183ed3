using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SecSubModule. </summary>
	public class SecSubModuleRelations
	{
		/// <summary>CTor</summary>
		public SecSubModuleRelations()
		{
		}

		/// <summary>Gets all relations of the SecSubModuleEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each getter below builds a fresh relation object on every call, so this list never
			// shares instances with another caller; editing one entry affects only this list.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(DocAttachmentEntityUsingSsmId);
			relations.Add(DocCategorySecRoleMappingEntityUsingSsmId);
			relations.Add(DocCategorySecSubModuleMappingEntityUsingSsmId);
			relations.Add(MocSpecificAttributeEntityUsingSsmId);
			relations.Add(GenericDataAccessLogEntityUsingSsmId);
			relations.Add(VESSpecificAttributeEntityUsingSsmId);

			// The only many-to-one relation sits after the one-to-many ones; here SecSubModule is
			// the foreign-key side.
			relations.Add(ModuleEntityUsingModuleIdentifier);
			return relations;
		}

		/// <summary>Gets the IEntityRelation object which represents the relation between the SecSubModuleEntity and the DocAttachmentEntity over the 1:n relation they have, using the relation between the fields: SecSubModule.SsmId - DocAttachment.SsmId</summary>
		public virtual IEntityRelation DocAttachmentEntityUsingSsmId
		{
			get
			{
				// The string is the navigator name on SecSubModuleEntity, and true marks the
				// relation as pointing from the primary-key side; renaming the navigator without
				// changing this string breaks prefetch and sync by name.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DocAttachments", true);
				// Field pair order is primary-key field first, foreign-key field second; swapping
				// them reverses the join direction.
				relation.AddEntityFieldPair<EntityField2>(SecSubModuleFields.SsmId, DocAttachmentFields.SsmId);
				// The boolean passed to GetInheritanceInfo differs between the two sides; keep it
				// paired with the side as the other relations in this file do.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecSubModuleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocAttachmentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Gets the IEntityRelation object which represents the relation between the SecSubModuleEntity and the DocCategorySecRoleMappingEntity over the 1:n relation they have, using the relation between the fields: SecSubModule.SsmId - DocCategorySecRoleMapping.SsmId</summary>
		public virtual IEntityRelation DocCategorySecRoleMappingEntityUsingSsmId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DocCategorySecRoleMappings", true);
				relation.AddEntityFieldPair<EntityField2>(SecSubModuleFields.SsmId, DocCategorySecRoleMappingFields.SsmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecSubModuleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocCategorySecRoleMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Gets the IEntityRelation object which represents the relation between the SecSubModuleEntity and the DocCategorySecSubModuleMappingEntity over the 1:n relation they have, using the relation between the fields: SecSubModule.SsmId - DocCategorySecSubModuleMapping.SsmId</summary>
		public virtual IEntityRelation DocCategorySecSubModuleMappingEntityUsingSsmId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DocCategorySecSubModuleMappings", true);
				relation.AddEntityFieldPair<EntityField2>(SecSubModuleFields.SsmId, DocCategorySecSubModuleMappingFields.SsmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecSubModuleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocCategorySecSubModuleMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Gets the IEntityRelation object which represents the relation between the SecSubModuleEntity and the MocSpecificAttributeEntity over the 1:n relation they have, using the relation between the fields: SecSubModule.SsmId - MocSpecificAttribute.SsmId</summary>
		public virtual IEntityRelation MocSpecificAttributeEntityUsingSsmId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MocSpecificAttributes", true);
				relation.AddEntityFieldPair<EntityField2>(SecSubModuleFields.SsmId, MocSpecificAttributeFields.SsmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecSubModuleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocSpecificAttributeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Gets the IEntityRelation object which represents the relation between the SecSubModuleEntity and the GenericDataAccessLogEntity over the 1:n relation they have, using the relation between the fields: SecSubModule.SsmId - GenericDataAccessLog.SsmId</summary>
		public virtual IEntityRelation GenericDataAccessLogEntityUsingSsmId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "GenericDataAccessLogs", true);
				relation.AddEntityFieldPair<EntityField2>(SecSubModuleFields.SsmId, GenericDataAccessLogFields.SsmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecSubModuleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GenericDataAccessLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Gets the IEntityRelation object which represents the relation between the SecSubModuleEntity and the VESSpecificAttributeEntity over the 1:n relation they have, using the relation between the fields: SecSubModule.SsmId - VESSpecificAttribute.SsmId</summary>
		public virtual IEntityRelation VESSpecificAttributeEntityUsingSsmId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VESSpecificAttributes", true);
				relation.AddEntityFieldPair<EntityField2>(SecSubModuleFields.SsmId, VESSpecificAttributeFields.SsmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecSubModuleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESSpecificAttributeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Gets the IEntityRelation object which represents the relation between the SecSubModuleEntity and the ModuleEntity over the m:1 relation they have, using the relation between the fields: SecSubModule.ModuleIdentifier - Module.ModuleIdentifier</summary>
		public virtual IEntityRelation ModuleEntityUsingModuleIdentifier
		{
			get
			{
				// False because this relation starts on the foreign-key side; "Module" is the
				// single-entity navigator on SecSubModuleEntity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Module", false);
				// The Module field comes first because Module is the primary-key side, even though
				// this relation is read from SecSubModule.
				relation.AddEntityFieldPair<EntityField2>(ModuleFields.ModuleIdentifier, SecSubModuleFields.ModuleIdentifier);
				// The primary-key side here is ModuleEntity, so the entity names swap places
				// compared with the one-to-many getters above.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ModuleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecSubModuleEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the InheritanceRelation object relating to this entity and the specified subtype entityname. If there is no subtype relationship with the specified name, null is returned.</summary>
		/// <param name="subTypeEntityName">Subtype entity name for which the relation object is required.</param>
		/// <returns>Related IEntityRelation object or null if there is no subtype relationship with the specified name</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype relations exist for this entity, so every name, including null, gives
			// null.
			IEntityRelation relation = null;
			return relation;
		}
		
		/// <summary>Gets the InheritanceRelation object which relates an entity of this type to its supertype (if there is one). If there is no supertype, null is returned.</summary>
		/// <returns>InheritanceRelation object to this entity's supertype or null if there is no supertype.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticSecSubModuleRelations
	{
		/// <summary>
		/// Each field is created once when the type is first touched and reused for syncing, so it
		/// must not be changed after creation; the other getters still return new objects.
		/// </summary>
		internal static readonly IEntityRelation DocAttachmentEntityUsingSsmIdStatic = new SecSubModuleRelations().DocAttachmentEntityUsingSsmId;
		internal static readonly IEntityRelation DocCategorySecRoleMappingEntityUsingSsmIdStatic = new SecSubModuleRelations().DocCategorySecRoleMappingEntityUsingSsmId;
		internal static readonly IEntityRelation DocCategorySecSubModuleMappingEntityUsingSsmIdStatic = new SecSubModuleRelations().DocCategorySecSubModuleMappingEntityUsingSsmId;
		internal static readonly IEntityRelation MocSpecificAttributeEntityUsingSsmIdStatic = new SecSubModuleRelations().MocSpecificAttributeEntityUsingSsmId;
		internal static readonly IEntityRelation GenericDataAccessLogEntityUsingSsmIdStatic = new SecSubModuleRelations().GenericDataAccessLogEntityUsingSsmId;
		internal static readonly IEntityRelation VESSpecificAttributeEntityUsingSsmIdStatic = new SecSubModuleRelations().VESSpecificAttributeEntityUsingSsmId;
		internal static readonly IEntityRelation ModuleEntityUsingModuleIdentifierStatic = new SecSubModuleRelations().ModuleEntityUsingModuleIdentifier;

		/// <summary>CTor</summary>
		static StaticSecSubModuleRelations()
		{
		}
	}
}
