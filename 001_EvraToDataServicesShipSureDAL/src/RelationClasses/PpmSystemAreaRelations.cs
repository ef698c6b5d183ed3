using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmSystemArea. </summary>
	public class PpmSystemAreaRelations
	{
		/// <summary>Returns a new IEntityRelation object, between PpmSystemAreaEntity and InspectionTemplateSectionEntity over the 1:n relation they have, using the relation between the fields: PpmSystemArea.SyaId - InspectionTemplateSection.SyaId</summary>
		public virtual IEntityRelation InspectionTemplateSectionEntityUsingSyaId
		{
			get
			{
				// The name is plural and the third argument is true because the system area is on
				// the primary-key side, and the named navigator is a collection.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InspectionTemplateSections", true);
				relation.AddEntityFieldPair(PpmSystemAreaFields.SyaId, InspectionTemplateSectionFields.SyaId);
				// For 1:n relations the flags are reversed: true marks the system area, the side
				// that holds the primary key.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmSystemAreaEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmSystemAreaEntity and QuestionSystemAreaMappingEntity over the 1:n relation they have, using the relation between the fields: PpmSystemArea.SyaId - QuestionSystemAreaMapping.SyaId</summary>
		public virtual IEntityRelation QuestionSystemAreaMappingEntityUsingSyaId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "QuestionSystemAreaMappings", true);
				relation.AddEntityFieldPair(PpmSystemAreaFields.SyaId, QuestionSystemAreaMappingFields.SyaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmSystemAreaEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionSystemAreaMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmSystemAreaEntity and VesInspectionSectionEntity over the 1:n relation they have, using the relation between the fields: PpmSystemArea.SyaId - VesInspectionSection.SyaId</summary>
		public virtual IEntityRelation VesInspectionSectionEntityUsingSyaId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesInspectionSections", true);
				relation.AddEntityFieldPair(PpmSystemAreaFields.SyaId, VesInspectionSectionFields.SyaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmSystemAreaEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmSystemAreaEntity and PpmSystemAreaRelationEntity over the 1:n relation they have, using the relation between the fields: PpmSystemArea.SyaId - PpmSystemAreaRelation.SyaId</summary>
		public virtual IEntityRelation PpmSystemAreaRelationEntityUsingSyaId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmSystemAreaRelations", true);
				relation.AddEntityFieldPair(PpmSystemAreaFields.SyaId, PpmSystemAreaRelationFields.SyaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmSystemAreaEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmSystemAreaRelationEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmSystemAreaEntity and VeshierarchyStructureModuleMappingEntity over the 1:n relation they have, using the relation between the fields: PpmSystemArea.SyaId - VeshierarchyStructureModuleMapping.SyaId</summary>
		public virtual IEntityRelation VeshierarchyStructureModuleMappingEntityUsingSyaId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VeshierarchyStructureModuleMappings", true);
				relation.AddEntityFieldPair(PpmSystemAreaFields.SyaId, VeshierarchyStructureModuleMappingFields.SyaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmSystemAreaEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VeshierarchyStructureModuleMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmSystemAreaEntity and PPMHierarchyTemplateEntity over the m:1 relation they have, using the relation between the fields: PpmSystemArea.VctId - PPMHierarchyTemplate.VctId</summary>
		public virtual IEntityRelation PPMHierarchyTemplateEntityUsingVctId
		{
			get
			{
				// This is the only m:1 relation in the class. Here PpmSystemArea holds the foreign
				// key VctId, so the flags and the order of the field pair are reversed compared
				// with the SyaId relations above.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PPMHierarchyTemplate", false);
				relation.AddEntityFieldPair(PPMHierarchyTemplateFields.VctId, PpmSystemAreaFields.VctId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMHierarchyTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmSystemAreaEntity", true);
				return relation;
			}
		}




		/// <summary>CTor</summary>
		public PpmSystemAreaRelations()
		{
		}

		/// <summary>Gets all relations of the PpmSystemAreaEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both 1:n and m:1 relations are mixed in one list. Callers that need only one kind
			// must check each relation's type.
			return new List<IEntityRelation>()
			{
				InspectionTemplateSectionEntityUsingSyaId, QuestionSystemAreaMappingEntityUsingSyaId, VesInspectionSectionEntityUsingSyaId, PpmSystemAreaRelationEntityUsingSyaId, VeshierarchyStructureModuleMappingEntityUsingSyaId, PPMHierarchyTemplateEntityUsingVctId
			};
		}

		/// <summary>Stub method to return the relation to the subtype with the given name. This entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Stub method to return the relation to the supertype. This entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
