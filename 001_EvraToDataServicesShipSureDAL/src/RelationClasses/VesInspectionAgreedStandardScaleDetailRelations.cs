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
	/// <summary>Implements the relations factory for the entity: VesInspectionAgreedStandardScaleDetail. </summary>
	public class VesInspectionAgreedStandardScaleDetailRelations
	{
		/// <summary>CTor</summary>
		public VesInspectionAgreedStandardScaleDetailRelations()
		{
		}

		/// <summary>Gets all relations of the VesInspectionAgreedStandardScaleDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			// The list order follows the property order below; every call builds new relation
			// objects because each getter creates a new one.
			var relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.VesInspectionAgreedStandardScaleDetailEntityUsingAsdIdParent);
			relations.Add(this.InspectionTemplateSectionEntityUsingSecId);
			relations.Add(this.VesInspectionAgreedStandardScaleDetailEntityUsingAsdIdAsdIdParent);
			relations.Add(this.VesInspectionAgreedStandardScaleTemplateEntityUsingIssId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity VesInspectionAgreedStandardScaleDetail and the entity VesInspectionAgreedStandardScaleDetail over the 1:n relation they have, using the relation between the fields: Asd.AsdId - Asd.AsdIdParent</summary>
		public virtual IEntityRelation VesInspectionAgreedStandardScaleDetailEntityUsingAsdIdParent
		{
			get
			{
				// Self-referencing 1:n on one table: the PK side is a row's AsdId and the FK side
				// is the AsdIdParent of its child rows. The true flag marks the collection side,
				// named by the plural "VesInspectionAgreedStandardScaleDetails".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesInspectionAgreedStandardScaleDetails", true);
				relation.AddEntityFieldPair(VesInspectionAgreedStandardScaleDetailFields.AsdId, VesInspectionAgreedStandardScaleDetailFields.AsdIdParent);
				// The PK side gets true and the FK side false here, the reverse of the m:1
				// getters, because this relation starts from the PK side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionAgreedStandardScaleDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionAgreedStandardScaleDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity VesInspectionAgreedStandardScaleDetail and the entity InspectionTemplateSection over the m:1 relation they have, using the relation between the fields: InspectionTemplateSection.SecId - Asd.SecId</summary>
		public virtual IEntityRelation InspectionTemplateSectionEntityUsingSecId
		{
			get
			{
				// The field pair is always PK first, FK second: InspectionTemplateSection.SecId is
				// matched against this detail's SecId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InspectionTemplateSection", false);
				relation.AddEntityFieldPair(InspectionTemplateSectionFields.SecId, VesInspectionAgreedStandardScaleDetailFields.SecId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionAgreedStandardScaleDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity VesInspectionAgreedStandardScaleDetail and the entity VesInspectionAgreedStandardScaleDetail over the m:1 relation they have, using the relation between the fields: VesInspectionAgreedStandardScaleDetail.AsdId - Asd.AsdIdParent</summary>
		public virtual IEntityRelation VesInspectionAgreedStandardScaleDetailEntityUsingAsdIdAsdIdParent
		{
			get
			{
				// Same fields as the 1:n self-relation but typed m:1 with a singular name, so a
				// detail can navigate to its single parent. Changing the field pair in one of the
				// two without the other leaves the navigation pair inconsistent.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesInspectionAgreedStandardScaleDetail", false);
				relation.AddEntityFieldPair(VesInspectionAgreedStandardScaleDetailFields.AsdId, VesInspectionAgreedStandardScaleDetailFields.AsdIdParent);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionAgreedStandardScaleDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionAgreedStandardScaleDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity VesInspectionAgreedStandardScaleDetail and the entity VesInspectionAgreedStandardScaleTemplate over the m:1 relation they have, using the relation between the fields: VesInspectionAgreedStandardScaleTemplate.IssId - Asd.IssId</summary>
		public virtual IEntityRelation VesInspectionAgreedStandardScaleTemplateEntityUsingIssId
		{
			get
			{
				// A detail row points at one template through IssId; the matching collection
				// relation lives in the template's relations class.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesInspectionAgreedStandardScaleTemplate", false);
				relation.AddEntityFieldPair(VesInspectionAgreedStandardScaleTemplateFields.IssId, VesInspectionAgreedStandardScaleDetailFields.IssId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionAgreedStandardScaleTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionAgreedStandardScaleDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object which is to be used for a PrefetchPathElement object, to allow for a path based prefetch. The subTypeEntityName parameter specifies which sub type from it's supertype this relation is added by the developer. </summary>
		/// <param name="subTypeEntityName"></param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) 
		{
			// Always null: this entity is used with no subtype relation, so path-based prefetch
			// into subtypes yields nothing.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object which is to be used for a PrefetchPathElement object, to allow for a path based prefetch into the supertype hierarchy of a type hierarchy, if the supertype desired has a relation with this entity for which PersistenceInfo objects are available. This entity has no supertype, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null, since the entity has no supertype.
			return null;
		}
	}
}
