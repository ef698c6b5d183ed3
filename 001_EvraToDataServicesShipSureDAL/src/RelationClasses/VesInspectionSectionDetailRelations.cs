///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.10
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesInspectionSectionDetail. </summary>
	public class VesInspectionSectionDetailRelations
	{
		/// <summary>CTor</summary>
		public VesInspectionSectionDetailRelations()
		{
		}

		/// <summary>Gets all relations of the VesInspectionSectionDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			// The one 1:n relation comes first, then the five m:1 parents, in property order.
			var relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.VesselInspectionSectionListAnswerEntityUsingVsdId);
			relations.Add(this.InspectionAttributeLookupEntityUsingIalIdQuestionType);
			relations.Add(this.InspectionAttributeLookupEntityUsingIalIdType);
			relations.Add(this.InspectionTemplateScaleEntityUsingSclIdConditonRating);
			relations.Add(this.InspectionTemplateSectionDetailEntityUsingSdlId);
			relations.Add(this.VesInspectionSectionEntityUsingVisId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity VesInspectionSectionDetail and the entity VesselInspectionSectionListAnswer over the 1:n relation they have, using the relation between the fields: VesInspectionSectionDetail.VsdId - VesselInspectionSectionListAnswer.VsdId</summary>
		public virtual IEntityRelation VesselInspectionSectionListAnswerEntityUsingVsdId
		{
			get
			{
				// The collection name is plural and the flag is true because this side holds many
				// answers per detail over VsdId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselInspectionSectionListAnswers", true);
				relation.AddEntityFieldPair(VesInspectionSectionDetailFields.VsdId, VesselInspectionSectionListAnswerFields.VsdId);
				// The detail is the PK side in this relation, so the true flag moves to the PK
				// side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselInspectionSectionListAnswerEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity VesInspectionSectionDetail and the entity InspectionAttributeLookup over the m:1 relation they have, using the relation between the fields: InspectionAttributeLookup.IalId - VesInspectionSectionDetail.IalIdQuestionType</summary>
		public virtual IEntityRelation InspectionAttributeLookupEntityUsingIalIdQuestionType
		{
			get
			{
				// Takes the name "InspectionAttributeLookup"; the second relation to the same
				// entity below must use another name, so it is called
				// "InspectionAttributeLookup1".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InspectionAttributeLookup", false);
				relation.AddEntityFieldPair(InspectionAttributeLookupFields.IalId, VesInspectionSectionDetailFields.IalIdQuestionType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity VesInspectionSectionDetail and the entity InspectionAttributeLookup over the m:1 relation they have, using the relation between the fields: InspectionAttributeLookup.IalId - VesInspectionSectionDetail.IalIdType</summary>
		public virtual IEntityRelation InspectionAttributeLookupEntityUsingIalIdType
		{
			get
			{
				// The "1" suffix keeps this navigation name distinct from the question-type lookup
				// that targets the same entity; renaming either one so they clash would make the
				// two relations collide.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InspectionAttributeLookup1", false);
				relation.AddEntityFieldPair(InspectionAttributeLookupFields.IalId, VesInspectionSectionDetailFields.IalIdType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity VesInspectionSectionDetail and the entity InspectionTemplateScale over the m:1 relation they have, using the relation between the fields: InspectionTemplateScale.SclId - VesInspectionSectionDetail.SclIdConditonRating</summary>
		public virtual IEntityRelation InspectionTemplateScaleEntityUsingSclIdConditonRating
		{
			get
			{
				// The FK field name SclIdConditonRating is used exactly as spelled; it must match
				// the generated field constant.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InspectionTemplateScale", false);
				relation.AddEntityFieldPair(InspectionTemplateScaleFields.SclId, VesInspectionSectionDetailFields.SclIdConditonRating);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateScaleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity VesInspectionSectionDetail and the entity InspectionTemplateSectionDetail over the m:1 relation they have, using the relation between the fields: InspectionTemplateSectionDetail.SdlId - VesInspectionSectionDetail.SdlId</summary>
		public virtual IEntityRelation InspectionTemplateSectionDetailEntityUsingSdlId
		{
			get
			{
				// Links the vessel's section detail back to its template section detail through
				// SdlId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InspectionTemplateSectionDetail", false);
				relation.AddEntityFieldPair(InspectionTemplateSectionDetailFields.SdlId, VesInspectionSectionDetailFields.SdlId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity VesInspectionSectionDetail and the entity VesInspectionSection over the m:1 relation they have, using the relation between the fields: VesInspectionSection.VisId - VesInspectionSectionDetail.VisId</summary>
		public virtual IEntityRelation VesInspectionSectionEntityUsingVisId
		{
			get
			{
				// Each detail row belongs to one vessel inspection section through VisId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesInspectionSection", false);
				relation.AddEntityFieldPair(VesInspectionSectionFields.VisId, VesInspectionSectionDetailFields.VisId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object which is to be used for a PrefetchPathElement object, to allow for a path based prefetch. The subTypeEntityName parameter specifies which sub type from it's supertype this relation is added by the developer. </summary>
		/// <param name="subTypeEntityName"></param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) 
		{
			// Always null; the entity has no subtype relations.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object which is to be used for a PrefetchPathElement object, to allow for a path based prefetch into the supertype hierarchy of a type hierarchy, if the supertype desired has a relation with this entity for which PersistenceInfo objects are available. This entity has no supertype, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null; the entity has no supertype.
			return null;
		}
	}
}
