using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RiskAssessmentVessel.</summary>
	public class RiskAssessmentVesselRelations
	{
		/// <summary>CTor</summary>
		public RiskAssessmentVesselRelations()
		{
		}

		/// <summary>Gets all relations of the RiskAssessmentVesselEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds fresh relation objects through the property getters, so callers may
			// modify the returned list and its relations without affecting later calls. The list
			// is empty of duplicates only as long as each property is added once here.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(JsaBookmarkEntityUsingRavId);
			relations.Add(JsaHazardEntityUsingRavId);
			relations.Add(JsaRiskAssessmentEntityUsingRavId);
			relations.Add(MocBookmarkEntityUsingRavId);
			relations.Add(MocHazardEntityUsingRavId);
			relations.Add(MocRiskAssessmentEntityUsingRavId);
			relations.Add(RiskAssessmentHazardsEntityUsingRavId);
			relations.Add(RiskAssessmentVesselBookmarkEntityUsingRavId);
			relations.Add(RiskAssessmentVesselChecklistEntityUsingRavId);
			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentVesselEntity and JsaBookmarkEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentVessel.RavId - JsaBookmark.RavId</summary>
		public virtual IEntityRelation JsaBookmarkEntityUsingRavId
		{
			get	
			{
				// The name given here must match the collection property on the entity that holds
				// the related records; the third argument marks this side as holding the primary
				// key, which is why the PK-side inheritance lookup below passes true.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaBookmarks", true);
				// The first field belongs to the PK side and the second to the FK side; swapping
				// them would reverse the direction of the join and of foreign key syncing on save.
				relation.AddEntityFieldPair(RiskAssessmentVesselFields.RavId, JsaBookmarkFields.RavId);

				// More elements required for inheritance definition, fill in
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselEntity", true);
				// The boolean in each lookup matches the side the entity sits on, true for the
				// RiskAssessmentVessel PK side and false for the related FK side, in line with the
				// flag passed to the constructor above.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaBookmarkEntity", false);				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentVesselEntity and JsaHazardEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentVessel.RavId - JsaHazard.RavId</summary>
		public virtual IEntityRelation JsaHazardEntityUsingRavId
		{
			get	
			{
				// Same pattern as the bookmark relation: one vessel assessment owns many hazards
				// linked by RavId, exposed through the JsaHazards collection.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaHazards", true);
				relation.AddEntityFieldPair(RiskAssessmentVesselFields.RavId, JsaHazardFields.RavId);

				// More elements required for inheritance definition, fill in
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaHazardEntity", false);				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentVesselEntity and JsaRiskAssessmentEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentVessel.RavId - JsaRiskAssessment.RavId</summary>
		public virtual IEntityRelation JsaRiskAssessmentEntityUsingRavId
		{
			get	
			{
				// One vessel assessment owns many job-safety assessments through RavId; the name
				// must match the JsaRiskAssessments collection on the entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaRiskAssessments", true);
				relation.AddEntityFieldPair(RiskAssessmentVesselFields.RavId, JsaRiskAssessmentFields.RavId);

				// More elements required for inheritance definition, fill in
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaRiskAssessmentEntity", false);				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentVesselEntity and MocBookmarkEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentVessel.RavId - MocBookmark.RavId</summary>
		public virtual IEntityRelation MocBookmarkEntityUsingRavId
		{
			get	
			{
				// Change-management bookmarks hang off the vessel assessment by RavId, kept apart
				// from the job-safety bookmarks by their own collection name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocBookmarks", true);
				relation.AddEntityFieldPair(RiskAssessmentVesselFields.RavId, MocBookmarkFields.RavId);

				// More elements required for inheritance definition, fill in
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocBookmarkEntity", false);				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentVesselEntity and MocHazardEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentVessel.RavId - MocHazard.RavId</summary>
		public virtual IEntityRelation MocHazardEntityUsingRavId
		{
			get	
			{
				// Change-management hazards use the same RavId key as the job-safety hazards but a
				// separate target entity and collection.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocHazards", true);
				relation.AddEntityFieldPair(RiskAssessmentVesselFields.RavId, MocHazardFields.RavId);

				// More elements required for inheritance definition, fill in
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocHazardEntity", false);				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentVesselEntity and MocRiskAssessmentEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentVessel.RavId - MocRiskAssessment.RavId</summary>
		public virtual IEntityRelation MocRiskAssessmentEntityUsingRavId
		{
			get	
			{
				// Change-management assessments are linked by RavId in the same one-to-many shape
				// as the job-safety assessments above.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocRiskAssessments", true);
				relation.AddEntityFieldPair(RiskAssessmentVesselFields.RavId, MocRiskAssessmentFields.RavId);

				// More elements required for inheritance definition, fill in
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocRiskAssessmentEntity", false);				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentVesselEntity and RiskAssessmentHazardsEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentVessel.RavId - RiskAssessmentHazards.RavId</summary>
		public virtual IEntityRelation RiskAssessmentHazardsEntityUsingRavId
		{
			get	
			{
				// Here the collection name keeps the plural form of the entity name, so it differs
				// from the pattern used by the other relations.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RiskAssessmentHazards", true);
				relation.AddEntityFieldPair(RiskAssessmentVesselFields.RavId, RiskAssessmentHazardsFields.RavId);

				// More elements required for inheritance definition, fill in
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentHazardsEntity", false);				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentVesselEntity and RiskAssessmentVesselBookmarkEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentVessel.RavId - RiskAssessmentVesselBookmark.RavId</summary>
		public virtual IEntityRelation RiskAssessmentVesselBookmarkEntityUsingRavId
		{
			get	
			{
				// Bookmarks that belong to the vessel assessment itself, linked by RavId and
				// exposed as RiskAssessmentVesselBookmarks.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RiskAssessmentVesselBookmarks", true);
				relation.AddEntityFieldPair(RiskAssessmentVesselFields.RavId, RiskAssessmentVesselBookmarkFields.RavId);

				// More elements required for inheritance definition, fill in
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselBookmarkEntity", false);				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentVesselEntity and RiskAssessmentVesselChecklistEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentVessel.RavId - RiskAssessmentVesselChecklist.RavId</summary>
		public virtual IEntityRelation RiskAssessmentVesselChecklistEntityUsingRavId
		{
			get	
			{
				// Checklists of the vessel assessment, linked by RavId and exposed as
				// RiskAssessmentVesselChecklists.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RiskAssessmentVesselChecklists", true);
				relation.AddEntityFieldPair(RiskAssessmentVesselFields.RavId, RiskAssessmentVesselChecklistFields.RavId);

				// More elements required for inheritance definition, fill in
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselChecklistEntity", false);				
				return relation;
			}
		}


		/// <summary>Returns the relation to the subtype specified. This entity has no subtypes.</summary>
		/// <param name="subTypeEntityName">type of the subtype entity</param>
		/// <returns>always null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null is the expected answer when there are no subtypes, so callers must handle a
			// null result for any name passed in.
			return null;
		}

		/// <summary>Returns the relation to the supertype. This entity has no supertype.</summary>
		/// <returns>always null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Without a supertype there is no inheritance join to add, and null tells the caller
			// so.
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRiskAssessmentVesselRelations
	{
		/// <summary>
		/// Each field is built once when the class is first used and then shared, so these
		/// instances must not be modified by callers. A change to a property getter takes effect
		/// here only when the type is next loaded.
		/// </summary>
		internal static readonly IEntityRelation JsaBookmarkEntityUsingRavIdStatic = new RiskAssessmentVesselRelations().JsaBookmarkEntityUsingRavId;
		internal static readonly IEntityRelation JsaHazardEntityUsingRavIdStatic = new RiskAssessmentVesselRelations().JsaHazardEntityUsingRavId;
		internal static readonly IEntityRelation JsaRiskAssessmentEntityUsingRavIdStatic = new RiskAssessmentVesselRelations().JsaRiskAssessmentEntityUsingRavId;
		internal static readonly IEntityRelation MocBookmarkEntityUsingRavIdStatic = new RiskAssessmentVesselRelations().MocBookmarkEntityUsingRavId;
		internal static readonly IEntityRelation MocHazardEntityUsingRavIdStatic = new RiskAssessmentVesselRelations().MocHazardEntityUsingRavId;
		internal static readonly IEntityRelation MocRiskAssessmentEntityUsingRavIdStatic = new RiskAssessmentVesselRelations().MocRiskAssessmentEntityUsingRavId;
		internal static readonly IEntityRelation RiskAssessmentHazardsEntityUsingRavIdStatic = new RiskAssessmentVesselRelations().RiskAssessmentHazardsEntityUsingRavId;
		internal static readonly IEntityRelation RiskAssessmentVesselBookmarkEntityUsingRavIdStatic = new RiskAssessmentVesselRelations().RiskAssessmentVesselBookmarkEntityUsingRavId;
		internal static readonly IEntityRelation RiskAssessmentVesselChecklistEntityUsingRavIdStatic = new RiskAssessmentVesselRelations().RiskAssessmentVesselChecklistEntityUsingRavId;

		/// <summary>CTor</summary>
		static StaticRiskAssessmentVesselRelations()
		{
		}
	}
}
