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
	/// <summary>Implements the relations factory for the entity: VesInspectionAgreedStandardScaleTemplate. </summary>
	public class VesInspectionAgreedStandardScaleTemplateRelations
	{
		/// <summary>CTor</summary>
		public VesInspectionAgreedStandardScaleTemplateRelations()
		{
		}

		/// <summary>Gets all relations of the VesInspectionAgreedStandardScaleTemplateEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			// The detail collection is added first, then the two m:1 parents, matching the
			// property order below.
			var relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.VesInspectionAgreedStandardScaleDetailEntityUsingIssId);
			relations.Add(this.InspectionTemplateEntityUsingTplId);
			relations.Add(this.VesselEntityUsingVesId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity VesInspectionAgreedStandardScaleTemplate and the entity VesInspectionAgreedStandardScaleDetail over the 1:n relation they have, using the relation between the fields: VesInspectionAgreedStandardScaleTemplate.IssId - Asd.IssId</summary>
		public virtual IEntityRelation VesInspectionAgreedStandardScaleDetailEntityUsingIssId
		{
			get
			{
				// 1:n from template to its details over IssId; the same field pair, seen from the
				// detail side, is the m:1 relation in the detail relations class, so both must
				// keep IssId aligned.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesInspectionAgreedStandardScaleDetails", true);
				relation.AddEntityFieldPair(VesInspectionAgreedStandardScaleTemplateFields.IssId, VesInspectionAgreedStandardScaleDetailFields.IssId);
				// The template is the PK side here, so it gets the true flag while the detail FK
				// side gets false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionAgreedStandardScaleTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionAgreedStandardScaleDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity VesInspectionAgreedStandardScaleTemplate and the entity InspectionTemplate over the m:1 relation they have, using the relation between the fields: InspectionTemplate.TplId - VesInspectionAgreedStandardScaleTemplate.TplId</summary>
		public virtual IEntityRelation InspectionTemplateEntityUsingTplId
		{
			get
			{
				// Template TplId on the PK side, this entity's TplId on the FK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InspectionTemplate", false);
				relation.AddEntityFieldPair(InspectionTemplateFields.TplId, VesInspectionAgreedStandardScaleTemplateFields.TplId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionAgreedStandardScaleTemplateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity VesInspectionAgreedStandardScaleTemplate and the entity Vessel over the m:1 relation they have, using the relation between the fields: Vessel.VesId - VesInspectionAgreedStandardScaleTemplate.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Links each agreed standard scale template to a single vessel through VesId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, VesInspectionAgreedStandardScaleTemplateFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionAgreedStandardScaleTemplateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object which is to be used for a PrefetchPathElement object, to allow for a path based prefetch. The subTypeEntityName parameter specifies which sub type from it's supertype this relation is added by the developer. </summary>
		/// <param name="subTypeEntityName"></param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) 
		{
			// Always null; no subtype relations exist for this entity.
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
